using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrimeLor;
using BrimeLor.CleanUP;
using Xunit;

namespace Tests
{
    public class OneClickOptimizerTests : IDisposable
    {
        readonly Form1 main = Brime.Start();
        readonly string internetFiles, prefetch, thumbnails;
        _1clickoptimizer page;

        public OneClickOptimizerTests()
        {
            // Fixtures: 2 internet files, 1 thumbnail and 3 prefetch files.
            internetFiles = Brime.Files(Path.Combine(Brime.LocalAppData, "Microsoft", "Windows", "Temporary Internet Files"), 2);
            thumbnails = Brime.Files(Path.Combine(Brime.LocalAppData, "Microsoft", "Windows", "Explorer"), 1);
            prefetch = Brime.Files(Path.Combine(Brime.WindowsDir, "Prefetch"), 3);
        }

        public void Dispose()
        {
            main.Dispose();
            // The constructor creates this folder, and its files would otherwise carry over into
            // the next test.
            Directory.Delete(Path.Combine(Brime.LocalAppData, "Microsoft"), true);
        }

        T F<T>(string name) => Brime.Field<T>(page, name);

        void Open()
        {
            main.btn_clean_up.PerformClick();   // Clean Up has a pnl_clean_dashboard of its own
            var cleanUp = main.pnl_clean_dashboard.Controls[0];
            main.btn_one_click.PerformClick();
            page = (_1clickoptimizer)main.pnl_clean_dashboard.Controls[0];
            // The optimizer must land in the main window's panel, not in Clean Up's panel of the
            // same name.
            Assert.Empty(Brime.Field<Panel>(cleanUp, "pnl_clean_dashboard").Controls.OfType<_1clickoptimizer>());
            // The scan runs in the background. Wait up to a minute for its closing text.
            Assert.True(UI.Pump(() => F<Label>("lbl_path").Text.StartsWith("successfully Scan Completed"), 60000));
        }

        [Fact]
        public void Opening_ScansEachRow()   // the internet row reads InternetCache, "" under Mono
        {
            Open();
            // Only the 3 prefetch files are counted, as the internet row finds nothing under Mono.
            Assert.Equal("(3 Item Found)", F<Label>("lb_count_temp_expl").Text);
            Assert.Equal("(1 Item Found)", F<Label>("lbl_count_thumb").Text);
            Assert.Equal("3", Brime.Value("er_cnt_temp_exp"));
        }

        [Fact]
        public void ExplorerClean_DeletesItsRowsFiles()
        {
            Open();
            Brime.Click(F<Button>("btn_fix_explorer"));
            Assert.True(UI.Pump(() => F<Label>("lb_count_temp_expl").Text == "Cleaned", 30000));
            Assert.Empty(Directory.GetFiles(prefetch));
            Assert.Empty(Directory.GetFiles(thumbnails));
        }

        [Fact]
        public void ExplorerClean_OnXP_LeavesTheRestOfTheWindowsDataFolder()
        {
            // On XP the clean removes the thumbnails but must keep UsrClass.dat in the parent
            // Windows folder.
            Brime.MachineIs("Microsoft Windows XP Professional");
            var userData = Path.Combine(Brime.LocalAppData, "Microsoft", "Windows", "UsrClass.dat");
            File.WriteAllText(userData, "x");
            Open();
            Brime.Click(F<Button>("btn_fix_explorer"));
            Assert.True(UI.Pump(() => F<Label>("lb_count_temp_expl").Text == "Cleaned", 30000));
            Assert.Empty(Directory.GetFiles(thumbnails));
            Assert.True(File.Exists(userData));
        }

        [Fact]
        public void TrialEnded_EachCleanShowsTheTrialWindowAndDeletesNothing()
        {
            Open();
            // Set after Open so the scan still completes. This is the same value TrialTests uses
            // for an ended trial.
            Brime.ProtectionKey().SetValue("status_details", 3986841);
            foreach (var button in new[] { "btn_fix_explorer", "btn_temp_clean", "btn_mru" })
            {
                Type shown = null;
                UI.Dialogs(() => Brime.Click(F<Button>(button)), DialogResult.Cancel, f => { shown = f.GetType(); Brime.Scanned(f); });
                Assert.Equal(typeof(trial_period_form), shown);
            }
            // The counts still equal the fixtures, so nothing was deleted.
            Assert.Equal(3, Directory.GetFiles(prefetch).Length);
            Assert.Equal(2, Directory.GetFiles(internetFiles).Length);
        }
    }
}
