/*
 * Shows the progress of a registry scan that runs on a background thread. Scan starts the worker
 * and a 250 ms dispatcher timer, and each tick ShowProgress reads the scanner's counters and match
 * list and redraws the bars and text. When the worker ends, it posts back to the UI thread to stop
 * the timer and clock and draw a final frame. A new Scan call replaces the scanner field, so a
 * worker from an older scan finds itself stale and leaves the display alone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Welvitor.Panels
{
    /// <summary>
    /// Interaction logic for RegScanActivePanel.xaml
    /// </summary>
    public partial class RegScanActivePanel
    {
        public RegScanActivePanel()
        {
            InitializeComponent();
            timer.Tick += ShowProgress;
        }
        private RegistryScanner scanner;
        private IList<RegistryScanner.Area> areas;
        private readonly Stopwatch elapsed = new Stopwatch();
        private readonly DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(250) };

        /// <summary>
        /// Runs the registry scan of the given areas on another thread, showing its progress here
        /// until it ends or Cancel is pressed.
        /// </summary>
        public void Scan(IList<RegistryScanner.Area> areas)
        {
            // The previous scan is cancelled so that two scans do not feed this panel at once; the
            // field is null before the first scan.
            scanner?.Cancel();
            // The local copy lets the worker later compare itself with the field.
            var scan = scanner = new RegistryScanner();
            this.areas = areas;
            foreach (var bar in AreaBars()) { bar.IsIndeterminate = false; bar.Value = 0; }
            elapsed.Restart();
            timer.Start();
            new Thread(() =>
            {
                scan.Scan(areas);
                Dispatcher.BeginInvoke((Action)(() =>
                {
                    // A newer Scan call has replaced the field, so this result is stale and the
                    // new scan's timer must keep running.
                    if (scan != scanner) return;
                    // Stopping the timer before the last redraw makes running read false, so no
                    // bar stays indeterminate.
                    timer.Stop();
                    elapsed.Stop();
                    ShowProgress(null, null);
                }));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Indexed by the Area value cast to int, so this order must match the enum.
        /// </summary>
        private ProgressBar[] AreaBars() => new ProgressBar[] { prgControlScan, prgUserScan, prgSoftwareScan, prgFontScan, prgHelpScan, prgLibrariesScan, prgStartupScan, prgUninstallScan, prgVdmScan, prgHistoryScan, prgDeepScan, prgMruScan };

        private void ShowProgress(object sender, EventArgs e)
        {
            int done = scanner.AreasDone;
            bool running = timer.IsEnabled;
            var bars = AreaBars();
            for (int i = 0; i < areas.Count; i++)
            {
                // Bars before index done show full, the bar at done spins while the scan runs, and
                // later bars show empty.
                bars[(int)areas[i]].IsIndeterminate = running && i == done;
                bars[(int)areas[i]].Value = i < done ? 100 : 0;
            }
            // For example, 3 of 4 areas done gives 75.
            prgMain.Value = 100.0 * done / areas.Count;
            txtScanPhase.Text = scanner.CurrentArea + " Scan";
            txtScanDescription.Text = RegistryScanner.Descriptions[(int)scanner.CurrentArea];
            RegistryScanner.Match last;
            // The count and the last match are read under one lock so that they agree with each
            // other.
            lock (scanner.Matches)
            {
                txtMatchCount.Text = "Problems found: " + scanner.Matches.Count;
                last = scanner.Matches.Count > 0 ? scanner.Matches[scanner.Matches.Count - 1] : null;
            }
            txtLastMatch.Text = last == null ? "" : "Last problem: " + last.Key + " : " + last.Value + " names missing " + last.Path;
            string key = scanner.CurrentKey;
            // "HKEY_CURRENT_USER\Software" gives "HKEY_CURRENT_USER".
            txtScanningHive.Text = "Hive: " + key.Split('\\')[0];
            txtScanningKey.Text = "Key: " + key;
            txtKeyCount.Text = "Keys scanned: " + scanner.KeyCount;
            txtSegmentsScanned.Text = "Segments scanned: " + done;
            txtSegmentsRemaining.Text = "Segments remaining: " + (areas.Count - done);
            txtTimeElapsed.Text = "Time elapsed: " + elapsed.Elapsed.ToString(@"mm\:ss");
        }

        /// <summary>
        /// Handles the Cancel button: stops the scan, and the panel keeps what it had reached.
        /// </summary>
        private void Cancel_Clicked(object sender, RoutedEventArgs e)
        {
            scanner?.Cancel();
        }
    }
}
