/*
 * Gathers and deletes per-user browser data for Internet Explorer, Chrome, Firefox and Netscape
 * Navigator. The constructor loads the browser list from the registry into dtBrowsers.
 * SetBrwStatus and SetBrwOptionStatus then set that table's IsSelected and Delete* flags.
 * GetBrowserFiles resolves profile folders, walks the selected rows and fills dtBrwFileList with
 * full file paths tagged by browser id and section. filesExistsForSection and the Clean methods
 * read only that list, so GetBrowserFiles must run before them. The Clean methods kill the
 * browser's processes, delete each listed file and turn failures into a status table, while the
 * Delete methods work from the flags and fixed file names instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using BrimeLor.CommonClasses;
using BrimeLor.DataSet;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace BrimeLor.internet_optimize
{
    /// <summary>
    /// Each instance keeps its own dtBrowsers and dtBrwFileList. The path fields are strings
    /// computed once, when the instance is created; only the ones GetBrowserFolderPath rewrites
    /// change after that.
    /// </summary>
    public class clsInternetSecurity
    {
        /// <summary>
        /// One row per browser from clsRegistryEntry.GetBrowserList, keyed by BrwID, with the
        /// IsSelected flag and the Delete* flags that GetBrowserFiles and the Delete methods read.
        /// Every flag is cast straight to bool, so each must hold a value rather than DBNull or the
        /// cast throws.
        /// </summary>
        public DS_AIOne.dtWebBrowsersDataTable dtBrowsers;
        /// <summary>
        /// Output of GetBrowserFiles: one row per file with BrwID, BrowserName, ParentFolder (a
        /// clsEnum.enumBrwFolders name used as the section), Folder (the name of the folder
        /// directly holding the file, or "-" at top level) and FileName (the full path). It is
        /// cleared at the start of every GetBrowserFiles run.
        /// </summary>
        public DS_AIOne.dtBrowserFileListDataTable dtBrwFileList;
        public List<string> IS_Paths = new List<string>();

        /// <summary>
        /// USERPROFILE-based paths are concatenated once at construction. If the variable is unset,
        /// GetEnvironmentVariable returns null, which concatenates as an empty string, and the
        /// result starts with a backslash and so is rooted at the current drive.
        /// </summary>
        public string GooglePath_cookies = Environment.GetEnvironmentVariable("USERPROFILE") + @"\AppData\Local\Google\Chrome\User Data\Default\Cache\";
        public string MozilaPath = Environment.GetEnvironmentVariable("USERPROFILE") + @"\AppData\Roaming\Mozilla\Firefox\";
        public string IE = Environment.GetEnvironmentVariable("USERPROFILE") + @"\AppData\Local\Microsoft\Intern~1";
        public string IEHistory_Path = Environment.GetEnvironmentVariable("USERPROFILE") + @"\AppData\Local\Microsoft\Windows\History";
        public string IETemp_Path = Environment.GetEnvironmentVariable("USERPROFILE") + @"\AppData\Local\Microsoft\Windows\Tempor~1";
        public string IECookies_Path = Environment.GetEnvironmentVariable("USERPROFILE") + @"\AppData\Roaming\Microsoft\Windows\Cookies";
        public string Flash = Environment.GetEnvironmentVariable("USERPROFILE") + @"\AppData\Roaming\Macromedia\Flashp~1";

        /// <summary>
        /// These bases end in a backslash because callers append file or folder names directly,
        /// e.g. GooglePath + "Cache". GooglePathLocalAppDataPath is the folder read for Chrome
        /// history, bookmarks and cookies and by the delete* helpers, while GooglePath, under
        /// APPDATA, is the base of the first Firefox region in GetBrowserFiles.
        /// </summary>
        public string GooglePath = Environment.GetEnvironmentVariable("APPDATA") + @"\Google\Chrome\User Data\Default\";
        public string GooglePathLocalAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\";
        public string ActulgooglePath = string.Empty;
        public string GooglePath_cache = Environment.GetEnvironmentVariable("APPDATA") + @"\Google\Chrome\User Data\Default\Application Cache\Cache\Application Cache\";
        /// <summary>
        /// Walked recursively for the Chrome cache section, so every file in every nested folder
        /// below it is listed.
        /// </summary>
        public string GooglePathLocalAppDataPath_cache = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Google\Chrome\User Data\Default\Application Cache\";
        public string ActulgooglePath_cache = string.Empty;

        /// <summary>
        /// MozillaFirefoxPath and MozillaFirefoxXPPath hold the same string, as do the two
        /// local-application-data fields. On systems where clsOS.IswinXP() is false,
        /// GetBrowserFolderPath sets ActualMozillaFirefoxPath to this base plus the profile folder
        /// and overwrites MozillaFirefoxLocalAppDataPath with the profile-specific local folder;
        /// the XP fields keep the bare base.
        /// </summary>
        public string MozillaFirefoxPath = Environment.GetEnvironmentVariable("APPDATA") + @"\Mozilla\Firefox\";
        public string MozillaFirefoxLocalAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Mozilla\Firefox\";
        public string ActualMozillaFirefoxPath = string.Empty;
        public string MozillaFirefoxXPPath = Environment.GetEnvironmentVariable("APPDATA") + @"\Mozilla\Firefox\";
        public string MozillaFirefoxLocalAppDataXPPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Mozilla\Firefox\";
        public string ActualMozillaFirefoxXPPath = string.Empty;

        /// <summary>
        /// Laid out like the Firefox fields: the XP variants equal the base, and
        /// GetBrowserFolderPath fills ActualNetscapeNavigatorPath and rewrites
        /// NetscapeNavigatorLocalAppDataPath from this folder's Profiles.ini.
        /// </summary>
        public string NetscapeNavigatorPath = Environment.GetEnvironmentVariable("APPDATA") + @"\Netscape\Navigator\";
        public string NetscapeNavigatorLocalAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Netscape\Navigator\";
        public string ActualNetscapeNavigatorPath = string.Empty;
        public string NetscapeNavigatorXPPath = Environment.GetEnvironmentVariable("APPDATA") + @"\Netscape\Navigator\";
        public string NetscapeNavigatorLocalAppDataXPPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Netscape\Navigator\";
        public string ActualNetscapeNavigatorXPPath = string.Empty;

        public string AOLExplorerPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\AOL\UserProfiles\";
        public string ActualAOLExplorerPath = string.Empty;

        public string InternetExplorerPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\";
        public string ActualInternetExplorerPath = string.Empty;

        /// <summary>
        /// Resolved from Windows special folders at construction. IECookies, IEHistory and IECache
        /// are walked by GetBrowserFiles and emptied by DeleteInternetExplorerFiles; on XP, IECache
        /// also serves as the temporary internet files folder.
        /// </summary>
        public string IECookies = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
        public string IEHistory = Environment.GetFolderPath(Environment.SpecialFolder.History);
        public string IECache = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
        /// <summary>
        /// XP layout under the user profile; IETempFilesWinXP is walked as an extra temporary-files
        /// folder only when clsOS.IswinXP() returns true.
        /// </summary>
        public string IETempIntFilesWinXP = Environment.GetEnvironmentVariable("USERPROFILE") + @"\Local Settings\Temporary Internet Files\";
        public string IETempFilesWinXP = Environment.GetEnvironmentVariable("USERPROFILE") + @"\Local Settings\Temp\";
        public string IETempIntFilesWin7 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Temporary Internet Files\";
        /// <summary>
        /// Listed as stored data for IE and Chrome rows only when Module.MachineOS contains "7".
        /// </summary>
        public string IEPasswordsWin7 = Environment.GetEnvironmentVariable("APPDATA") + @"\Microsoft\Credentials\";
        public string IELog = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+ @"\Microsoft\Internet Explorer\";

        /// <summary>
        /// For the IE bookmarks section only the top-level files of this folder are listed, through
        /// GetBrwFiles with Folder "Favorites"; nested favorites folders are not walked.
        /// </summary>
        public string IEBookmarks = Environment.GetFolderPath(Environment.SpecialFolder.Favorites);

        public clsInternetSecurity()
        {
            // The empty dtBrowsers made here is replaced right away by GetBrowsers, so the
            // registry list is what callers see; dtBrwFileList stays empty until GetBrowserFiles
            // runs.
            dtBrowsers = new DS_AIOne.dtWebBrowsersDataTable();
            dtBrwFileList = new DS_AIOne.dtBrowserFileListDataTable();
            GetBrowsers();

        }
        /// <summary>
        /// Set browsers selected status
        /// </summary>
        /// <param name="BrwID">Browser ID</param>
        /// <param name="IsSelected">Selection status</param>
        public void SetBrwStatus(string BrwID, bool IsSelected)
        {
            // DataTable.Select returns an empty array when nothing matches, so an unknown BrwID
            // leaves every row unchanged; if several rows share the id, all of them get the new
            // flag. The id is placed between single quotes in the filter exactly as passed.
            DataRow[] dr = dtBrowsers.Select("BrwID ='" + BrwID + "'");
            if (dr != null && dr.Length > 0)
            {
                foreach (DataRow dr1 in dr) dr1["IsSelected"] = IsSelected;
            }
        }

        /// <summary>
        /// Set Boowser Item Selected Status
        /// </summary>
        /// <param name="BrwID">Borowser ID</param>
        /// <param name="BrwOption">Browser Option</param>
        /// <param name="IsSelected">Selection Status</param>
        public void SetBrwOptionStatus(string BrwID, string BrwOption, bool IsSelected)
        {
            // Option names are compared to enum member names with ordinal, case-sensitive
            // equality, and an option matching none changes nothing. Since the names differ, at
            // most one column is written per row. Example: BrwOption "COOKIES" with IsSelected
            // true sets DeleteCookies on every row whose BrwID matches.
            DataRow[] dr = dtBrowsers.Select("BrwID ='" + BrwID + "'");
            if (dr != null && dr.Length > 0)
            {
                foreach (DataRow dr1 in dr)
                {
                    if (BrwOption == clsEnum.enumBrwFolders.BMK.ToString())
                        dr1["DeleteBookmarks"] = IsSelected;

                    if (BrwOption == clsEnum.enumBrwFolders.COOKIES.ToString())
                        dr1["DeleteCookies"] = IsSelected;

                    if (BrwOption == clsEnum.enumBrwFolders.CACHE.ToString())
                        dr1["DeleteCache"] = IsSelected;

                    if (BrwOption == clsEnum.enumBrwFolders.LOG.ToString())
                        dr1["DeleteLog"] = IsSelected;

                    if (BrwOption == clsEnum.enumBrwFolders.SESSIONS.ToString())
                        dr1["DeleteSessions"] = IsSelected;

                    if (BrwOption == clsEnum.enumBrwFolders.STORED_DATA.ToString())
                        dr1["DeleteStoredData"] = IsSelected;

                    if (BrwOption == clsEnum.enumBrwFolders.TEMPORERY_INTERNET_FILES.ToString())
                        dr1["DeleteTempFiles"] = IsSelected;

                    if (BrwOption == clsEnum.enumBrwFolders.HISTORY.ToString())
                        dr1["DeleteHistory"] = IsSelected;
                }
            }
        }

        /// <summary>
        /// Get files physically from directory
        /// </summary>
        /// <param name="path">Path</param>
        /// <param name="BrwID">Browser ID</param>
        /// <param name="BrwName">Brwoser Name</param>
        /// <returns></returns>
        public DS_AIOne.dtBrowserFileListDataTable GetPhysicalFiles(string path, string BrwID, string BrwName, string ParentFolder)
        {

            // A fresh table per call, so the caller gets only this folder's rows; GetBrowserFiles
            // then copies them into dtBrwFileList with AddValue.
            DS_AIOne.dtBrowserFileListDataTable Files = new DS_AIOne.dtBrowserFileListDataTable();

            try
            {
                // Enumerating the whole tree first means a missing path, or an inaccessible folder
                // anywhere below it, throws before any row is added, and the catch then returns
                // the table empty. A failure later, inside the subfolder walk, keeps the rows
                // already added because they go straight into Files.
                string[] files = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);
                // Top-level files get Folder "-". Example: a path holding a.txt, sub\b.txt and
                // sub\deep\c.txt yields Folder values "-", "sub" and "deep", all with the same
                // ParentFolder.
                GetBrwFiles(path, BrwID, BrwName, ParentFolder, "-", ref Files);

                string[] dirs = Directory.GetDirectories(path);
                DirectoryInfo dr;
                foreach (string dir in dirs)
                {
                    dr = new DirectoryInfo(dir);
                    GetDirectoryPhysicalFiles(true, dir, BrwID, BrwName, ParentFolder, dr.Name, ref Files);
                }
            }
            catch (Exception)
            {
                // do nothing
            }
            return Files;
        }

        /// <summary>
        /// Add Files to Brwoser File List
        /// </summary>
        /// <param name="path"></param>
        /// <param name="BrwID"></param>
        /// <param name="BrwName"></param>
        /// <param name="ParentFolder"></param>
        /// <param name="Folder"></param>
        public void GetBrwFiles(string path, string BrwID, string BrwName, string ParentFolder, string Folder, ref DS_AIOne.dtBrowserFileListDataTable dtBrwFiles)
        {

            // Only the top level of path is read, and FileName is the full path that
            // Directory.GetFiles returns. Nothing is caught here, so a missing or unreadable path
            // throws to the caller. Calls made through GetPhysicalFiles are caught there, but the
            // IE bookmarks step in GetBrowserFiles calls this directly, and the exception ends
            // that whole run.
            String[] files = Directory.GetFiles(path);
            DataRow brwFileRow;

            foreach (string Filename in files)
            {
                brwFileRow = dtBrwFiles.NewRow();
                brwFileRow["BrwID"] = BrwID;
                brwFileRow["BrowserName"] = BrwName;
                brwFileRow["ParentFolder"] = ParentFolder;
                brwFileRow["Folder"] = Folder;
                brwFileRow["FileName"] = Filename;
                dtBrwFiles.Rows.Add(brwFileRow);
            }
        }

        /// <summary>
        /// Get Directory Physical Files
        /// </summary>
        /// <param name="Recursive"></param>
        /// <param name="path"></param>
        /// <param name="BrwID"></param>
        /// <param name="BrwName"></param>
        /// <param name="ParentFolder"></param>
        /// <param name="Folder"></param>
        /// <param name="dtBrwFiles"></param>
        public void GetDirectoryPhysicalFiles(bool Recursive, string path, string BrwID, string BrwName, string ParentFolder, string Folder, ref DS_AIOne.dtBrowserFileListDataTable dtBrwFiles)
        {
            // Depth-first walk: each folder's own files first, then each subfolder. ParentFolder
            // passes down unchanged, while Folder records only the last folder name, not the path
            // below the section root; FileName still carries the full path. With Recursive false,
            // only path's own files are listed.
            GetBrwFiles(path, BrwID, BrwName, ParentFolder, Folder, ref dtBrwFiles);

            if (Recursive)
            {
                string[] dirs = Directory.GetDirectories(path);
                DirectoryInfo dr;
                foreach (string dir in dirs)
                {
                    dr = new DirectoryInfo(dir);
                    GetDirectoryPhysicalFiles(true, dir, BrwID, BrwName, ParentFolder, dr.Name, ref dtBrwFiles);
                }
            }

        }


        /// <summary>
        /// Get list of files from files from root folder
        /// </summary>
        /// <param name="path">path of the folder</param>
        /// <param name="BrwID">Browser ID</param>
        /// <param name="BrwName">Browser Name</param>
        /// <param name="ParentFolder">Parent Folder</param>
        /// <param name="FileName">File</param>
        /// <returns></returns>
        public DS_AIOne.dtBrowserFileListDataTable GetFilesForNonIEBrowsers(string path, string BrwID, string BrwName, string ParentFolder, string FileName)
        {
            // At most one row is returned. The existence check joins path and FileName with no
            // separator, so path must end in a backslash, as every caller's base does; the stored
            // name adds one more. Example: "...\Default\" with "History" checks
            // "...\Default\History" and stores "...\Default\\History". A missing file or any
            // exception gives an empty table.
            DS_AIOne.dtBrowserFileListDataTable dtBrwFiles = new DS_AIOne.dtBrowserFileListDataTable();

            try
            {
                if (File.Exists(path + FileName))
                {
                    DataRow dr = dtBrwFiles.NewRow();
                    dr["BrwID"] = BrwID;
                    dr["BrowserName"] = BrwName;
                    dr["ParentFolder"] = ParentFolder;
                    dr["Folder"] = "-";
                    dr["FileName"] = path + "\\" + FileName;
                    dtBrwFiles.Rows.Add(dr);
                }
            }
            catch
            {

            }

            return dtBrwFiles;
        }

        /// <summary>
        /// Get Browsers
        /// </summary>
        public void GetBrowsers()
        {
            // Replaces the whole table, so any IsSelected or Delete* flags set before this call
            // are lost; the constructor calls it once.
            dtBrowsers = clsRegistryEntry.GetBrowserList();
        }

        /// <summary>
        /// Get Browser actual folders
        /// </summary>
        public void GetBrowserFolderPath()
        {
            // Runs only when clsOS.IswinXP() returns false. On XP the Actual* fields keep whatever
            // they held before (empty at first), and GetBrowserFiles then picks the XP fields
            // instead, so those values are not read.
            if (!clsOS.IswinXP())
            {
                // *********  for mozila ******
                clsINIHandler iniHandlerMozila = new clsINIHandler(MozillaFirefoxPath + "\\Profiles.ini");
                // Only the first profile, section Profile0, is used, and its value is appended to
                // the base, so it is treated as relative. Example: "Profiles/abc.default" becomes
                // "Profiles\abc.default", and the profile folder becomes MozillaFirefoxPath +
                // "Profiles\abc.default\".
                string path = iniHandlerMozila.IniReadValue("Profile0", "Path");
                path = path.Replace("/", @"\");
                ActualMozillaFirefoxPath = MozillaFirefoxPath + path + @"\";
                // Rebuilt from the fixed base, as ActualMozillaFirefoxPath is, since GetBrowserFiles
                // calls this method on every run.
                MozillaFirefoxLocalAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Mozilla\Firefox\" + path + @"\";

                // *********  for Netscape Navigator ******
                iniHandlerMozila = new clsINIHandler(NetscapeNavigatorPath + "\\Profiles.ini");
                // The same handler variable is reused for Netscape's own Profiles.ini; again only
                // Profile0 is read and its slashes turned into backslashes.
                path = iniHandlerMozila.IniReadValue("Profile0", "Path");
                path = path.Replace("/", @"\");
                ActualNetscapeNavigatorPath = NetscapeNavigatorPath + path + @"\";
                // Same pattern as for Firefox: rebuilt from the fixed base on each call.
                NetscapeNavigatorLocalAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Netscape\Navigator\" + path + @"\";
            }
        }



        /// <summary>
        /// Get Browser files
        /// </summary>
        public void GetBrowserFiles()
        {
            // Must come first: the Firefox and Netscape regions below read
            // ActualMozillaFirefoxPath, ActualNetscapeNavigatorPath and the rewritten local-data
            // paths that this call sets.
            GetBrowserFolderPath();
            // Scratch table that each step fills or replaces before AddValue copies its rows into
            // dtBrwFileList.
            DS_AIOne.dtBrowserFileListDataTable dtBrwFiles = new DS_AIOne.dtBrowserFileListDataTable();

            // Each run rebuilds the list from scratch, so files gone since the last run do not
            // linger and rows from earlier runs are not kept alongside new ones.
            dtBrwFileList.Clear();
            // Only browsers marked selected are visited; within each, the Delete* flags decide
            // which sections are listed.
            DataRow[] dr = dtBrowsers.Select("IsSelected = True");


            string folPath;
            List<string> ISPaths;
            DataRow newRow;

            string d1Path;


            // Each row is compared with each browser enum name in turn, and an id with no region
            // here, such as AOL, SAFRI or OPR, adds nothing. A Firefox row passes through two
            // regions, one under GooglePath and one under the resolved profile, and the rows from
            // both are kept.
            foreach (DataRow dr1 in dr)
            {
                #region IE
                if (dr1["BrwId"].ToString() == clsEnum.enumBrowsers.IE.ToString())
                {
                    if ((bool)dr1["DeleteHistory"] == true)
                    {
                        dtBrwFiles = GetPhysicalFiles(IEHistory,  clsEnum.enumBrowsers.IE.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.HISTORY.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteBookmarks"] == true)
                    {
                        // dtBrwFiles may still be the table the history step returned. Clearing it
                        // stops AddValue from copying those history rows a second time. The other
                        // steps replace dtBrwFiles with a new table, so they need no clear.
                        dtBrwFiles.Clear();
                        // Called directly rather than through GetPhysicalFiles, so only top-level
                        // favorites are listed and a missing Favorites folder throws out of
                        // GetBrowserFiles.
                        GetBrwFiles(IEBookmarks, clsEnum.enumBrowsers.IE.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.BMK.ToString(), "Favorites", ref dtBrwFiles);
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteTempFiles"] == true)
                    {
                        // XP reads IECache, other systems the Windows 7 layout, and XP then adds
                        // IETempFilesWinXP too; all rows are tagged TEMPORERY_INTERNET_FILES.
                        // Since DeleteCache also lists IECache, selecting both on XP lists those
                        // files twice. File.Delete raises no error for a file already gone, so the
                        // second attempt reports nothing.
                        folPath = clsOS.IswinXP() ? IECache : IETempIntFilesWin7;
                        dtBrwFiles = GetPhysicalFiles(folPath,  clsEnum.enumBrowsers.IE.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.TEMPORERY_INTERNET_FILES.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        if (clsOS.IswinXP())
                        {
                            folPath = IETempFilesWinXP;
                            dtBrwFiles = GetPhysicalFiles(folPath,  clsEnum.enumBrowsers.IE.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.TEMPORERY_INTERNET_FILES.ToString());
                            AddValue(dtBrwFiles, ref dtBrwFileList);
                        }
                    }
                    if ((bool)dr1["DeleteStoredData"] == true)
                    {
                        // Registry-supplied entries go straight into dtBrwFileList with "-" in
                        // both folder columns; CleanInternetExplorer later passes each entry to
                        // File.Delete as it stands.
                        ISPaths = clsRegistryEntry.GetIEStoredData();
                        if (ISPaths.Count > 0)
                        {
                            foreach (string lItem in ISPaths)
                            {
                                newRow = dtBrwFileList.NewRow();
                                newRow["BrwID"] = dr1["BrwID"];
                                newRow["BrowserName"] = dr1["BrowserName"];
                                newRow["ParentFolder"] = "-";
                                newRow["Folder"] = "-";
                                newRow["FileName"] = lItem;
                                dtBrwFileList.Rows.Add(newRow);
                            }
                        }
                        // A substring test on Module.MachineOS rather than clsOS.IswinXP, so any
                        // OS string containing "7" qualifies.
                        if (Module.MachineOS.Contains("7"))
                        {
                            dtBrwFiles = GetPhysicalFiles(IEPasswordsWin7,  clsEnum.enumBrowsers.IE.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.STORED_DATA.ToString());
                            AddValue(dtBrwFiles, ref dtBrwFileList);
                        }
                    }
                    if ((bool)dr1["DeleteSessions"] == true)
                    {
                        // none
                    }
                    if ((bool)dr1["DeleteLog"] == true)
                    {
                        // Log, cookies and cache each list a whole folder tree through
                        // GetPhysicalFiles, so a missing folder simply adds no rows.
                        dtBrwFiles = GetPhysicalFiles(IELog,  clsEnum.enumBrowsers.IE.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.LOG.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteCookies"] == true)
                    {
                        dtBrwFiles = GetPhysicalFiles(IECookies,  clsEnum.enumBrowsers.IE.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.COOKIES.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteCache"] == true)
                    {
                        dtBrwFiles = GetPhysicalFiles(IECache,  clsEnum.enumBrowsers.IE.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.CACHE.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                }
                #endregion
                #region Chrome
                // Chrome rows reuse the IE temp and stored-data locations. History, bookmarks,
                // cookies and cache are read from Chrome's own profile folder.
                if (dr1["BrwId"].ToString() == clsEnum.enumBrowsers.CHRM.ToString())
                {
                    if ((bool)dr1["DeleteHistory"] == true)
                    {
                        // History is the single file named History in GooglePathLocalAppDataPath,
                        // added only if it exists.
                        dtBrwFiles = GetFilesForNonIEBrowsers(GooglePathLocalAppDataPath,  clsEnum.enumBrowsers.CHRM.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.HISTORY.ToString(), "History");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteBookmarks"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(GooglePathLocalAppDataPath, clsEnum.enumBrowsers.CHRM.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.BMK.ToString(), "Bookmarks");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteTempFiles"] == true)
                    {
                        // Same folders as the IE temporary-files step, but the rows are tagged
                        // CHRM, so CleanChrome, not CleanInternetExplorer, is what deletes them.
                        folPath = clsOS.IswinXP() ? IECache : IETempIntFilesWin7;
                        dtBrwFiles = GetPhysicalFiles(folPath,  clsEnum.enumBrowsers.CHRM.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.TEMPORERY_INTERNET_FILES.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                        if (clsOS.IswinXP())
                        {
                            folPath = IETempFilesWinXP;
                            dtBrwFiles = GetPhysicalFiles(folPath,  clsEnum.enumBrowsers.CHRM.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.TEMPORERY_INTERNET_FILES.ToString());
                            AddValue(dtBrwFiles, ref dtBrwFileList);
                        }
                    }
                    if ((bool)dr1["DeleteStoredData"] == true)
                    {
                        // Same registry entries as for IE; with both browsers selected for stored
                        // data, each entry appears once per browser id.
                        ISPaths = clsRegistryEntry.GetIEStoredData();
                        if (ISPaths.Count > 0)
                        {
                            foreach (string lItem in ISPaths)
                            {
                                newRow = dtBrwFileList.NewRow();
                                newRow["BrwID"] = dr1["BrwID"];
                                newRow["BrowserName"] = dr1["BrowserName"];
                                newRow["ParentFolder"] = "-";
                                newRow["Folder"] = "-";
                                newRow["FileName"] = lItem;
                                dtBrwFileList.Rows.Add(newRow);
                            }
                        }
                        if (Module.MachineOS.Contains("7"))
                        {
                            dtBrwFiles = GetPhysicalFiles(IEPasswordsWin7,  clsEnum.enumBrowsers.CHRM.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.STORED_DATA.ToString());
                            AddValue(dtBrwFiles, ref dtBrwFileList);
                        }
                    }
                    if ((bool)dr1["DeleteSessions"] == true)
                    {
                        // none
                    }

                    if ((bool)dr1["DeleteLog"] == true)
                    {
                        // none: Internet Explorer's log folder is not Chrome's
                    }
                    if ((bool)dr1["DeleteCookies"] == true)
                    {
                        // Cookies are listed as the single file named Cookies in
                        // GooglePathLocalAppDataPath, not as a folder tree.
                        dtBrwFiles = GetFilesForNonIEBrowsers(GooglePathLocalAppDataPath,  clsEnum.enumBrowsers.CHRM.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.COOKIES.ToString(), "Cookies");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteCache"] == true)
                    {
                        // Unlike the other Chrome sections, cache walks the whole Application
                        // Cache tree.
                        dtBrwFiles = GetPhysicalFiles(GooglePathLocalAppDataPath_cache, clsEnum.enumBrowsers.CHRM.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.CACHE.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                }
                #endregion
                #region FFOX
                // Files in this region are looked up directly under GooglePath, and any file found
                // is tagged FFOX; the next region repeats the same sections under the Firefox
                // profile folder.
                if (dr1["BrwId"].ToString() == clsEnum.enumBrowsers.FFOX.ToString())
                {
                    if ((bool)dr1["DeleteHistory"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.HISTORY.ToString(), "history.dat");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        // Each GetFilesForNonIEBrowsers call returns at most one row, so each
                        // result is copied before the next call replaces dtBrwFiles.
                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.HISTORY.ToString(), "downloads.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteBookmarks"] == true)
                    {
                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,
                                                  clsEnum.enumBrowsers.FFOX.ToString(),
                                                  dr1["BrowserName"].ToString(),
                                                  clsEnum.enumBrwFolders.BMK.ToString(),
                                                 "places.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteTempFiles"] == true)
                    {
                        //none
                    }
                    if ((bool)dr1["DeleteStoredData"] == true)
                    {
                        // Stored data spans three files; each one that is missing simply adds no
                        // row.
                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "formhistory.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "signons.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "key3.db");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteSessions"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.SESSIONS.ToString(), "sessionstore.js");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteLog"] == true)
                    {
                        // GooglePath ends in a backslash, so appending the folder name gives a
                        // child path; a missing folder yields no rows.
                        dtBrwFiles = GetPhysicalFiles(GooglePath + "Crash Reports", clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.LOG.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteCookies"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "cookies.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "webappsstore.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = GetFilesForNonIEBrowsers(GooglePath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "chromeappsstore.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteCache"] == true)
                    {
                        dtBrwFiles = GetPhysicalFiles(GooglePath + "Cache",  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.CACHE.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                        dtBrwFiles = GetPhysicalFiles(GooglePath + "minidumps",  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.CACHE.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }

                }
                #endregion
                #region FFOX (Actual Path)
                if (dr1["BrwId"].ToString() == clsEnum.enumBrowsers.FFOX.ToString())
                {
                    // On XP the bare Mozilla base is used; otherwise the profile folder found by
                    // GetBrowserFolderPath. d1Path is the local-application-data counterpart, used
                    // only for Cache. Example: with profile "Profiles\abc.default" off XP,
                    // cookies.sqlite is checked in the APPDATA profile folder, and Cache is walked
                    // under LocalApplicationData\Mozilla\Firefox\Profiles\abc.default\Cache.
                    folPath = clsOS.IswinXP() ? MozillaFirefoxXPPath : ActualMozillaFirefoxPath;
                    d1Path = clsOS.IswinXP() ? MozillaFirefoxLocalAppDataXPPath : MozillaFirefoxLocalAppDataPath;

                    if ((bool)dr1["DeleteHistory"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.HISTORY.ToString(), "history.dat");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.HISTORY.ToString(), "downloads.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteBookmarks"] == true)
                    {
                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,
                                                  clsEnum.enumBrowsers.FFOX.ToString(),
                                                  dr1["BrowserName"].ToString(),
                                                  clsEnum.enumBrwFolders.BMK.ToString(),
                                                 "places.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteTempFiles"] == true)
                    {
                        //none
                    }
                    if ((bool)dr1["DeleteStoredData"] == true)
                    {
                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "formhistory.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "signons.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "key3.db");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteSessions"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.SESSIONS.ToString(), "sessionstore.js");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteLog"] == true)
                    {
                        dtBrwFiles = GetPhysicalFiles(folPath + "Crash Reports", clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(), clsEnum.enumBrwFolders.LOG.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteCookies"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "cookies.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "webappsstore.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "chromeappsstore.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteCache"] == true)
                    {
                        // Cache comes from the local folder while minidumps comes from folPath;
                        // both are full recursive listings tagged CACHE.
                        dtBrwFiles = GetPhysicalFiles(d1Path + "Cache",  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.CACHE.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                        dtBrwFiles = GetPhysicalFiles(folPath + "minidumps",  clsEnum.enumBrowsers.FFOX.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.CACHE.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }

                }
                #endregion
                #region Netscape Navigator (Actual Path)
                // Netscape follows the Firefox profile layout with its own paths. There is no
                // bookmarks step, and places.sqlite is listed under HISTORY instead.
                if (dr1["BrwId"].ToString() == clsEnum.enumBrowsers.NETSCP.ToString())
                {
                    folPath = clsOS.IswinXP() ? NetscapeNavigatorXPPath : ActualNetscapeNavigatorPath;
                    d1Path = clsOS.IswinXP() ? NetscapeNavigatorLocalAppDataXPPath : NetscapeNavigatorLocalAppDataPath;

                    if ((bool)dr1["DeleteHistory"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.HISTORY.ToString(), "history.dat");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.HISTORY.ToString(), "places.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.HISTORY.ToString(), "downloads.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteTempFiles"] == true)
                    {
                        //none
                    }
                    if ((bool)dr1["DeleteStoredData"] == true)
                    {
                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "formhistory.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "signons.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.STORED_DATA.ToString(), "key3.db");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteSessions"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.SESSIONS.ToString(), "sessionstore.js");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteLog"] == true)
                    {
                    }
                    if ((bool)dr1["DeleteCookies"] == true)
                    {
                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "cookies.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "webappsstore.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);

                        dtBrwFiles = GetFilesForNonIEBrowsers(folPath,  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.COOKIES.ToString(), "chromeappsstore.sqlite");
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                    if ((bool)dr1["DeleteCache"] == true)
                    {
                        dtBrwFiles = GetPhysicalFiles(d1Path + "Cache",  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.CACHE.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                        dtBrwFiles = GetPhysicalFiles(folPath + "minidumps",  clsEnum.enumBrowsers.NETSCP.ToString(), dr1["BrowserName"].ToString(),  clsEnum.enumBrwFolders.CACHE.ToString());
                        AddValue(dtBrwFiles, ref dtBrwFileList);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Check whether the given section folder consist any files or not
        /// </summary>
        /// <param name="BrwID"></param>
        /// <param name="folName"></param>
        /// <returns></returns>
        public bool filesExistsForSection(string BrwID, string folName)
        {
            // Answers from dtBrwFileList alone, so it reflects the last GetBrowserFiles run, not
            // the disk. Both values are compared exactly. Example: ("IE", "COOKIES") is true when
            // at least one IE cookie row was gathered.
            Boolean fileExists = true;

            DataRow[] filelist1 = dtBrwFileList.Select("BrwID  = '" + BrwID + "' and ParentFolder ='" + folName + "'");

            if (filelist1.ToList().Count == 0)
            {
                fileExists = false;
            }
            return fileExists;
        }

        /// <summary>
        /// Copu Values from source to target
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="dtTarget"></param>
        public void AddValue(DS_AIOne.dtBrowserFileListDataTable dtSource, ref DS_AIOne.dtBrowserFileListDataTable dtTarget)
        {
            // Copies field by field into new rows, so the source can be cleared or reused
            // afterwards without touching the target. Source and target must be different tables,
            // since rows are added while the source is being enumerated.
            DataRow dr;
            foreach (DataRow dr1 in dtSource.Rows)
            {
                dr = dtTarget.NewRow();
                dr["BrwID"] = dr1["BrwID"];
                dr["BrowserName"] = dr1["BrowserName"];
                dr["ParentFolder"] = dr1["ParentFolder"];
                dr["Folder"] = dr1["Folder"];
                dr["FileName"] = dr1["FileName"];
                dtTarget.Rows.Add(dr);
            }
        }
        /// <summary>
        /// set the delete log to false
        /// </summary>
        private void ClearFileSelectionList()
        {
            // Resets only DeleteLog, DeleteTempFiles, DeleteCookies and DeleteHistory; IsSelected
            // and the bookmark, cache, stored-data and session flags keep their values.
            foreach (DataRow dr in dtBrowsers.Rows)
            {
                dr["DeleteLog"] = false;
                dr["DeleteTempFiles"] = false;
                dr["DeleteCookies"] = false;
                dr["DeleteHistory"] = false;
            }
        }

        /// <summary>
        /// Removes everything inside folderName but keeps the folder itself: first each subfolder
        /// with its whole tree, then the top-level files. A failing item is skipped and the loop
        /// carries on. A missing or unreadable folderName makes the outer catch end the call
        /// silently, and the caller learns nothing about what stayed.
        /// </summary>
        public void EmptyFolderContents(string folderName)
        {
            try
            {
                foreach (var directory in Directory.GetDirectories(folderName))
                {
                    try
                    {
                        Directory.Delete(directory, true);
                    }
                    catch (Exception) { }
                }

                // File.Delete refuses read-only files, so those stay behind without notice.
                foreach (var file in Directory.GetFiles(folderName))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }

        public void deletehistory()
        {
            {
               
                        

                try
                {

                    // The names contain no wildcards, so each search matches only a file with
                    // exactly that name in the profile folder itself.
                    String[] files = Directory.GetFiles(GooglePathLocalAppDataPath, "History Provider Cache");
                    String[] History = Directory.GetFiles(GooglePathLocalAppDataPath, "History"); ;


                    // History Provider Cache is removed before History. The first exception,
                    // whether from a missing folder or a file held open, skips every remaining
                    // delete and goes to the message box, so a failure on the first file leaves
                    // History in place.
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                    foreach (string historyFile in History)
                    {
                        File.Delete(historyFile);
                    }
                   

                }
                catch (Exception)
                {

                    // The message box blocks until dismissed and appears for any failure,
                    // including a missing profile folder; nothing is returned to the caller.
                    MessageBox.Show("Google Chrome May Be use, First Close Google Chrome", "Clean Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }
            }
        }
        public void deletecookies()
        {
            try
            {
                {
                    // Same rules as deletehistory: exact-name match, and any failure ends in the
                    // message box.
                    String[] files = Directory.GetFiles(GooglePathLocalAppDataPath, "Cookies");
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception)
            {

                MessageBox.Show("Google Chrome May Be use, First Close Google Chrome", "Clean Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        public void deletesession()
        {
            try
            {
                {
                    // Same rules as deletehistory: exact-name match, and any failure ends in the
                    // message box.
                    String[] files = Directory.GetFiles(GooglePathLocalAppDataPath, "Last Session");
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception)
            {

                MessageBox.Show("Google Chrome May Be use, First Close Google Chrome", "Clean Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

              }
        }
        public void deletebookmark()
        {
            try
            {
                {
                    // Same rules as deletehistory: exact-name match, and any failure ends in the
                    // message box.
                    String[] files = Directory.GetFiles(GooglePathLocalAppDataPath, "Bookmarks");
                    foreach (string file in files)
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception)
            {

                MessageBox.Show("Google Chrome May Be use, First Close Google Chrome", "Clean Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Remove Spyware Files
        /// </summary>
        /// <param name="Path"></param>
        /// <param name="Recursive"></param>
        private List<string> RemoveSpywareFiles(string Path, bool Recursive)
        {
            // A folder that does not exist returns an empty list, so a missing folder counts as
            // success here, unlike a missing single file in RemoveSpywareFile.
            List<string> Errors = new List<string>();
            string path = Path;
            if (System.IO.Directory.Exists(path))
            {
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(path);
                System.IO.FileAttributes origAttr = dirInfo.Attributes;

                // The folder's attributes are set to Normal while it is emptied and restored at
                // the end. An exception from enumeration or a nested call propagates to the caller
                // and leaves them at Normal.
                dirInfo.Attributes = System.IO.FileAttributes.Normal;

                string msg;

                foreach (string fileName in System.IO.Directory.GetFiles(path))
                {
                    // Per-file failures become messages rather than exceptions, so one locked file
                    // does not stop the rest.
                    msg = RemoveSpywareFile(fileName);
                    if (msg.Length > 0)
                        Errors.Add(msg);
                }

                if (Recursive)
                {
                    List<string> msgs;

                    foreach (string subPath in System.IO.Directory.GetDirectories(path))
                    {
                        // Subfolders go through the three-argument overload with an empty root,
                        // which appends a backslash to subPath before working on it.
                        msgs = RemoveSpywareFiles("", subPath, true);
                        if (msgs.Count > 0)
                        {
                            foreach (string msg1 in msgs)
                                Errors.Add(msg1);
                        }
                        try
                        {
                            // Non-recursive delete: it succeeds only if the subfolder is now
                            // empty, so any file left inside also yields an "Error while deleting
                            // dir" message.
                            System.IO.Directory.Delete(subPath);
                        }
                        catch (Exception e)
                        {
                            Errors.Add("Error while deleting dir " + subPath + " : " + e.Message);
                        }
                    }
                }

                dirInfo.Attributes = origAttr;
            }

            return Errors;
        }

        /// <summary>
        /// Remove SPyware File
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private string RemoveSpywareFile(string FileName)
        {
            // Returns an empty string on success. Any delete failure is reported as locked,
            // whatever the cause. A missing file also produces a message, so callers that test
            // Length count an absent file as an error: a missing "C:\p\key3.db" returns
            // "C:\p\key3.db does not exsist.".
            string ErrorMessage = string.Empty;
            if (File.Exists(FileName))
            {
                try
                {
                    File.Delete(FileName);
                }
                catch { ErrorMessage = FileName + " is locked."; }
            }
            else
            { ErrorMessage = FileName + " does not exsist."; }
            return ErrorMessage;
        }

        /// <summary>
        /// Remove Spyware File from User's Path
        /// </summary>
        /// <param name="RootPath">User's Home Directory</param>
        /// <param name="Path">Relative path to be deleted</param>
        /// <param name="Recursive">Retains relative path of path; otherwise false</param>
        private List<string> RemoveSpywareFiles(string RootPath, string Path, bool Recursive)
        {
            List<string> Errors = new List<string>();
            string path = RootPath + Path + "\\";

            if (System.IO.Directory.Exists(path))
            {
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(path);
                System.IO.FileAttributes origAttr = dirInfo.Attributes;

                dirInfo.Attributes = System.IO.FileAttributes.Normal;

                string msg;

                foreach (string fileName in System.IO.Directory.GetFiles(path))
                {
                    msg = RemoveSpywareFile(fileName);
                    if (msg.Length > 0)
                        Errors.Add(msg);
                }

                if (Recursive)
                {
                    List<string> msgs;

                    foreach (string subPath in System.IO.Directory.GetDirectories(path))
                    {
                        msgs = RemoveSpywareFiles("", subPath, true);
                        if (msgs.Count > 0)
                        {
                            foreach (string msg1 in msgs)
                                Errors.Add(msg1);
                        }
                        try
                        {
                            System.IO.Directory.Delete(subPath);
                        }
                        catch (Exception e)
                        {
                            Errors.Add("Error while deleting dir " + subPath + " : " + e.Message);
                        }
                    }
                }

                dirInfo.Attributes = origAttr;
            }
            return Errors;
        }

        /// <summary>
        /// Delete Files from Fire Fox
        /// </summary>
        /// <param name="FireFoxPath">Fire Fox ( Path )</param>
        private List<string> DeleteFireFoxFiles(string FireFoxPath)
        {
            List<string> Errors = new List<string>();

            string message = string.Empty;

            // Firefox processes are killed first; if the kill throws, that message alone is
            // returned and nothing is deleted.
            try { KillProcess("FireFox"); }
            catch (Exception Err) { Errors.Add(Err.Message); return Errors; }

            // Works from the FFOX flags in dtBrowsers, not from dtBrwFileList, and removes fixed
            // file names joined directly to FireFoxPath, which must therefore end in a backslash.
            // DeleteBookmarks is not read; places.sqlite is removed under history.
            DataRow[] rows = dtBrowsers.Select("BrwID ='" + clsEnum.enumBrowsers.FFOX.ToString() + "'");
            foreach (DataRow row in rows)
            {
                if ((bool)row["DeleteCookies"])
                {
                    message = RemoveSpywareFile(FireFoxPath + "cookies.sqlite");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }

                    message = RemoveSpywareFile(FireFoxPath + "webappsstore.sqlite");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }

                    message = RemoveSpywareFile(FireFoxPath + "chromeappsstore.sqlite");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }
                }


                if ((bool)row["DeleteHistory"])
                {
                    // Process.Start returns once the batch file is launched and does not wait for
                    // it, so the removals below run while it may still be executing. A missing
                    // batch file makes Process.Start throw, and that is not caught here.
                    System.Diagnostics.Process.Start(@"C:\Windows\BrimeLor\firefox_history.bat");

                    message = RemoveSpywareFile(FireFoxPath + "history.dat");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }

                    message = RemoveSpywareFile(FireFoxPath + "places.sqlite");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }

                    message = RemoveSpywareFile(FireFoxPath + "downloads.sqlite");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }
                }

                if ((bool)row["DeleteStoredData"])
                {
                    message = RemoveSpywareFile(FireFoxPath + "formhistory.sqlite");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }

                    message = RemoveSpywareFile(FireFoxPath + "signons.sqlite");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }

                    message = RemoveSpywareFile(FireFoxPath + "key3.db");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }
                }
                if ((bool)row["DeleteSessions"])
                {
                    message = RemoveSpywareFile(FireFoxPath + "sessionstore.js");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }
                }

                if ((bool)row["DeleteLog"])
                {
                }
            }

            return Errors;
        }


        /// <summary>
        /// Clean up Files from I.E.
        /// </summary>
        /// <param name="InternetExplorerPath"></param>
        private List<string> DeleteInternetExplorerFiles(string InternetExplorerPath)
        {
            List<string> Errors = new List<string>();
            List<string> Msgs = new List<string>();

            // Same kill-first rule as DeleteFireFoxFiles. Each selected section then empties a
            // whole folder tree through RemoveSpywareFiles, and its messages are appended to
            // Errors.
            try { KillProcess("iexplore"); }
            catch (Exception Err) { Errors.Add(Err.Message); return Errors; }

            DataRow[] rows = dtBrowsers.Select("BrwID ='" + clsEnum.enumBrowsers.IE.ToString() + "'");

            foreach (DataRow row in rows)
            {

                if ((bool)row["DeleteCookies"])
                {
                    Msgs = RemoveSpywareFiles(IECookies, true);
                    if (Msgs.Count > 0)
                    {
                        foreach (string s in Msgs)
                            Errors.Add(s);
                        Msgs.Clear();
                    }
                }

                if ((bool)row["DeleteHistory"])
                {
                    Msgs = RemoveSpywareFiles(IEHistory, true);
                    if (Msgs.Count > 0)
                    {
                        foreach (string s in Msgs)
                            Errors.Add(s);
                        Msgs.Clear();
                    }
                }

                if ((bool)row["DeleteStoredData"])
                {
                }

                if ((bool)row["DeleteSessions"])
                {
                }

                if ((bool)row["DeleteLog"])
                {
                    Msgs = RemoveSpywareFiles(IELog, true);
                    if (Msgs.Count > 0)
                    {
                        foreach (string s in Msgs)
                            Errors.Add(s);
                        Msgs.Clear();
                    }
                }

                if ((bool)row["DeleteCache"])
                {
                    Msgs = RemoveSpywareFiles(IECache, true);
                    if (Msgs.Count > 0)
                    {
                        foreach (string s in Msgs)
                            Errors.Add(s);
                        Msgs.Clear();
                    }
                }

                if ((bool)row["DeleteTempFiles"])
                {
                    // The folder is chosen by substring tests on Module.MachineOS. When the string
                    // holds neither "7" nor "XP", Msgs is still the empty list left by the earlier
                    // steps, so nothing is removed and nothing is reported.
                    if (Module.MachineOS.Contains("7"))
                    {
                        Msgs = RemoveSpywareFiles(IETempIntFilesWin7, true);
                    }
                    else if (Module.MachineOS.Contains("XP"))
                    {
                        Msgs = RemoveSpywareFiles(IECache, true);
                    }
                    if (Msgs.Count > 0)
                    {
                        foreach (string s in Msgs)
                            Errors.Add(s);
                        Msgs.Clear();
                    }
                }
            }

            return Errors;
        }

        /// <summary>
        /// Clean Internet Explorer
        /// </summary>
        /// <returns></returns>
        public DS_AIOne.dtDeleteStatusDataTable CleanInternetExplorer()
        {
            DS_AIOne.dtDeleteStatusDataTable dtStatus = new DS_AIOne.dtDeleteStatusDataTable();

            var errors = new List<string>();

            // Any exception from KillProcess returns at once with the single error "Internet
            // Explorer in use", and no file is touched.
            try { KillProcess("iexplore"); }
            catch
            {
               errors.Add("Internet Explorer in use");
                dtStatus = Module.GetStatus(errors);
                return dtStatus;
            }

            // Concatenating the enum gives its member name, the same text GetBrowserFiles stored.
            // Only files gathered by the last GetBrowserFiles run are deleted; with an empty list
            // the call just kills the processes and reports no errors.
            DataRow[] rows = dtBrwFileList.Select("BrwID = '" + clsEnum.enumBrowsers.IE + "'");

            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    try
                    {
                        // File.Delete raises no error for a path already gone, so duplicate rows
                        // add no messages. Other failures, such as a file still held open, are
                        // logged with the path, and the loop goes on.
                        File.Delete(row["FileName"].ToString());
                    }
                    catch (Exception)
                    {
                        errors.Add("Error in deleting " + row["FileName"].ToString());
                    }
                }
            }

            dtStatus = Module.GetStatus(errors);
            return dtStatus;

        }

        /// <summary>
        /// Clean Firefox
        /// </summary>
        /// <returns></returns>
        public DS_AIOne.dtDeleteStatusDataTable CleanFirefox()
        {
            DS_AIOne.dtDeleteStatusDataTable dtStatus = new DS_AIOne.dtDeleteStatusDataTable();

            var errors = new List<string>();

            // Same steps as CleanInternetExplorer but for FFOX rows, which include files found in
            // both Firefox regions of GetBrowserFiles.
            try { KillProcess("FireFox"); }
            catch
            {
                errors.Add("FireFox in use");
                dtStatus = Module.GetStatus(errors);
                return dtStatus;
            }

            DataRow[] rows = dtBrwFileList.Select("BrwID = '" + clsEnum.enumBrowsers.FFOX + "'");

            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    try
                    {
                        File.Delete(row["FileName"].ToString());
                    }
                    catch (Exception)
                    {
                        errors.Add("Error in deleting " + row["FileName"].ToString());
                    }
                }
            }

            dtStatus = Module.GetStatus(errors);
            return dtStatus;

        }
        /// <summary>
        /// Clean Chrome
        /// </summary>
        /// <returns></returns>
        public DS_AIOne.dtDeleteStatusDataTable CleanChrome()
        {
            DS_AIOne.dtDeleteStatusDataTable dtStatus = new DS_AIOne.dtDeleteStatusDataTable();

            var errors = new List<string>();

            // Same steps for CHRM rows, which also include the IE temporary-files and stored-data
            // entries that GetBrowserFiles tags with the Chrome id.
            try { KillProcess("chrome"); }
            catch
            {
                errors.Add("Chrome in use");
                dtStatus = Module.GetStatus(errors);
                return dtStatus;
            }

            DataRow[] rows = dtBrwFileList.Select("BrwID = '" + clsEnum.enumBrowsers.CHRM + "'");

            if (rows != null)
            {
                foreach (DataRow row in rows)
                {
                    try
                    {
                        File.Delete(row["FileName"].ToString());
                    }
                    catch (Exception)
                    {
                        errors.Add("Error in deleting " + row["FileName"].ToString());
                    }
                }
            }

            dtStatus = Module.GetStatus(errors);
            return dtStatus;

        }


        /// <summary>
        /// Clean Chrome
        /// </summary>
        /// <param name="ChromePath"></param>
        public List<string> DeleteChromeFiles(string ChromePath)
        {
            List<string> Errors = new List<string>();

            string message = string.Empty;

            try { KillProcess("chrome"); }
            catch (Exception Err) { Errors.Add(Err.Message); return Errors; }

            // Acts on the CHRM flags in dtBrowsers. Cookies, history, bookmarks and sessions go
            // through the delete* helpers, which read GooglePathLocalAppDataPath and report
            // failures in a message box, not in Errors. Only the stored-data files, joined
            // directly to ChromePath, add messages to the returned list.
            DataRow[] rows = dtBrowsers.Select("BrwID ='" + clsEnum.enumBrowsers.CHRM.ToString() + "'");
            foreach (DataRow row in rows)
            {
                if ((bool)row["DeleteCookies"])
                {
                    deletecookies();


                }


                if ((bool)row["DeleteHistory"])
                {
                    deletehistory();
                }

                if ((bool)row["DeleteBookmarks"])
                {
                    deletebookmark();
                }

                if ((bool)row["DeleteStoredData"])
                {

                    message = RemoveSpywareFile(ChromePath + "Web Data");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }

                    message = RemoveSpywareFile(ChromePath + "Login Data");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }

                    message = RemoveSpywareFile(ChromePath + "key3.db");
                    if (message.Length > 0)
                    {
                        Errors.Add(message);
                        message = string.Empty;
                    }
                }

                if ((bool)row["DeleteSessions"])
                {
                    deletesession();
                }

                if ((bool)row["DeleteLog"])
                {
                }
            }

            return Errors;
        }

        /// <summary>
        /// Kill Browser
        /// </summary>
        /// <param name="ProcessName">Browser name</param>
        private void KillProcess(string ProcessName)
        {
            // The match is a case-insensitive prefix test on the process name, so "chrome" also
            // stops any process whose name only starts with chrome. The first Kill that throws
            // ends the loop and propagates; callers turn it into their in-use error. Kill returns
            // without waiting for the process to exit, so its files may still be held briefly
            // afterwards.
            ProcessName = ProcessName.ToLower();
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process process in processes)
            {                
                if (process.ProcessName.ToLower().StartsWith(ProcessName))
                {
                    process.Kill();
                }
            }
        }

        /// <summary>
        /// Get Browser Icon
        /// </summary>
        /// <param name="BrwID"></param>
        /// <returns></returns>
        public Bitmap GetBrowserIcon(string BrwID)
        {
            Bitmap bmIcon;
            // Exact, case-sensitive comparisons against enum member names. Any other id, null
            // included, falls through to the system_config_boot image.
            if (BrwID == clsEnum.enumBrowsers.IE.ToString())
            {
                bmIcon = BrimeLor.Properties.Resources.IE16;
            }
            else if (BrwID == clsEnum.enumBrowsers.AOL.ToString())
            {
                bmIcon = BrimeLor.Properties.Resources.aexplore16;
            }
            else if (BrwID == clsEnum.enumBrowsers.CHRM.ToString())
            {
                bmIcon = BrimeLor.Properties.Resources.GoogleChrome16;
            }
            else if (BrwID == clsEnum.enumBrowsers.NETSCP.ToString())
            {
                bmIcon = BrimeLor.Properties.Resources.Netscape_Nagivator16;
            }
            else if (BrwID == clsEnum.enumBrowsers.FFOX.ToString())
            {
                bmIcon = BrimeLor.Properties.Resources.Firefox16;
            }
            else if (BrwID == clsEnum.enumBrowsers.SAFRI.ToString())
            {
                bmIcon = BrimeLor.Properties.Resources.Safari16;
            }
            else if (BrwID == clsEnum.enumBrowsers.OPR.ToString())
            {
                bmIcon = BrimeLor.Properties.Resources.opera;
            }
            else
            {
                bmIcon = BrimeLor.Properties.Resources.system_config_boot;
            }

            return bmIcon;

        }


    }
}
