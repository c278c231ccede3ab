using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrimeLor;
using Xunit;

namespace Tests
{
    /// <summary>The trial has ended: the clean pages show the trial window, and registration is refused.</summary>
    public class TrialTests : IDisposable
    {
        readonly Form1 main = Brime.Start();
        readonly List<CloseReason> exits = new List<CloseReason>();

        public TrialTests()
        {
            Brime.Files(Path.Combine(Brime.LocalAppData, "Microsoft", "Windows", "Temporary Internet Files"), 2);
            Brime.Files(Path.Combine(Brime.WindowsDir, "Prefetch"), 3);
            Brime.Files(Path.Combine(Brime.WindowsDir, "Logs"), 1);
            // Set before Clean Up opens, so every clean there meets an ended trial.
            Brime.ProtectionKey().SetValue("status_details", 3986841);
            // Application.Exit asks every window first: the main window notes it and stays.
            main.FormClosing += (s, e) => { exits.Add(e.CloseReason); e.Cancel = true; };
            main.btn_clean_up.PerformClick();
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(Path.Combine(Brime.LocalAppData, "Microsoft"), true);
        }

        static T F<T>(object form, string name) => Brime.Field<T>(form, name);

        /// <summary>Refuses a clean on the Clean Up page and hands the trial window to act.</summary>
        List<string> Refused(Action<trial_period_form> act, DialogResult answer = DialogResult.Cancel) =>
            UI.Dialogs(() => Brime.Click(F<Button>(main.pnl_clean_dashboard.Controls[0], "btn_mru")), answer, f =>
            {
                // Other windows, such as message boxes, pass through untouched.
                if (f is trial_period_form trial)
                {
                    // The trial window scans on opening, and the scan must have finished before
                    // act runs.
                    Assert.True(Brime.Scanned(trial));
                    act(trial);

                }
            });

        [Fact]
        public void TrialWindow_ScansItsFiveRowsAndRescans()
        {
            Refused(trial =>
            {
                // In order: internet 2, Windows temp 0, prefetch 3, logs 1. The thumbnail row
                // reports in "Issues" form.
                Assert.Equal(new[] { "(2 Item Found)", "(0 Item Found)", "(3 Item Found)", "(1 Item Found)", "0 Issues" },
                    new[] { "issu_lbl_temp_int", "issu_lbl_temp", "issu_lbl_prefetch", "issu_lbl_log", "issu_lbl_tumb" }.Select(n => F<Label>(trial, n).Text));
                // The 4 temp files added after the first scan show up only after the rescan link.
                Brime.Files(Path.Combine(Brime.WindowsDir, "Temp"), 4);
                Brime.Click(F<LinkLabel>(trial, "lnk_recsan"));
                Assert.True(Brime.Scanned(trial));
                Assert.Equal("(4 Item Found)", F<Label>(trial, "issu_lbl_temp").Text);
            });
        }

        [Fact]
        public void Register_RefusesAnEmptyKeyAndTheLicenceCheckRefusesAKey()
        {
            List<string> shown = null;
            registration dialog = null;
            Refused(trial => shown = UI.Dialogs(() => Brime.Click(F<Label>(trial, "lbl_setting")), DialogResult.Cancel, f =>
            {
                // The first activation has an empty key box; the second uses a key the licence
                // check refuses.
                if (!(f is registration register)) return;
                dialog = register;
                register.btn_activate.PerformClick();
                register.txt_key.Text = "ABCD-EFGH-IJKL";
                register.btn_activate.PerformClick();
            }));
            // The refusal is compared only up to ": ", since the text after it is not fixed.
            Assert.Equal(new[] { "Registration", "Registration|Please enter your licence key.", "Registration|The licence key could not be activated: " },
                shown.Select(c => c.Contains("could not be activated") ? c.Substring(0, c.IndexOf(": ") + 2) : c));
            // A refusal adds no msg_reg and does not end the program.
            Assert.Empty(dialog.Controls.OfType<msg_reg>());
            Assert.Empty(exits);
        }

        [Fact]
        public void FixAndTiles_OpenTheNextDialogWhoseRegisterOpensRegistration()
        {
            var shown = new List<string>();
            Refused(trial =>
            {
                foreach (var tile in new[] { "pic_fix_it", "metro_btn_maintenance", "metro_button_registry" })
                    shown.AddRange(UI.Dialogs(() => Brime.Click(F<Control>(trial, tile)), DialogResult.Cancel, f =>
                    {
                        if (f is trial_period_form_next next) next.btn_register.PerformClick();
                    }));
            });
            // Each tile shows "Registered version needed", whose Register button opens
            // Registration.
            Assert.Equal(Enumerable.Repeat(new[] { "Registered version needed", "Registration" }, 3).SelectMany(x => x), shown);
        }

        /// <summary>
        /// Only the "No" answer is run here: Yes and Close call Application.Exit, which unsettles
        /// the test host afterwards even when the main window refuses to close.
        /// </summary>
        [Fact]
        public void Cancel_AsksBeforeEndingTheProgram()
        {
            // No keeps the program running, so no close reason is recorded.
            Refused(trial => Assert.Equal(new[] { "Scan Information|Are you sure you want to cancel this Process ?" },
                UI.Dialogs(() => Brime.Click(F<Control>(trial, "pic_btn_cancel")), DialogResult.No)));
            Assert.Empty(exits);
        }
    }
}
