using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrimeLor;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class CleanUpTests : IDisposable
    {
        readonly Form1 main;
        readonly Clean_up page;
        readonly string internetFiles, prefetch, thumbnails;

        public CleanUpTests()
        {
            main = Brime.Start();
            internetFiles = Brime.Files(Path.Combine(Brime.LocalAppData, "Microsoft", "Windows", "Temporary Internet Files"), 2);
            thumbnails = Brime.Files(Path.Combine(Brime.LocalAppData, "Microsoft", "Windows", "Explorer"), 1);
            prefetch = Brime.Files(Path.Combine(Brime.WindowsDir, "Prefetch"), 3);
            main.btn_clean_up.PerformClick();
            page = (Clean_up)main.pnl_clean_dashboard.Controls[0];
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(Path.Combine(Brime.LocalAppData, "Microsoft"), true);
        }

        T F<T>(string name) => Brime.Field<T>(page, name);

        void CheckUpNow()
        {
            Brime.Click(F<Button>("btn_checkup_now"));
            Assert.True(UI.Pump(() => F<Label>("lbl_path").Text.StartsWith("successfully Scan Completed"), 60000));
        }

        [Fact]
        public void CheckUpNow_CountsEachRowAndRecordsTheScan()
        {
            CheckUpNow();
            Assert.Equal("(2 Item Found)", F<Label>("lbl_count_temp").Text);
            Assert.Equal("(3 Item Found)", F<Label>("lb_count_temp_expl").Text);
            Assert.Equal("(1 Item Found)", F<Label>("lbl_count_thumb").Text);
            Assert.Equal("6 error found", F<Label>("lbl_total_count").Text);
            Assert.Equal(new[] { "2", "3", "1" }, new[] { "er_cnt_int_tempfile", "er_cnt_temp_exp", "er_cnt_thumb" }.Select(n => Brime.Value(n)));
            Assert.Equal("Check up", Brime.Value("last time scan check"));
            string date = Brime.Value("last time scan date");

            main.btn_clean_up.PerformClick();   // reopened: the last scan shows
            var reopened = (Clean_up)main.pnl_clean_dashboard.Controls[0];
            Assert.Equal(date, Brime.Field<Label>(reopened, "lbl_2nd_history_sys_scan").Text);
        }

        [Fact]
        public void ExplorerClean_DeletesTemporaryAndThumbnailFilesAndStoresTheCount()
        {
            CheckUpNow();
            var temp = Brime.Files(Path.Combine(Brime.WindowsDir, "Temp"), 2);
            Brime.Click(F<Button>("btn_fix_explorer"));
            Assert.True(UI.Pump(() => F<Label>("lbl_path").Text == "successfully Item Cleaned", 30000));
            Assert.Empty(Directory.GetFiles(prefetch));
            Assert.Empty(Directory.GetFiles(temp));
            Assert.Empty(Directory.GetFiles(thumbnails));
            Assert.Equal("3", Brime.Value("fix_explorere", Brime.Protection + @"\fix"));
            Assert.Equal("Cleaned", F<Label>("lb_count_temp_expl").Text);
        }

        [Fact]
        public void ExplorerClean_OnXP_LeavesTheRestOfTheWindowsDataFolder()
        {
            Brime.MachineIs("Microsoft Windows XP Professional");
            var userData = Path.Combine(Brime.LocalAppData, "Microsoft", "Windows", "UsrClass.dat");
            File.WriteAllText(userData, "x");
            CheckUpNow();
            Brime.Click(F<Button>("btn_fix_explorer"));
            Assert.True(UI.Pump(() => F<Label>("lbl_path").Text == "successfully Item Cleaned", 30000));
            Assert.Empty(Directory.GetFiles(thumbnails));
            Assert.True(File.Exists(userData));
        }

        [Fact]
        public void TrialEnded_EachCleanShowsTheTrialWindowAndDeletesNothing()
        {
            CheckUpNow();
            Brime.ProtectionKey().SetValue("status_details", 3986841);
            foreach (var button in new[] { "btn_fix_explorer", "btn_temp_clean", "btn_mru" })
                Assert.Equal(typeof(trial_period_form), Shown(() => Brime.Click(F<Button>(button))));
            Assert.Equal(3, Directory.GetFiles(prefetch).Length);
            Assert.Equal(2, Directory.GetFiles(internetFiles).Length);
        }

        static Type Shown(Action action)
        {
            Type shown = null;
            UI.Dialogs(action, DialogResult.Cancel, f => { shown = f.GetType(); Brime.Scanned(f); });
            return shown;
        }

        [Fact]
        public void SystemOptimization_CountsItsRowsThenCleanNowStarts()
        {
            Brime.Click(F<PictureBox>("pic_memory_optimize"));
            Assert.True(UI.Pump(() => F<Button>("btn_clean_mem_optim").Visible, 60000));
            Assert.Equal("(3 Item Found)", F<Label>("lbl_count_prefetch_memory").Text);
            Assert.Equal("(1 Item Found)", F<Label>("lbl_count_thumbalin").Text);

            // The clean chain starts at the Recent row, whose folder Mono reports as "" (README).
            Brime.Click(F<Button>("btn_clean_mem_optim"));
            Assert.False(F<Button>("btn_clean_mem_optim").Visible);
            Assert.Equal("Please Wait", F<Label>("lbl_path").Text);
            UI.Pump(() => !F<System.ComponentModel.BackgroundWorker>("bck_rec_mem_clean").IsBusy);
        }

        [Fact]
        public void StartupTile_ListsTheRunEntriesAndRemovesTheSelectedOne()
        {
            using (var run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                run.SetValue("TestTool", "/opt/testtool --quiet");
            Brime.Click(F<PictureBox>("pic_disk_defragment"));
            var startup = (Startup)F<Panel>("pnl_clean_dashboard").Controls[0];
            var item = startup.lv_startup.Items.Cast<ListViewItem>().Single(i => i.Text == "TestTool");
            Assert.Equal("/opt/testtool --quiet", item.SubItems[1].Text);
            item.Selected = true;
            startup.btn_remove.PerformClick();
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("TestTool"));
            Assert.DoesNotContain(startup.lv_startup.Items.Cast<ListViewItem>(), i => i.Text == "TestTool");
        }

        [Fact]
        public void ServiceTile_ListsServicesWithStartTypeAndChangesIt()
        {
            using (var service = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\TestSvc"))
            {
                service.SetValue("Start", 2, RegistryValueKind.DWord);
                service.SetValue("DisplayName", "Test service");
            }
            Brime.Click(F<PictureBox>("pic_service_optimizetion"));
            var services = (Service)F<Panel>("pnl_clean_dashboard").Controls[0];
            // Mono's registry keeps key names in lower case.
            var item = services.lv_services.Items.Cast<ListViewItem>().Single(i => i.Text.Equals("TestSvc", StringComparison.OrdinalIgnoreCase));
            Assert.Equal("Automatic", item.SubItems[2].Text);
            item.Selected = true;
            services.cmb_start_type.SelectedItem = "Disabled";
            services.btn_apply.PerformClick();
            Assert.Equal(4, Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\TestSvc").GetValue("Start"));
        }

        [Fact]
        public void BootUpAndShutdownTiles_RunTheirScriptAndEnableThePageWhenTheProgressEnds()
        {
            var log = Path.Combine(UI.TempDir(), "stubs.log");
            Environment.SetEnvironmentVariable("STUB_LOG", log);
            var dashboard = F<Panel>("pnl_clean_dashboard");
            F<Timer>("timer1").Interval = 5;
            Brime.Click(F<PictureBox>("pic_box_addone"));
            Assert.False(dashboard.Enabled);
            Assert.True(UI.Pump(() => dashboard.Enabled));
            Assert.Equal("Boot UP Optimize Sucessfully completed", F<Label>("label2").Text);
            Assert.True(UI.Pump(() => File.Exists(log)));
            Assert.Contains("boot up optimize.bat", File.ReadAllText(log));

            F<Timer>("timer2").Interval = 5;
            Brime.Click(F<PictureBox>("pic_box_startup"));   // the Shutdown tile
            Assert.True(UI.Pump(() => dashboard.Enabled && F<Label>("lbl_path").Text.StartsWith("Shutdown time Boot Sucessfully completed")));
            Assert.True(UI.Pump(() => File.ReadAllText(log).Contains("shutdown_boot.bat")));
        }

        [Fact]
        public void HomeAndBack_ReturnToTheStartPage()
        {
            Brime.Click(F<PictureBox>("pic_disk_defragment"));
            Assert.IsType<Startup>(F<Panel>("pnl_clean_dashboard").Controls[0]);
            F<Button>("button2").PerformClick();
            Assert.Contains(F<Button>("btn_checkup_now"), F<Panel>("pnl_clean_dashboard").Controls.Cast<Control>());
        }
    }
}
