using System;

namespace BrimeLor
{
    /// <summary>The Windows product name, bitness and version of this machine.</summary>
    public static class clsOS
    {
        public static string OSName()
        {
            return Module.GetOSName();
        }

        public static bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }

        public static string OSVersion()
        {
            // Four-part version, major.minor.build.revision.
            return Environment.OSVersion.Version.ToString();
        }

        /// <summary>
        /// True for any product name containing "XP" anywhere, compared case-sensitively.
        /// </summary>
        public static bool IswinXP()
        {
            return OSName().Contains("XP");
        }
    }
}
