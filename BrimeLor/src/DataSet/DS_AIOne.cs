using System.Data;

namespace BrimeLor.DataSet
{
    /// <summary>
    /// The program's data set: the browsers found on the machine, the files found for them and the
    /// status of a clean.
    /// </summary>
    public class DS_AIOne : System.Data.DataSet
    {
        public class dtWebBrowsersDataTable : DataTable
        {
            public dtWebBrowsersDataTable() : base("dtWebBrowsers")
            {
                // Columns added by name alone are strings, so BrwID holds text, not a number.
                Columns.Add("BrwID");
                Columns.Add("BrowserName");
                Columns.Add("Version");
                // Each delete flag is a bool column; a new row leaves it DBNull until it is set.
                foreach (var flag in new[] { "IsSelected", "DeleteHistory", "DeleteBookmarks", "DeleteTempFiles", "DeleteStoredData", "DeleteSessions", "DeleteLog", "DeleteCookies", "DeleteCache" })
                    Columns.Add(flag, typeof(bool));
            }
        }

        public class dtBrowserFileListDataTable : DataTable
        {
            public dtBrowserFileListDataTable() : base("dtBrowserFileList")
            {
                // Every column here is a string; BrwID and BrowserName use the same names as in
                // dtWebBrowsers.
                foreach (var column in new[] { "BrwID", "BrowserName", "ParentFolder", "Folder", "FileName" })
                    Columns.Add(column);
            }
        }

        public class dtDeleteStatusDataTable : DataTable
        {
            public dtDeleteStatusDataTable() : base("dtDeleteStatus")
            {
                Columns.Add("Status");
                Columns.Add("Message");
            }
        }
    }
}
