using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrimeLor;
using BrimeLor.internet_optimize;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>Firefox registered in the registry, with a profile under APPDATA and a cache under the local application data.</summary>
    public class InternetOptimizationTests : IDisposable
    {
        readonly Form1 main = Brime.Start();
        readonly string profile, cache;

        public InternetOptimizationTests()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Clients\StartMenuInternet", false);
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Clients\StartMenuInternet\FIREFOX.EXE"))
                key.SetValue("", "Mozilla Firefox");
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Mozilla Firefox 120.0"))
            {
                key.SetValue("DisplayName", "Mozilla Firefox");
                key.SetValue("DisplayVersion", "120.0");
            }
            var appData = UI.TempDir();
            Environment.SetEnvironmentVariable("APPDATA", appData);
            var firefox = Directory.CreateDirectory(Path.Combine(appData, "Mozilla", "Firefox")).FullName;
            File.WriteAllText(Path.Combine(firefox, "Profiles.ini"), "[General]\nStartWithLastProfile=1\n\n[Profile0]\nName=default\nPath=Profiles/abc.default\n");
            profile = Directory.CreateDirectory(Path.Combine(firefox, "Profiles", "abc.default")).FullName;
            foreach (var name in new[] { "cookies.sqlite", "sessionstore.js", "places.sqlite" })
                File.WriteAllText(Path.Combine(profile, name), "x");
            cache = Brime.Files(Path.Combine(Brime.LocalAppData, "Mozilla", "Firefox", "Profiles", "abc.default", "Cache"), 2);
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(Path.Combine(Brime.LocalAppData, "Mozilla"), true);
        }

        /// <summary>A control of the page.</summary>
        T Find<T>(string name) where T : Control => (T)main.pnl_clean_dashboard.Controls[0].Controls.Find(name, true).Single();

        UC_ISecurity_BrowserFilesList Next()
        {
            Find<UC_BrowserList>("UC_BrowserList").button1.PerformClick();
            return Brime.Find<UC_ISecurity_BrowserFilesList>(main.pnl_clean_dashboard.Controls[0]);
        }

        [Fact]
        public void Page_ListsTheFirefoxFilesAndCleanDeletesThem()
        {
            main.btn_internet.PerformClick();
            Assert.Single(main.pnl_clean_dashboard.Controls);
            Assert.Equal("Mozilla Firefox v:120.0", Find<Label>("lbl_FFOX").Text);
            Assert.NotNull(Find<PictureBox>("picICO_FFOX").Image);
            Brime.Click(Find<PictureBox>("picS_FFOX"));
            Assert.True(Find<Panel>("pnlOpt_FFOX").Visible);
            Find<CheckBox>("chkB_FFOX").Checked = true;

            var files = Next();
            var listed = files.lvFiles.Items.Cast<ListViewItem>().Select(i => Path.GetFileName(i.SubItems[2].Text.Replace('\\', '/'))).ToList();
            Assert.Contains("cookies.sqlite", listed);
            Assert.Contains("sessionstore.js", listed);
            Assert.Equal(2, listed.Count(n => n.StartsWith("f")));   // the cache files
            Assert.DoesNotContain("places.sqlite", listed);           // history is not ticked

            files.btn_clean.PerformClick();
            Assert.Equal("Mozilla Firefox: Successfully Deleted", files.lbl_status.Text);
            Assert.Equal(new[] { "places.sqlite" }, Directory.GetFiles(profile).Select(Path.GetFileName));
            Assert.Empty(Directory.GetFiles(cache));
            Assert.Empty(files.lvFiles.Items);
        }

        [Fact]
        public void NothingSelected_ListsNothingAndCleansNothing()
        {
            main.btn_internet.PerformClick();
            var files = Next();
            Assert.Empty(files.lvFiles.Items);
            files.btn_clean.PerformClick();
            Assert.Equal("", files.lbl_status.Text);
            Assert.Equal(3, Directory.GetFiles(profile).Length);
        }

        [Fact]
        public void Chrome_ListsAndCleansItsOwnProfileFiles()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Clients\StartMenuInternet\Google Chrome"))
                key.SetValue("", "Google Chrome");
            var chrome = Directory.CreateDirectory(Path.Combine(Brime.LocalAppData, "Google", "Chrome", "User Data", "Default")).FullName;
            foreach (var name in new[] { "History", "Cookies", "Bookmarks" })
                File.WriteAllText(Path.Combine(chrome, name), "x");
            var appCache = Brime.Files(Path.Combine(chrome, "Application Cache", "Cache"), 2);
            try
            {
                var internet = new clsInternetSecurity();
                internet.SetBrwStatus("CHRM", true);
                foreach (var option in new[] { "HISTORY", "COOKIES", "CACHE" })
                    internet.SetBrwOptionStatus("CHRM", option, true);
                internet.GetBrowserFiles();
                Assert.Equal(4, internet.dtBrwFileList.Rows.Count);
                var chromeExe = Path.Combine(UI.TempDir(), "chrome");   // the browser, still open
                File.Copy("/bin/sleep", chromeExe);
                Brime.Run("chmod", "+x " + chromeExe);
                var browser = System.Diagnostics.Process.Start(chromeExe, "60");
                internet.CleanChrome();
                Assert.True(browser.WaitForExit(10000));
                Assert.Equal(new[] { "Bookmarks" }, Directory.GetFiles(chrome).Select(Path.GetFileName));
                Assert.Empty(Directory.GetFiles(appCache));
            }
            finally { Directory.Delete(Path.Combine(Brime.LocalAppData, "Google"), true); }
        }

        [Fact]
        public void OptionFlags_DecideWhichSectionsAreListed_OnEveryScan()
        {
            var internet = new clsInternetSecurity();
            internet.SetBrwStatus("FFOX", true);
            internet.SetBrwOptionStatus("FFOX", "SESSIONS", true);
            internet.GetBrowserFiles();
            Assert.Equal(new[] { "SESSIONS" }, internet.dtBrwFileList.Rows.Cast<DataRow>().Select(r => r["ParentFolder"]).Distinct());

            internet.SetBrwOptionStatus("FFOX", "SESSIONS", false);
            internet.SetBrwOptionStatus("FFOX", "CACHE", true);
            internet.GetBrowserFiles();
            internet.GetBrowserFiles();   // a second scan finds the same profile folders
            Assert.Equal(new object[] { "CACHE", "CACHE" }, internet.dtBrwFileList.Rows.Cast<DataRow>().Select(r => r["ParentFolder"]));
        }
    }
}
