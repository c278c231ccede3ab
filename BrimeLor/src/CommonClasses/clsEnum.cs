namespace BrimeLor.CommonClasses
{
    public class clsEnum
    {
        /// <summary>
        /// Values follow declaration order, so IE is 0 and OPR is 6.
        /// </summary>
        public enum enumBrowsers { IE, CHRM, FFOX, NETSCP, AOL, SAFRI, OPR }

        public enum enumBrwFolders { BMK, COOKIES, CACHE, LOG, SESSIONS, STORED_DATA, TEMPORERY_INTERNET_FILES, HISTORY }
    }
}
