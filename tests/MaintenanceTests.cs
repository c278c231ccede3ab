using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrimeLor;
using BrimeLor.recyclebin_backup;
using Xunit;

namespace Tests
{
    public class MaintenanceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own main window, which
        /// Dispose closes again.
        /// </summary>
        readonly Form1 main = Brime.Start();
        readonly Maintenance page;
        readonly string log = Path.Combine(UI.TempDir(), "stubs.log");

        public MaintenanceTests()
        {
            // Set before any click, so the stubbed programs the page starts write their calls to
            // this test's log.
            Environment.SetEnvironmentVariable("STUB_LOG", log);
            main.btn_maintenance.PerformClick();
            page = (Maintenance)main.pnl_clean_dashboard.Controls[0];
        }

        public void Dispose() => main.Dispose();

        T F<T>(string name) => Brime.Field<T>(page, name);

        /// <summary>
        /// Gives empty text when the log never appears while pumping, so a Contains check fails
        /// plainly instead of the read throwing.
        /// </summary>
        string Log() => UI.Pump(() => File.Exists(log)) ? File.ReadAllText(log) : "";

        [Fact]
        public void CreateRestorePoint_HandsTheDescriptionToSystemRestoreAndReportsIt()
        {
            string result = null;
            // The dialog is filled in and its result read while it is still open; Cancel then
            // closes it.
            UI.Dialogs(() => Brime.Click(F<Panel>("pnl_restore")), DialogResult.Cancel, f =>
            {
                var dialog = (restore_create)f;
                dialog.txt_description.Text = "Before cleaning";
                dialog.btn_create.PerformClick();
                result = dialog.lbl_result.Text;
            });
            Assert.Equal("The restore point \"Before cleaning\" was created.", result);
            Assert.Contains("CreateRestorePoint Before cleaning, 100, 7", Log());
        }

        [Theory]
        [InlineData("Windows 7 Professional", "SysNative/rstrui.exe")]
        [InlineData("Microsoft Windows XP", "system32/Restore/rstrui.exe")]
        public void RestoreYourComputer_StartsTheRestoreProgramOfTheOs(string os, string program)
        {
            Module.MachineOS = os;
            Brime.Click(F<Panel>("pnl_computer_recover"));
            Assert.Contains(program, Log());
        }

        [Fact]
        public void BackUp_CopiesTheFolderWithItsSubfoldersAndShowsTheCount()
        {
            var source = Brime.Files(UI.TempDir(), 2);
            Brime.Files(Path.Combine(source, "sub"), 1);
            var target = Path.Combine(source, "backup");   // inside the folder backed up
            Brime.Click(F<Panel>("pnl_backup"));
            var backup = (backupfile)F<Panel>("panel_maintains_dashboard").Controls[0];
            backup.txt_source.Text = source;
            backup.txt_target.Text = target;
            backup.btn_backup.PerformClick();
            // 2 files at the top plus 1 in sub make the count of 3.
            Assert.Equal("3 files backed up to " + target, backup.lbl_result.Text);
            Assert.True(File.Exists(Path.Combine(target, "sub", "f0.tmp")));
            // The target lies inside the source folder and must not be copied into itself.
            Assert.False(Directory.Exists(Path.Combine(target, "backup")));
        }

        [Fact]
        public void UndeleteFiles_ListsTheRecycleBinAndRestoresAnItem()
        {
            var drive = UI.TempDir();
            Brime.Run("mount", "--bind " + drive + " " + drive);   // a drive of its own (Mono lists mount points)
            try
            {
                var bin = Directory.CreateDirectory(Path.Combine(drive, "$Recycle.Bin", "S-1-5-21-1")).FullName;
                var original = Path.Combine(UI.TempDir(), "docs", "letter.txt");
                var info = new MemoryStream();
                using (var w = new BinaryWriter(info))
                {
                    // The record holds the size 5, the length of "hello", which the list shows as
                    // "5 bytes". The name length counts the terminating null written after the
                    // path.
                    w.Write(2L); w.Write(5L); w.Write(DateTime.Now.ToFileTime());
                    w.Write(original.Length + 1); w.Write(Encoding.Unicode.GetBytes(original + "\0"));
                }
                File.WriteAllBytes(Path.Combine(bin, "$IAB12CD.txt"), info.ToArray());
                File.WriteAllText(Path.Combine(bin, "$RAB12CD.txt"), "hello");

                Brime.Click(F<Panel>("pnl_undelete_files"));
                var bin1 = (recyclebin)F<Panel>("panel_maintains_dashboard").Controls[0];
                // Exactly one row may carry the original path.
                var item = bin1.lv_deleted.Items.Cast<ListViewItem>().Single(i => i.Text == original);
                Assert.Equal("5 bytes", item.SubItems[1].Text);
                item.Selected = true;
                bin1.btn_restore.PerformClick();
                Assert.Equal("hello", File.ReadAllText(original));
                // Restoring takes both halves out of the bin, leaving it empty.
                Assert.Empty(Directory.GetFiles(bin));
                Assert.Empty(bin1.lv_deleted.Items.Cast<ListViewItem>().Where(i => i.Text == original));
            }
            finally { Brime.Run("umount", drive); }
        }

        [Theory]
        [InlineData("Windows 8 Pro", "reboot.bat")]
        [InlineData("Windows XP", "safemode.bat")]
        public void RestartInSafeMode_RunsTheScriptOfTheOsAfterYes(string os, string script)
        {
            Module.MachineOS = os;
            // No starts nothing, so no stub writes the log.
            UI.Dialogs(() => Brime.Click(F<Panel>("panel1")), DialogResult.No);
            Assert.False(File.Exists(log));
            Assert.Equal(new[] { "Clean Information|Are you sure you want to restart your computer with Safe Mode now ?" }, UI.Dialogs(() => Brime.Click(F<Panel>("panel1")), DialogResult.Yes));
            Assert.Contains(script, Log());
        }

        [Fact]
        public void Tiles_ShowTheirHoverTexts()
        {
            foreach (var (tile, subject) in new[] { ("pnl_restore", "Create Restore Point"), ("pnl_computer_recover", "Restore Your Computer"), ("pnl_backup", "Back Up Your Data"), ("panel1", "Restart With Safe mode") })
            {
                // OnMouseHover is protected, so it is raised through reflection.
                typeof(Control).GetMethod("OnMouseHover", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(F<Panel>(tile), new object[] { EventArgs.Empty });
                Assert.Equal(subject, F<Label>("lbl_subject").Text);
                Assert.True(F<Label>("lbl_subject").Visible);
            }
        }
    }
}
