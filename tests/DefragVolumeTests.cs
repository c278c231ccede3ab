using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DefragVolume;
using Xunit;

namespace Tests
{
    public class DefragVolumeTests : IDisposable
    {
        readonly frmDefragmentation form = new frmDefragmentation();

        public DefragVolumeTests()
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(UI.Root, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // The test host is not started with "InstaClean.exe", so the form's Load asks the
            // application to exit; the test holds the form open instead.
            form.FormClosing += (s, e) => e.Cancel = !allowClose;
            form.Show();
            allowClose = true;
        }

        bool allowClose;

        public void Dispose() => form.Dispose();

        void SelectFirstDrive()
        {
            Assert.NotEmpty(form.ListView1.Items);
            form.ListView1.Items[0].Selected = true;
            Application.DoEvents();
        }

        [Fact]
        public void Start_RunsOnlyWithTheInstaCleanArgument()
        {
            // Started from its own output folder, where its .exe.config is.
            var configuration = Path.GetFileName(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)));
            var exe = Path.Combine(UI.Root, "DefragVolume", "bin", configuration, "net48", "DefragVolume.exe");
            using (var withArg = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" InstaClean.exe") { UseShellExecute = false }))
            using (var without = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\"") { UseShellExecute = false }))
            {
                Assert.True(without.WaitForExit(30000));
                Assert.False(withArg.WaitForExit(3000));
                withArg.Kill();
            }
        }

        [Fact]
        public void Start_ListsFixedDrivesWithSizes()
        {
            var row = form.ListView1.Items[0];
            Assert.Equal("Fixed", row.SubItems[1].Text);
            Assert.EndsWith(" GB", row.SubItems[3].Text);
            Assert.EndsWith(" %", row.SubItems[5].Text);
        }

        [Fact]
        public void Analyze_ShowsTheDefragmenterLinesAndMarksTheRow()
        {
            Assert.Empty(UI.Dialogs(() => form.btnAnalyze.PerformClick()));   // nothing selected
            SelectFirstDrive();
            var captions = UI.Dialogs(() =>
            {
                form.btnAnalyze.PerformClick();
                UI.Pump(() => form.lblStatus.Text.Contains("Analysis of"));
            });
            Assert.Contains("Free space", form.lblStatus.Text);
            Assert.StartsWith("Disk Defragmentation|Analysis is complete for: ", Assert.Single(captions));
            Assert.Equal("Analyzed", form.ListView1.Items[0].SubItems[1].Text);
            Assert.True(form.btnDefragment.Enabled);
        }

        /// <summary>Puts a defragmenter written from script first on PATH while action runs.</summary>
        static void WithDefragmenter(string script, Action action)
        {
            var dir = UI.TempDir();
            File.WriteAllText(Path.Combine(dir, "defrag"), "#!/bin/sh\n" + script);
            Process.Start("chmod", "+x " + Path.Combine(dir, "defrag")).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
            try { action(); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void Defragment_FillsTheBarThenEnablesTheReport()
        {
            Assert.Empty(UI.Dialogs(() => form.btnDefragment.PerformClick()));   // nothing selected
            Assert.False(form.Timer1.Enabled);
            SelectFirstDrive();
            form.Timer1.Interval = 10;
            var captions = UI.Dialogs(() =>
            {
                form.btnDefragment.PerformClick();
                UI.Pump(() => form.setstatus.Text.EndsWith("defragment Files completed"));
            });
            Assert.StartsWith("Disk Defragmentation|Defragmentation is complete for ", Assert.Single(captions));
            Assert.Equal("Defragment", form.ListView1.Items[0].SubItems[1].Text);
            Assert.Equal(0, form.ProgressBar1.Value);
            Assert.True(form.btnViewReport.Enabled);
        }

        [Fact]
        public void Defragment_ReportsCompletionOnlyWhenTheDefragmenterHasEnded()
        {
            SelectFirstDrive();
            form.Timer1.Interval = 10;
            string status = null;
            WithDefragmenter("for i in 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15; do echo \"pass $i\"; sleep 0.1; done\necho done\n", () =>
                UI.Dialogs(() =>
                {
                    form.btnDefragment.PerformClick();
                    UI.Pump(() => form.setstatus.Text.EndsWith("defragment Files completed"));
                }, seen: f => status = form.lblStatus.Text));
            Assert.EndsWith("done\r\n", status);
        }

        [Fact]
        public void ViewReport_ShowsTheTextFromTheAnalysisReportHeading()
        {
            form.ListView1.Items[0].SubItems[1].Text = "Analyzed";
            SelectFirstDrive();
            string report = null;
            UI.Dialogs(() => form.btnViewReport.PerformClick(), seen: f => report = ((frmDefragmentationReport)f).RichTextBox1.Text);
            Assert.StartsWith("Analysis Report", report);
            Assert.Contains("Total size", report);
        }

        [Theory]
        [InlineData("Analyzed", true, false, true)]
        [InlineData("Defragment", true, false, false)]
        [InlineData("Fixed", false, true, true)]
        public void SelectingARow_SetsTheButtonsFromItsState(string state, bool report, bool analyze, bool defrag)
        {
            form.ListView1.Items[0].SubItems[1].Text = state;
            SelectFirstDrive();
            Assert.Equal(new[] { report, analyze, defrag }, new[] { form.btnViewReport.Enabled, form.btnAnalyze.Enabled, form.btnDefragment.Enabled });
        }

        [Fact]
        public void Close_AsksBeforeQuitting()
        {
            UI.Dialogs(() => form.btnClose.PerformClick(), DialogResult.No);
            Assert.True(form.Visible);
            UI.Dialogs(() => form.btnClose.PerformClick(), DialogResult.Yes);
            Assert.False(form.Visible);
        }
    }
}
