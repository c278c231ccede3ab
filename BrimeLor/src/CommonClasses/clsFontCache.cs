/*
 * Reads the FontCacheFile value from the FontCache service's registry key under HKLM and lists
 * every file beneath that folder, recursing into subfolders. GetFontCacheFiles calls
 * GetFontCachePaths, which returns a list with exactly one entry, skips that entry if it is empty,
 * and collects the file paths.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.IO;

namespace BrimeLor.CommonClasses
{
    class clsFontCache
    {
        public static string FontCache_Path = @"SYSTEM\CurrentControlSet\services\FontCache";

        public static List<string> GetFontCachePaths()
        {
            List<string> sListFontCachePaths = new List<string>();
            // Opens the key read-only with ExecuteKey rights, which is enough to read values.
            RegistryKey theRegistryKey = Registry.LocalMachine.OpenSubKey(FontCache_Path, RegistryKeyPermissionCheck.ReadSubTree, System.Security.AccessControl.RegistryRights.ExecuteKey);
            // If the value is missing, this returns "" instead of null, so GetFontCacheFiles can
            // skip that path.
            string sFontCachePath = theRegistryKey.GetValue("FontCacheFile", "").ToString();
            theRegistryKey.Close();
            sListFontCachePaths.Add(sFontCachePath);
            return sListFontCachePaths;
        }

        public static List<string> GetFontCacheFiles()
        {
            List<string> sListFontCacheFiles = new List<string>();
            List<string> sListFontCachePaths = GetFontCachePaths();

            foreach (string sFontCachePath in sListFontCachePaths)
            {
                // An empty path (no FontCacheFile value) has no files.
                if (sFontCachePath == "")
                    continue;
                // This search covers all subdirectories, and it throws if the folder is missing or
                // cannot be read.
                IEnumerable<string> sFileNames = Directory.GetFiles(sFontCachePath, "*.*", SearchOption.AllDirectories);
                DirectoryInfo dirDirectory = new DirectoryInfo(sFontCachePath);
                foreach (string sFileName in sFileNames)
                {
                    sListFontCacheFiles.Add(sFileName);
                    dirDirectory.GetFiles();
                }
            }

            return sListFontCacheFiles;
        }
    }
}
