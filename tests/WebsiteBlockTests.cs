using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrimeLor;
using BrimeLor.Website_block;
using Xunit;

namespace Tests
{
    public class WebsiteBlockTests : IDisposable
    {
        /// <summary>
        /// The comment line and the intranet entry are not blocks and must survive both blocking
        /// and unblocking.
        /// </summary>
        const string Hosts = "127.0.0.1 localhost\n# kept as it is\n10.1.2.3 intranet\n";
        readonly Form1 main = Brime.Start();
        readonly string hosts;

        public WebsiteBlockTests()
        {
            // The hosts file is created under the test Windows folder, so the page edits this
            // copy.
            hosts = Path.Combine(Directory.CreateDirectory(Path.Combine(Brime.WindowsDir, "System32", "drivers", "etc")).FullName, "hosts");
            File.WriteAllText(hosts, Hosts);
        }

        public void Dispose() => main.Dispose();

        static T F<T>(object form, string name) => Brime.Field<T>(form, name);

        /// <summary>Opens a header button's dialog, lets act fill it in, and returns every window and message shown.</summary>
        System.Collections.Generic.List<string> Use(Button header, Action<Form> act, Action<Block_WebSite> blocker = null) =>
            UI.Dialogs(() => header.PerformClick(), DialogResult.Cancel, f =>
            {
                // The blocking screen goes to blocker, and message boxes are only recorded. Any
                // other window goes to act.
                if (f is Block_WebSite block) blocker?.Invoke(block);
                else if (!(f.GetType().Name == "MessageBoxForm")) act(f);
            });

        static void Type(Form f, string box, string text) => F<TextBox>(f, box).Text = text;

        [Fact]
        public void CreateMasterPassword_NeedsBothFieldsAlikeThenOpensTheBlockingScreen()
        {
            var shown = Use(main.btn_master_password, f =>
            {
                // Empty fields, then a mismatch, then matching fields: each OK shows one message,
                // and success opens the blocking screen.
                F<Button>(f, "Btn_ok").PerformClick();
                Type(f, "txt_box_new_pass", "s3cret");
                Type(f, "txt_re_enter", "other");
                F<Button>(f, "Btn_ok").PerformClick();
                Type(f, "txt_re_enter", "s3cret");
                F<Button>(f, "Btn_ok").PerformClick();
            });
            Assert.Equal(new[] { "Create Master password", "Confirmation Message|Please Enter a value First Then Click OK", "Information !!!|Password Donot Match", "Information !!!|Master Password Sucessfully Changed", "Website Block" }, shown);
            Assert.NotEqual("s3cret", Brime.Value("encr"));   // kept as a salted hash
            Assert.True(Password_panel.PasswordMatches("s3cret", Brime.Value("encr")));
            Assert.False(Password_panel.PasswordMatches("other", Brime.Value("encr")));
            // act is "1" once a master password exists.
            Assert.Equal("1", Brime.Value("act"));
        }

        [Fact]
        public void ChangeMasterPassword_NeedsTheCurrentOneFirst()
        {
            Brime.ProtectionKey().SetValue("encr", Password_panel.HashPassword("old"));
            Brime.ProtectionKey().SetValue("act", "1");
            var shown = Use(main.btn_master_password, f =>
            {
                // With a password already set, only the change button is offered.
                Assert.False(F<Button>(f, "Btn_ok").Visible);
                Type(f, "txt_current_pass", "wrong");
                F<Button>(f, "btn_re_pass").PerformClick();
                Type(f, "txt_current_pass", "old");
                F<Button>(f, "btn_re_pass").PerformClick();   // no new password typed
                // The attempt without a new password leaves the stored hash as it was.
                Assert.True(Password_panel.PasswordMatches("old", Brime.Value("encr")));
                Type(f, "txt_box_new_pass", "new");
                Type(f, "txt_re_enter", "new");
                F<Button>(f, "btn_re_pass").PerformClick();
            });
            Assert.Contains("Information !!!|Password Donot Currect", shown);
            Assert.Contains("Confirmation Message|Please Enter a value First Then Click OK", shown);
            Assert.Equal("Website Block", shown.Last());
            Assert.True(Password_panel.PasswordMatches("new", Brime.Value("encr")));
        }

        [Fact]
        public void EnterPassword_OpensTheBlockingScreenOnlyForTheStoredOne()
        {
            Brime.ProtectionKey().SetValue("encr", Password_panel.HashPassword("s3cret"));
            var shown = Use(main.btn_website_block, f =>
            {
                Type(f, "txt_password", "wrong");
                F<Button>(f, "btn_ok").PerformClick();
                Type(f, "txt_password", "s3cret");
                F<Button>(f, "btn_ok").PerformClick();
            });
            // Skip(1) drops the password window's own title.
            Assert.Equal(new[] { "Information !!!|Password Donot Match", "Website Block" }, shown.Skip(1));
        }

        [Fact]
        public void BlockingScreen_BlocksAndUnblocksSitesInTheHostsFile()
        {
            Brime.ProtectionKey().SetValue("encr", Password_panel.HashPassword("s3cret"));
            Use(main.btn_website_block, f =>
            {
                Type(f, "txt_password", "s3cret");
                F<Button>(f, "btn_ok").PerformClick();
            }, block =>
            {
                Assert.Empty(block.lst_sites.Items);
                block.txt_site.Text = "games.example";
                block.btn_block.PerformClick();
                block.txt_site.Text = "video.example";
                block.btn_block.PerformClick();
                Assert.Equal(new[] { "games.example", "video.example" }, block.lst_sites.Items.Cast<string>());
                Assert.Contains("127.0.0.1 games.example", File.ReadAllLines(hosts));

                block.lst_sites.SelectedItem = "games.example";
                block.btn_unblock.PerformClick();
                Assert.Equal(new[] { "video.example" }, block.lst_sites.Items.Cast<string>());
            });
            // Split leaves an empty last piece after the final newline, which Take(3) drops. Blank
            // lines in the file are ignored too. Unblocking removed only games.example.
            Assert.Equal(Hosts.Split('\n').Take(3).Concat(new[] { "127.0.0.1 video.example" }), File.ReadAllLines(hosts).Where(l => l != ""));
        }
    }
}
