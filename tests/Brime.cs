using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrimeLor;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>Starts BrimeLor's main window as Program.Main does, on folders and registry values made here.</summary>
    static class Brime
    {
        public const string Protection = @"Software\VN-PC-Security\Protection";
        /// <summary>The folder that SYSTEMROOT names for the test.</summary>
        public static string WindowsDir;

        /// <summary>Sets the Windows product name, SYSTEMROOT and the Protection branch, then opens Form1.</summary>
        public static Form1 Start(string productName = "Windows 7 Professional")
        {
            if (!linked)
            {
                // As the README's start command does: Windows' programs and the product's scripts
                // where Mono looks for C:\Windows\..., and stand-ins on PATH.
                foreach (var windows in new[] { "Windows", "WINDOWS" })
                    Run("sh", "-c \"mkdir -p /" + windows + " && cp -rsf '" + UI.Root + "/stubs/" + windows + "/.' /" + windows + "/\"");
                Environment.SetEnvironmentVariable("PATH", Path.Combine(UI.Root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
                linked = true;
            }
            MachineIs(productName);
            WindowsDir = UI.TempDir();
            foreach (var folder in new[] { "Temp", "Prefetch", "Logs" })
                Directory.CreateDirectory(Path.Combine(WindowsDir, folder));
            Environment.SetEnvironmentVariable("SYSTEMROOT", WindowsDir);
            Environment.SetEnvironmentVariable("TEMP", Directory.CreateDirectory(Path.Combine(WindowsDir, "UserTemp")).FullName);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\VN-PC-Security", false);
            Module.registryentry();
            Module.objFrm1 = new Form1();
            Module.objFrm1.Show();
            return Module.objFrm1;
        }

        static bool linked;

        /// <summary>Sets the Windows product name that the program reads at its start, and reads it.</summary>
        public static void MachineIs(string productName)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows NT\CurrentVersion"))
                key.SetValue("ProductName", productName);
            Module.GetMachineInfo();
        }

        public static void Run(string file, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }))
                p.WaitForExit();
        }

        public static string LocalAppData => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        public static RegistryKey ProtectionKey() => Registry.CurrentUser.OpenSubKey(Protection, true);

        /// <summary>Makes count files in a folder below dir and returns the folder.</summary>
        public static string Files(string dir, int count)
        {
            Directory.CreateDirectory(dir);
            for (int i = 0; i < count; i++) File.WriteAllText(Path.Combine(dir, "f" + i + ".tmp"), "x");
            return dir;
        }

        /// <summary>The first control of type T below root.</summary>
        public static T Find<T>(Control root) where T : Control =>
            root.Controls.OfType<T>().FirstOrDefault() ?? root.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);

        /// <summary>
        /// Waits for the trial window's scan to end (Rescan shows again): closing it while its
        /// workers still write to it can bring Mono down.
        /// </summary>
        public static bool Scanned(Form trial) => UI.Pump(() => Field<LinkLabel>(trial, "lnk_recsan").Visible && Field<Label>(trial, "issus_path").Text == "Successfully Scan Completed", 30000);

        /// <summary>A private field of the page (its controls are private).</summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(owner);

        public static string Value(string name, string sub = Protection) => Registry.CurrentUser.OpenSubKey(sub)?.GetValue(name) as string;

        /// <summary>Raises a control's Click, as a click on it does (PictureBox tiles and buttons alike).</summary>
        public static void Click(Control c) => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
    }
}
