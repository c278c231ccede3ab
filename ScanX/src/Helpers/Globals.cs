using System.IO;

namespace ScanX.Helpers
{
    /// <summary>
    /// Constants shared across the application. A const value is copied into every place that uses
    /// it, so any code compiled against an old value keeps that value until it is rebuilt.
    /// </summary>
    static class Globals
    {
        #region Constants

        /// <summary>
        /// Message placed in the about form.
        /// </summary>
        internal const string ABOUT_MESSAGE = "At least once a month you should run Scan-X to fix registry errors on your computer. Your Computers' registry is an important part of your computer; however, it is not the only part of your computer. It is also important that you have security protection software to guard against malicous software. An anti-virus and an anti-malmare protection software is highly recommended to obtain to keep your computer information and access secured.";

        /// <summary>
        /// The APP_DIRECTORY
        /// </summary>
        internal const string APP_DIRECTORY = @"ScanX\";

        /// <summary>
        /// The APP_NAME
        /// </summary>
        internal const string APP_NAME = "Scan-X";

        /// <summary>
        /// The CODE
        /// </summary>
        internal const string CODE = "UNLOCKED 0123456";

        /// <summary>
        /// The COMPANY_NAME
        /// </summary>
        internal const string COMPANY_NAME = "GET KEY AND REGISTER NOW";

        /// <summary>
        /// Extension for License File
        /// </summary>
        internal const string EXTENSION_LICENSE_FILE = ".lic";

        /// <summary>
        /// The FILENAME_LICENSE
        /// </summary>
        internal const string FILENAME_LICENSE = @"license.lic";

        /// <summary>
        /// The REMINDER_DELAY
        /// </summary>
        internal const int REMINDER_DELAY = 5;

        /// <summary>
        /// The SECRET
        /// </summary>
        internal const string SECRET = @"SECRET_KEY_16CHR";

        /// <summary>
        /// The SITE_MAIN
        /// </summary>
        internal const string SITE_MAIN = @"https://www.registration.example/scanx/registration/index.php";

        /// <summary>
        /// The SITE_PURCHASE
        /// </summary>
        internal const string SITE_PURCHASE = @"https://www.registration.example/scanx/registration/learnmore.html";

        /// <summary>
        /// The TRIAL_CLOSE
        /// </summary>
        internal const bool TRIAL_CLOSE = false;

        /// <summary>
        /// The TRIAL_ENABLED
        /// </summary>
        internal const bool TRIAL_ENABLED = false;

        /// <summary>
        /// The TRIAL_LENGTH
        /// </summary>
        internal const int TRIAL_LENGTH = 14400;

        // Error Messages
        internal const string ERROR_FATAL_EXCEPTION = "Scan-X encountered a fatal exception and the process was terminated.";
        /// <summary>
        /// Together with the details and title messages below, this covers a failure to create the
        /// base directories.
        /// </summary>
        internal const string ERROR_PATH_LOADING_FAILURE = "The base directories could not be created. You may not have the privilges required to run or install this software on this computer.";
        /// <summary>
        /// Ends with ": " so that the directory path can be appended directly to produce the full
        /// message.
        /// </summary>
        internal const string ERROR_PATH_LOADING_DETAILS = "Bad Permissions. Check your credentials and directory permissions for directory: ";
        internal const string ERROR_PATH_LOADING_TITLE = "The application can not continue because of directory permissions failure.";

        // Exit Codes
        internal const int EXIT_SUCCESS = 0;
        /// <summary>
        /// Exit codes are kept distinct so that a calling process can tell the outcomes apart. Only
        /// EXIT_SUCCESS is zero, and any nonzero code counts as a failure to the shell.
        /// </summary>
        internal const int EXIT_CONDITIONAL = 1;
        /// <summary>
        /// This must stay different from EXIT_CONDITIONAL, or the two outcomes can no longer be
        /// told apart.
        /// </summary>
        internal const int EXIT_EXCEPTION = 2;

        #endregion
    } // end of class: Globals
} // end of namespace: Helpers
