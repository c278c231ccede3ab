/*
 * Runs the maintenance dashboard, which has five image tiles. Each tile pairs a hover handler,
 * which swaps in a highlight image and fills the three shared description labels with that tile's
 * text, with a leave handler that restores the tile's image and hides those labels. Clicking a
 * tile does one of three things: opens a modal dialog, replaces the dashboard panel's contents
 * with a tool control, or starts an external program chosen by matching the operating system name
 * held in Module.MachineOS. Because the labels are hidden on load, they show only while a tile is
 * hovered.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Timers;
using System.Media;
namespace BrimeLor
{
    public partial class Maintenance : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates every control and wires the event
        /// handlers defined below.
        /// </summary>
        public Maintenance()
        {
            InitializeComponent();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// MouseHover fires only after the pointer rests on the tile, not on entry, so the
        /// description appears after a short delay. The texts are rewritten on every hover because
        /// all tiles share the same three labels.
        /// </summary>
        private void pnl_restore_MouseHover(object sender, EventArgs e)
        {
            pnl_restore.BackgroundImage = BrimeLor.Properties.Resources.restorepoint_mouse_hover;
            lbl_line1.Visible = true; lbl_line2.Visible = true; lbl_subject.Visible = true;
            lbl_subject.Text = "Create Restore Point";
            lbl_line1.Text = "A restore point is a representation of a stored state of your computer's system files.";
            lbl_line2.Text = "You can use a restore point to restore your computer's system files to an earlier point in time.";
        }

        /// <summary>
        /// Each leave handler puts back the same image the designer assigned to its tile, so a
        /// tile's normal image must match in both places.
        /// </summary>
        private void pnl_restore_MouseLeave(object sender, EventArgs e)
        {
            pnl_restore.BackgroundImage = BrimeLor.Properties.Resources.maintains_main;
            lbl_subject.Visible = false; lbl_line1.Visible = false; lbl_line2.Visible = false;
        }

        private void pnl_computer_recover_MouseHover(object sender, EventArgs e)
        {
            pnl_computer_recover.BackgroundImage = BrimeLor.Properties.Resources.computer_restore_hover;
            lbl_line1.Visible = true; lbl_line2.Visible = true; lbl_subject.Visible = true;
            lbl_subject.Text = "Restore Your Computer";
            lbl_line1.Text = "System image backups stored on hard disks can also be used for System Restore.";
            lbl_line2.Text = "your data files won't be affected by System Restore.";
        }

        private void pnl_computer_recover_MouseLeave(object sender, EventArgs e)
        {
            pnl_computer_recover.BackgroundImage = BrimeLor.Properties.Resources.computer_restore;
            lbl_subject.Visible = false; lbl_line1.Visible = false; lbl_line2.Visible = false;
        }

        private void pnl_backup_MouseHover(object sender, EventArgs e)
        {
            pnl_backup.BackgroundImage = BrimeLor.Properties.Resources.backup_hover;
            lbl_line1.Visible = true; lbl_line2.Visible = true; lbl_subject.Visible = true;
            lbl_subject.Text = "Back Up Your Data";
            lbl_line1.Text = "Your data is the most important thing on your computer.";
            lbl_line2.Text = "Unfortunately, computers fail, and often. Having a backup plan set before anything goes wrong, you will undertake as a responsible computer user.";
        }

        private void pnl_backup_MouseLeave(object sender, EventArgs e)
        {
            pnl_backup.BackgroundImage = BrimeLor.Properties.Resources.backup_main;
            lbl_subject.Visible = false; lbl_line1.Visible = false; lbl_line2.Visible = false;
        }

        /// <summary>
        /// This tile shows the labels but sets all three texts empty, so hovering it clears
        /// whatever another tile left in them.
        /// </summary>
        private void pnl_undelete_files_MouseHover(object sender, EventArgs e)
        {
            pnl_undelete_files.BackgroundImage = BrimeLor.Properties.Resources.deletefile_option_hover;
            lbl_line1.Visible = true; lbl_line2.Visible = true; lbl_subject.Visible = true;
            lbl_subject.Text = "";
            lbl_line1.Text = "";
            lbl_line2.Text = "";
        }

        private void pnl_undelete_files_MouseLeave(object sender, EventArgs e)
        {
            pnl_undelete_files.BackgroundImage = BrimeLor.Properties.Resources.deletefile_option;
            lbl_subject.Visible = false; lbl_line1.Visible = false; lbl_line2.Visible = false;
        }

        /// <summary>
        /// The designer gives the labels the restore-point text and leaves them visible; hiding
        /// them here keeps them out of sight until the first hover.
        /// </summary>
        private void Maintenance_Load(object sender, EventArgs e)
        {
            lbl_subject.Visible = false; lbl_line1.Visible = false; lbl_line2.Visible = false;
        }

        private void lbl_subject_Click(object sender, EventArgs e)
        {

        }

        private void pnl_computer_recover_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// ShowDialog is modal, so this form waits until the restore_create window is closed.
        /// </summary>
        private void pnl_restore_Click(object sender, EventArgs e)
        {
            restore_create rc = new restore_create();
            rc.ShowDialog();
        }

        private void pnl_undelete_files_Click(object sender, EventArgs e)
        {
            // Clear removes every child of the dashboard panel, including the tool tiles, heading
            // and description labels, so the recyclebin control becomes its only child.
            panel_maintains_dashboard.Controls.Clear();
            recyclebin_backup.recyclebin r1 = new recyclebin_backup.recyclebin();
            panel_maintains_dashboard.Controls.Add(r1);
        }

        private void pnl_undelete_files_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnl_backup_Click(object sender, EventArgs e)
        {
            // This works like the undelete tile: the backupfile control replaces the whole
            // contents of the dashboard panel.
            panel_maintains_dashboard.Controls.Clear();
            backupfile b = new backupfile();
            panel_maintains_dashboard.Controls.Add(b);
        }

        private void pnl_computer_recover_Click(object sender, EventArgs e)
        {
            // Branches are tested in order and the first substring match wins; a MachineOS value
            // matching none of them starts nothing. For example, a name containing both "7" and
            // "8" takes this first branch, which here launches the same program as the second.
            if (Module.MachineOS.Contains("7"))
            {
                // On 64-bit Windows, the SysNative path lets a 32-bit process reach the real
                // System32 folder instead of the redirected one.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    Process.Start(@"C:\Windows\SysNative\rstrui.exe");
                }
                else
                {
                    Process.Start(@"C:\Windows\System32\rstrui.exe");
                }

            }
            else if (Module.MachineOS.Contains("8"))
            {
                if (Environment.Is64BitOperatingSystem == true)
                {
                    Process.Start(@"C:\Windows\SysNative\rstrui.exe");
                }
                else
                {
                    Process.Start(@"C:\Windows\System32\rstrui.exe");
                }
            }
            else if (Module.MachineOS.Contains("Microsoft Windows XP"))
            {
                // Unlike the safe-mode tile, this check needs the full "Microsoft Windows XP"
                // text, and the program is started from the Restore subfolder.
                Process.Start(@"C:\WINDOWS\system32\Restore\rstrui.exe");
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            // Each branch asks for a Yes/No confirmation, and only Yes starts a batch file. Names
            // matching "7" or "8" run reboot.bat, while a name containing just "XP" runs
            // safemode.bat; the OS is matched in the same order as in the restore tile.
            if (Module.MachineOS.Contains("7"))
            {   
                DialogResult r = MessageBox.Show("Are you sure you want to restart your computer with Safe Mode now ?", "Clean Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (r == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(@"C:\Windows\BrimeLor\reboot.bat");
                }
            }
            else if (Module.MachineOS.Contains("8"))
            {
                DialogResult r = MessageBox.Show("Are you sure you want to restart your computer with Safe Mode now ?", "Clean Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (r == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(@"C:\Windows\BrimeLor\reboot.bat");
                }
            }
            else if (Module.MachineOS.Contains("XP"))
            {
                DialogResult r = MessageBox.Show("Are you sure you want to restart your computer with Safe Mode now ?", "Clean Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (r == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(@"C:\Windows\BrimeLor\safemode.bat");
                }
            }
        }

        private void panel1_MouseHover(object sender, EventArgs e)
        {
            // This follows the same hover pattern as the other tiles, here for the safe-mode
            // restart tile.
            panel1.BackgroundImage = BrimeLor.Properties.Resources.retart_safemode_hover_copy;
            lbl_line1.Visible = true; lbl_line2.Visible = true; lbl_subject.Visible = true;
            lbl_subject.Text = "Restart With Safe mode";
            lbl_line1.Text = "restart your computer and let Windows start normally.";
            lbl_line2.Text = "Thish Software would automatically restart after a few seconds..";
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            panel1.BackgroundImage = BrimeLor.Properties.Resources.restart_safemode_main;
            lbl_subject.Visible = false; lbl_line1.Visible = false; lbl_line2.Visible = false;
        }

        private void pnl_computer_recover_Paint_1(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The designer creates button1 with Visible set to false, so this modal Form4 opens only
        /// if that button is made visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Form4 f = new Form4();
            f.ShowDialog();
        }

    }
}
