using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BrimeLor;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class MainWindowTests : IDisposable
    {
        readonly Form1 main = Brime.Start();

        public void Dispose() => main.Dispose();

        [Fact]
        public void Start_CreatesTheProtectionBranchAndEachHeaderButtonShowsItsPage()
        {
            Assert.NotNull(Brime.ProtectionKey());
            Assert.Equal("Windows 7 Professional", Module.MachineOS);

            main.btn_clean_up.PerformClick();
            Assert.IsType<Clean_up>(Assert.Single(main.pnl_clean_dashboard.Controls));
            main.btn_one_click.PerformClick();
            Assert.IsType<BrimeLor.CleanUP._1clickoptimizer>(main.pnl_clean_dashboard.Controls[0]);
            main.btn_internet.PerformClick();
            Assert.IsType<BrimeLor.internet_optimize.UC_ISecurityMain>(main.pnl_clean_dashboard.Controls[0]);
            main.btn_maintenance.PerformClick();
            Assert.IsType<Maintenance>(Assert.Single(main.pnl_clean_dashboard.Controls));

            var dialogs = new List<Type>();
            UI.Dialogs(() => main.btn_website_block.PerformClick(), DialogResult.Cancel, f => dialogs.Add(f.GetType()));
            UI.Dialogs(() => main.btn_master_password.PerformClick(), DialogResult.Cancel, f => dialogs.Add(f.GetType()));
            Assert.Equal(new[] { typeof(BrimeLor.Website_block.Password_panel), typeof(BrimeLor.Website_block.password_create_panel) }, dialogs);
        }

        [Fact]
        public void GetStatus_OneSuccessRowOrOneGrowingErrorRowPerError()
        {
            var ok = Module.GetStatus(new List<string>());
            Assert.Equal(new object[] { "S", "Successfully Deleted" }, ok.Rows[0].ItemArray);
            Assert.Single(ok.Rows);

            var failed = Module.GetStatus(new List<string> { "a", "b" });
            Assert.Equal(new object[] { "E", "a" + Environment.NewLine }, failed.Rows[0].ItemArray);
            Assert.Equal(new object[] { "E", "ab" + Environment.NewLine }, failed.Rows[1].ItemArray);
        }

        [Fact]
        public void ValidateInstallation_TrueOnlyInsideTheValidityWindow()
        {
            string Date(DateTime d) => d.Day + "/" + d.Month + "/" + d.Year;
            Module.strInstalledDate = Date(DateTime.Today.AddDays(-10));
            Module.ValidityDays = 0;
            Assert.False(Module.ValidateInstallation());
            Module.ValidityDays = 30;
            Assert.True(Module.ValidateInstallation());
            Module.ValidityDays = 5;
            Assert.False(Module.ValidateInstallation());
            Module.strInstalledDate = Date(DateTime.Today.AddDays(1));
            Assert.False(Module.ValidateInstallation());
        }

        [Fact]
        public void SetUserID_WritesOnlyWhenTheKeyExists()
        {
            const string sub = @"SOFTWARE\AllInOnePCSecurity";
            Registry.LocalMachine.DeleteSubKeyTree(sub, false);
            Module.SetUserID("u1");
            Assert.Null(Registry.LocalMachine.OpenSubKey(sub));

            Registry.LocalMachine.CreateSubKey(sub).Close();
            Module.SetUserID("u1");
            Module.SetUserID("u2");
            using (var key = Registry.LocalMachine.OpenSubKey(sub))
                Assert.Equal("u2", key.GetValue("UserID"));
        }

        [Fact]
        public void ThreadSafeSetters_WorkFromAWorkerThroughTheMainWindow()
        {
            var label = new Label();
            var bar = new ProgressBar { Maximum = 100 };
            main.Controls.Add(label);
            main.Controls.Add(bar);
            var worker = new Thread(() =>
            {
                Module.SetLabelValue_ThreadSafe(label, "scanned");
                Module.SetProgressMax_ThreadSafe(bar, 10);
                Module.SetProgress_ThreadSafe(bar, 2.9);
            });
            worker.Start();
            UI.Pump(() => !worker.IsAlive);
            Assert.Equal("scanned", label.Text);
            Assert.Equal(10, bar.Maximum);
            Assert.Equal(2, bar.Value);
            Module.SetProgress_ThreadSafe(bar, 20);   // past Maximum: the bar is full
            Assert.Equal(10, bar.Value);
        }
    }
}
