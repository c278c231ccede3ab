using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Welvitor
{
    /// <summary>
    /// The registry scan of RegScanPanel: walks the areas one after another and collects the values
    /// that name a rooted file or folder that does not exist. Nothing is changed. Its state is read
    /// by RegScanActivePanel while the scan runs on another thread.
    /// </summary>
    public class RegistryScanner
    {
        /// <summary>The areas, in the order of RegScanPanel's check boxes.</summary>
        public enum Area { Control, User, Software, Font, Help, Library, Startup, Uninstall, VDM, History, Deep, MRU }

        public static readonly string[] Descriptions =
        {
            "ActiveX and COM components whose server file is missing",
            "User shell folders that no longer exist",
            "Application paths that point to missing programs",
            "Fonts whose file is missing",
            "Help files that no longer exist",
            "Shared libraries that are missing",
            "Startup programs that no longer exist",
            "Uninstall entries whose folder or icon is missing",
            "Virtual device drivers that are missing",
            "Typed Explorer paths that no longer exist",
            "Every value of the current user's software that names a missing file",
            "Run dialog entries that name missing programs",
        };

        public class Match
        {
            public string Key, Value, Path;
        }

        public readonly List<Match> Matches = new List<Match>();
        public volatile string CurrentKey = "";
        public volatile int KeyCount, AreasDone;
        public volatile Area CurrentArea;
        private volatile bool cancelled;

        public void Cancel() => cancelled = true;

        /// <summary>Scans the areas one after another until the last one is done or Cancel is called.</summary>
        public void Scan(IEnumerable<Area> areas)
        {
            foreach (Area area in areas)
            {
                if (cancelled) return;
                CurrentArea = area;
                Scan(area);
                if (!cancelled) AreasDone++;
            }
        }

        private void Scan(Area area)
        {
            const string Windows = @"SOFTWARE\Microsoft\Windows\CurrentVersion\", Explorer = @"Software\Microsoft\Windows\CurrentVersion\Explorer\";
            switch (area)
            {
                case Area.Control: SubKeys(Registry.ClassesRoot, "CLSID", @"\InprocServer32", ""); break;
                case Area.User: Check(Registry.CurrentUser, Explorer + "Shell Folders"); break;
                case Area.Software: SubKeys(Registry.LocalMachine, Windows + "App Paths", "", ""); break;
                case Area.Font: Check(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Fonts", null, (name, data) => data.IndexOf('\\') < 0 ? @"%WINDIR%\Fonts\" + data : data); break;
                case Area.Help: Check(Registry.LocalMachine, @"SOFTWARE\Microsoft\Windows\Help", null, (name, data) => data.TrimEnd('\\') + "\\" + name); break;
                case Area.Library: Check(Registry.LocalMachine, Windows + "SharedDLLs", null, (name, data) => name); break;
                case Area.Startup:
                    Check(Registry.CurrentUser, Windows + "Run");
                    Check(Registry.LocalMachine, Windows + "Run");
                    break;
                case Area.Uninstall: SubKeys(Registry.LocalMachine, Windows + "Uninstall", "", "InstallLocation", "DisplayIcon"); break;
                case Area.VDM: Check(Registry.LocalMachine, @"SYSTEM\CurrentControlSet\Control\VirtualDeviceDrivers", new[] { "VDD" }); break;
                case Area.History: Check(Registry.CurrentUser, Explorer + "TypedPaths"); break;
                case Area.Deep: Check(Registry.CurrentUser, "Software", null, null, true); break;
                case Area.MRU: Check(Registry.CurrentUser, Explorer + "RunMRU"); break;
            }
        }

        /// <summary>Checks the given values of each sub-key of path (followed by sub).</summary>
        private void SubKeys(RegistryKey hive, string path, string sub, params string[] names)
        {
            using (RegistryKey key = Open(hive, path))
                if (key != null)
                    foreach (string name in key.GetSubKeyNames())
                        Check(hive, path + "\\" + name + sub, names);
        }

        /// <summary>
        /// Checks the values of one key (all of them when names is null); pathOf makes the path from
        /// a value's name and text where the text alone is not it. Deep goes on into every sub-key.
        /// </summary>
        private void Check(RegistryKey hive, string path, string[] names = null, Func<string, string, string> pathOf = null, bool deep = false)
        {
            if (cancelled) return;
            using (RegistryKey key = Open(hive, path))
            {
                if (key == null) return;
                CurrentKey = key.Name;
                KeyCount++;
                foreach (string name in names ?? key.GetValueNames())
                {
                    object value = key.GetValue(name);
                    foreach (string data in value as string[] ?? new[] { value as string ?? "" })
                    {
                        string file = FilePath(pathOf == null ? data : pathOf(name, data));
                        if (file != null && !File.Exists(file) && !Directory.Exists(file))
                            lock (Matches) Matches.Add(new Match { Key = key.Name, Value = name, Path = file });
                    }
                }
                if (deep)
                    foreach (string sub in key.GetSubKeyNames())
                        Check(hive, path + "\\" + sub, null, null, true);
            }
        }

        /// <summary>A key that the user may not read is skipped.</summary>
        private static RegistryKey Open(RegistryKey hive, string path)
        {
            try { return hive.OpenSubKey(path); }
            catch (System.Security.SecurityException) { return null; }
        }

        /// <summary>
        /// The rooted file or folder that a value names, after its %variables% are expanded and its
        /// quotes and the arguments after the program dropped; null when it names none.
        /// </summary>
        private static string FilePath(string text)
        {
            text = Environment.ExpandEnvironmentVariables(text).Trim();
            if (text.StartsWith("\""))
            {
                int end = text.IndexOf('"', 1);
                text = end < 0 ? text.Substring(1) : text.Substring(1, end - 1);
            }
            else if (!File.Exists(text) && !Directory.Exists(text))
            {
                var program = Regex.Match(text, @"^.+?\.\w+(?=[\s,])");
                if (program.Success) text = program.Value;
            }
            return text != "" && text.IndexOfAny(Path.GetInvalidPathChars()) < 0 && Path.IsPathRooted(text) ? text : null;
        }
    }
}
