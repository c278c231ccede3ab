/*
 * Starts a registry scan of the ticked areas and launches Windows tools and console commands as
 * separate processes from the panel's buttons. Handlers that need the command's text run it
 * through cmd with output redirected, then show what it printed in a message box. Other handlers
 * just start a tool and return. A daily defragmentation routine reads its settings from a
 * current-user registry key, waits, and runs defrag once per configured drive into one results
 * file. It then writes the settings, including any defaults used, back to that key.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;

namespace Welvitor.Panels
{
    /// <summary>
    /// Interaction logic for RegScanPanel.xaml
    /// </summary>
    public partial class RegScanPanel
    {
        /// <summary>
        /// Current-user key that ReadSetting reads and DefragOncePerDay writes back to after a run.
        /// </summary>
        private const string REG_PATH = @"HKEY_CURRENT_USER\Software\NavWin\Defrag";
        public static string regFile { get; set; }
        public RegScanPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Scans the areas whose boxes are ticked (the boxes stand in the order of
        /// RegistryScanner.Area), shown by the RegScanActivePanel beside this panel.
        /// </summary>
        private void Start_Clicked(object sender, RoutedEventArgs e)
        {
            // Checkbox position is the area number, so the order of the panel's children matters
            // and any extra CheckBox added to it shifts the mapping.
            var boxes = stkCheckPanel.Children.OfType<CheckBox>().ToList();
            // If the first and third boxes are ticked, i takes 0 and 2, giving areas = [(Area)0,
            // (Area)2].
            var areas = Enumerable.Range(0, boxes.Count).Where(i => boxes[i].IsChecked == true).Select(i => (RegistryScanner.Area)i).ToList();
            // With nothing ticked the scan panel is never called.
            if (areas.Count == 0)
            {
                MessageBox.Show("Please tick at least one area to scan.");
                return;
            }
            ((Panel)Parent).Children.OfType<RegScanActivePanel>().Single().Scan(areas);
        }

        private void Checkbox_Checked(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// These handlers start a tool and return at once without waiting for it or reading its
        /// output.
        /// </summary>
        private void SystemConfiguration_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start(@"C:\Windows\System32\msconfig.exe");
        }

        private void DirectXDiagnostics_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start(@"C:\Windows\System32\dxdiag.exe");
        }

        private void DeviceManager_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start(@"C:\Windows\System32\devmgmt.msc");
        }

        private void UserAccountControl_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start("UserAccountControlSettings.exe");
        }

        private void RegistryEditor_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start("regedt32.exe");
        }

        private void ResourceMonitor_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start("resmon.exe");
        }

        private void ComputerName_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start("SystemPropertiesComputerName.exe");
        }

        private void TaskManager_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start("taskmgr.exe");
        }

        private void DisplayScaling_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start("DpiScaling.exe");
        }

        private void ControlPanel_Checked(object sender, RoutedEventArgs e)
        {
            Process.Start("control.exe");
        }

        /// <summary>
        /// Imports a .reg file with reg.exe, not waiting for the import to finish.
        /// </summary>
        private static void RunRegFile(string s)
        {
           ProcessStartInfo startInfo = new ProcessStartInfo();
           startInfo.FileName = @"reg.exe";
           // Double quotes are stripped so the path cannot end the quoted argument early, and null
           // becomes an empty path: C:\app\gametweaks.reg gives IMPORT "C:\app\gametweaks.reg".
           startInfo.Arguments = "IMPORT \"" + (s ?? string.Empty).Replace("\"", string.Empty) + "\"";
           Process.Start(startInfo);
        }

        private void GameTweaks_Click(object sender, RoutedEventArgs e)
        {
           // The file is looked up next to the application's executable, not in the current
           // working directory.
           RunRegFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gametweaks.reg"));
        }

        private void Website_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("iexplore.exe", "http://www.vendor.example");

        }

        /// <summary>
        /// Flushes the DNS cache through cmd and shows the captured output.
        /// </summary>
        public void flushdns()
        {
          ProcessStartInfo proc = new ProcessStartInfo { FileName = "cmd", Arguments = "/c Ipconfig/flushdns" };
          proc.RedirectStandardOutput = true;
          // Shell execute must be off for standard output to be redirected; CreateNoWindow then
          // hides the console.
          proc.UseShellExecute = false;
          proc.CreateNoWindow = true;


          Process process = new Process();
          process.StartInfo = proc;
          process.Start();

         
          // Blocks the UI thread until the command closes its output, normally when it exits.
          string output = process.StandardOutput.ReadToEnd();

          MessageBox.Show(output);
        }

        private void FlushDns_Checked(object sender, RoutedEventArgs e)
        {
           flushdns();
        }

        public void resetlog()
        {
         
          // Same pattern as flushdns; netsh also writes its reset log to resetlog.txt in the root
          // of drive C.
          ProcessStartInfo proc = new ProcessStartInfo { FileName = "cmd", Arguments = "/c netsh int ip reset c:\\resetlog.txt" };
          proc.RedirectStandardOutput = true;
          proc.UseShellExecute = false;
          proc.CreateNoWindow = true;


          Process process = new Process();
          process.StartInfo = proc;
          process.Start();

         
          string output = process.StandardOutput.ReadToEnd();

          MessageBox.Show(output);
        }

        private void TcpIpReset_Checked(object sender, RoutedEventArgs e)
        {
            resetlog();
        }

        public void winsockreset()
        {
          // Same pattern as flushdns, resetting the Winsock catalog.
          ProcessStartInfo proc = new ProcessStartInfo { FileName = "cmd", Arguments = "/c netsh winsock reset catalog" };
          proc.RedirectStandardOutput = true;
          proc.UseShellExecute = false;
          proc.CreateNoWindow = true;


          Process process = new Process();
          process.StartInfo = proc;
          process.Start();

         
          string output = process.StandardOutput.ReadToEnd();

          MessageBox.Show(output);
        }

        private void WinsockReset_Checked(object sender, RoutedEventArgs e)
        {
            winsockreset();
        }

        private void SystemFileCheck_Checked(object sender, RoutedEventArgs e)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WindowStyle = ProcessWindowStyle.Normal;
            startInfo.FileName  = @"cmd.exe";
            // /C closes the visible console once sfc ends; nothing is captured or awaited here.
            startInfo.Arguments = @"/C sfc /scannow";
            process.StartInfo = startInfo;
            process.Start();
        }

        private void SignatureVerification_Checked(object sender, RoutedEventArgs e)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.WindowStyle = ProcessWindowStyle.Normal;
            startInfo.FileName  = @"cmd.exe";
            startInfo.Arguments = @"/C sigverif";
            process.StartInfo = startInfo;
            process.Start();

        }

        public void ReleaseIP()
        {
          // Same pattern as flushdns; releasing and renewing are separate handlers, so each shows
          // its own output.
          ProcessStartInfo proc = new ProcessStartInfo { FileName = "cmd", Arguments = "/c ipconfig /release" };
          proc.RedirectStandardOutput = true;
          proc.UseShellExecute = false;
          proc.CreateNoWindow = true;


          Process process = new Process();
          process.StartInfo = proc;
          process.Start();

         
          string output = process.StandardOutput.ReadToEnd();

          MessageBox.Show(output);
        }

        public void RenewIP()
        {
          ProcessStartInfo proc = new ProcessStartInfo { FileName = "cmd", Arguments = "/c ipconfig /renew" };
          proc.RedirectStandardOutput = true;
          proc.UseShellExecute = false;
          proc.CreateNoWindow = true;


          Process process = new Process();
          process.StartInfo = proc;
          process.Start();

         
          string output = process.StandardOutput.ReadToEnd();

          MessageBox.Show(output);
        }

        private void ReleaseIP_Checked(object sender, RoutedEventArgs e)
        {
          ReleaseIP();
        }

        private void RenewIP_Checked(object sender, RoutedEventArgs e)
        {
          RenewIP();
        }

        /// <summary>
        /// Runs defrag on one drive with -f, e.g. "c:" gives "c: -f", and saves its output to
        /// outputPath.
        /// </summary>
        private static void Defrag(string drive, string outputPath, bool appendOutput)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = @"defrag";
            startInfo.Arguments = drive + " -f";
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;

            var process = Process.Start(startInfo);
            // Read while the loop below waits, so that defrag never blocks on a full pipe.
            var outputText = process.StandardOutput.ReadToEndAsync();
            // Priority is lowered after start, so the process runs briefly at normal priority.
            process.PriorityClass = ProcessPriorityClass.BelowNormal;

            // Polls once a second; as soon as a dfrgntfs process appears, the first one is set to
            // Idle and the wait becomes blocking until defrag exits, which ends the loop.
            while (!process.HasExited)
            {
                Thread.Sleep(1000);

                var dfrgProcesses = Process.GetProcessesByName("dfrgntfs");
                if (dfrgProcesses != null && dfrgProcesses.Length > 0)
                {
                    dfrgProcesses[0].PriorityClass = ProcessPriorityClass.Idle;
                    process.WaitForExit();
                }
            }

            // Result is read only after exit, so the output text is complete.
            string output = "Defrag results for drive " + drive + "\r\n\r\n" + outputText.Result;

            // Later drives are appended after a blank line so their results stay apart from
            // earlier ones.
            if (appendOutput) File.AppendAllText(outputPath, "\r\n" + output);
            else File.WriteAllText(outputPath, output);
        }
        /// <summary>
        /// GetValue yields null when the key itself is missing and defaultValue when only the value
        /// is missing, so both cases end in the default.
        /// </summary>
        private static string ReadSetting(string key, string defaultValue)
        {
            object value = Microsoft.Win32.Registry.GetValue(REG_PATH, key, defaultValue);
            if (value == null) return defaultValue;
            return value.ToString();
        }
        /// <summary>
        /// SetValue creates the key if it does not exist yet.
        /// </summary>
        private static void WriteSetting(string key, string value)
        {
            Microsoft.Win32.Registry.SetValue(REG_PATH, key, value);
        }
        
        private static void DefragOncePerDay(string[] args)
        {
            // Dates compare as dd-MM-yyyy strings, so any second call on the same calendar day
            // returns here.
            string lastRunStr = ReadSetting("LastRunDate", "");
            string currentDate = DateTime.Now.ToString("dd-MM-yyyy");
            if (lastRunStr == currentDate) return;

            // The default "5" gives a 300000 ms sleep; a non-numeric setting makes double.Parse
            // throw before anything runs.
            double maxWaitMinutes = double.Parse(ReadSetting("MaxWaitMinutes", "5"));
            Thread.Sleep(Convert.ToInt32(60000 * maxWaitMinutes));

            // Builds the default results path, creating each folder level in turn; a ResultsPath
            // setting replaces the file path, though the folders are still created.
            string outputPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            outputPath = Path.Combine(outputPath, "NavWin");
            if (!Directory.Exists(outputPath)) Directory.CreateDirectory(outputPath);
            outputPath = Path.Combine(outputPath, "Defrag");
            if (!Directory.Exists(outputPath)) Directory.CreateDirectory(outputPath);
            outputPath = Path.Combine(outputPath, "navwin_defrag_output.txt");

            outputPath = ReadSetting("ResultsPath", outputPath);
            string defragDrivesStr = ReadSetting("DefragDrives", "c:");
            // Drives are split on single spaces, e.g. "c: d:" gives ["c:", "d:"]; a double space
            // yields an empty entry that is passed on as is.
            var defragDrives = defragDrivesStr.Split(' ');

            // The first drive overwrites the file and every later drive appends to it.
            bool appendOutput = false;
            foreach (var drive in defragDrives)
            {
                if (defragDrives.Length > 0)
                {
                    Defrag(drive, outputPath, appendOutput);
                    appendOutput = true;
                }
            }

            // Settings are stored only after all drives finish, so an exception earlier leaves
            // LastRunDate unchanged and a later call that day runs again; the defaults used are
            // saved too.
            Microsoft.Win32.Registry.SetValue(REG_PATH, "LastRunDate", currentDate);
            Microsoft.Win32.Registry.SetValue(REG_PATH, "MaxWaitMinutes", maxWaitMinutes.ToString());
            Microsoft.Win32.Registry.SetValue(REG_PATH, "ResultsPath", outputPath);
            Microsoft.Win32.Registry.SetValue(REG_PATH, "DefragDrives", defragDrivesStr);
        }

        private void DiskDefragmenter_Checked(object sender, RoutedEventArgs e)
        {
            // Blocks the UI thread until the defrag window is closed.
            Process.Start("defrag").WaitForExit();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            
        }

        private void ProgressBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            
        }

        private void Home_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("iexplore.exe", "http://www.vendor.example/");
        }

        private void Support_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("iexplore.exe", "http://www.vendor.example");
        }

        private void Donate_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("iexplore.exe", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON_ID");
        }
    }
}
