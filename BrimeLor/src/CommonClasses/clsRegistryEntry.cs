using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using BrimeLor.DataSet;
using Microsoft.Win32;

namespace BrimeLor.CommonClasses
{
    /// <summary>What the registry records of the web browsers installed on this machine.</summary>
    public static class clsRegistryEntry
    {
        /// <summary>Browser id and the text its StartMenuInternet key name holds.</summary>
        private static readonly string[,] Browsers =
        {
            { "IE", "IEXPLORE" }, { "CHRM", "Chrome" }, { "FFOX", "Firefox" }, { "NETSCP", "Netscape" },
            { "AOL", "AOL" }, { "SAFRI", "Safari" }, { "OPR", "Opera" },
        };

        /// <summary>
        /// One row per browser registered under HKLM SOFTWARE\Clients\StartMenuInternet: its name
        /// (the key's default value), its version (DisplayVersion of the uninstall entry of that
        /// name), not selected and no section to delete.
        /// </summary>
        public static DS_AIOne.dtWebBrowsersDataTable GetBrowserList()
        {
            var dt = new DS_AIOne.dtWebBrowsersDataTable();
            using (RegistryKey clients = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients\StartMenuInternet"))
            {
                if (clients == null)
                    return dt;
                foreach (string sub in clients.GetSubKeyNames())
                {
                    for (int i = 0; i < Browsers.GetLength(0); i++)
                    {
                        if (sub.IndexOf(Browsers[i, 1], StringComparison.OrdinalIgnoreCase) < 0)
                            continue;
                        string name;
                        using (RegistryKey key = clients.OpenSubKey(sub))
                            name = key.GetValue("") as string ?? sub;
                        DataRow row = dt.NewRow();
                        foreach (DataColumn column in dt.Columns)
                            if (column.DataType == typeof(bool)) row[column] = false;
                        row["BrwID"] = Browsers[i, 0];
                        row["BrowserName"] = name;
                        row["Version"] = GetDisplayVersion(name);
                        dt.Rows.Add(row);
                        break;
                    }
                }
            }
            return dt;
        }

        private static string GetDisplayVersion(string displayName)
        {
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
            {
                if (uninstall == null)
                    return "";
                foreach (string sub in uninstall.GetSubKeyNames())
                    using (RegistryKey key = uninstall.OpenSubKey(sub))
                        if (key.GetValue("DisplayName") as string == displayName)
                            return key.GetValue("DisplayVersion") as string ?? "";
            }
            return "";
        }

        /// <summary>
        /// The files of Internet Explorer's stored web-page data (DOMStore), under the local
        /// application data folder that HKCU's Shell Folders names.
        /// </summary>
        public static List<string> GetIEStoredData()
        {
            string local;
            using (RegistryKey folders = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders"))
                local = folders?.GetValue("Local AppData") as string;
            string store = local == null ? null : Path.Combine(local, "Microsoft", "Internet Explorer", "DOMStore");
            if (store == null || !Directory.Exists(store))
                return new List<string>();
            return Directory.GetFiles(store, "*", SearchOption.AllDirectories).ToList();
        }
    }
}
