/*
 * Runs a dashboard that, on load, starts a chain of five BackgroundWorkers. One after another,
 * they list every file under the temporary internet, Windows temp, prefetch, log and Explorer
 * cache folders and show a running count in each folder's row. Each worker's DoWork writes to the
 * labels through SetLabelValue_ThreadSafe or Invoke. Its RunWorkerCompleted, back on the UI
 * thread, clears its own row's highlight, highlights the next row and starts the next worker, so
 * only one scan runs at a time. The last completion shows the rescan link and fix button and hides
 * cancel, and rescan restarts the chain from the first worker. The other handlers swap hover
 * images and colors, open the registration or follow-up dialog modally, open a web page, drag the
 * borderless window, or exit the application.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using Shell32;
using System.Threading;
namespace BrimeLor
{
    public partial class trial_period_form : Form
    {
        /// <summary>
        /// Constructs the form and, where desktop composition is on, extends the glass frame into
        /// the client area.
        /// </summary>
        public trial_period_form()
        {
            // This has to run first, because the margin below reads plnl_vista.Height, which
            // InitializeComponent sets.
            InitializeComponent();

            // Without composition the DWM call is skipped and the form keeps its plain look.
            if (!IsGlassEnabled())
                return;

            // Margins is a struct and is filled field by field before being passed by reference.
            // Only the top edge is extended, by the panel height of 455 from the designer, which
            // is more than the 452-pixel client height, so the glass covers the whole client area.
            VistaApi.Margins Margins;
            Margins.Top = this.plnl_vista.Height;
            Margins.Left = 0;
            Margins.Right = 0;
            Margins.Bottom = 0;

            // Asks the desktop window manager to draw the frame into the client area by the
            // margins above.
            VistaApi.DwmExtendFrameIntoClientArea(this.Handle, ref Margins);

        }
        /// <summary>
        /// Returns true only when the OS major version is 6 or higher and the composition query
        /// reports it on. Older versions return false before the DWM function is called, because
        /// that function does not exist before Windows Vista.
        /// </summary>
        private bool IsGlassEnabled()
        {
            if (Environment.OSVersion.Version.Major < 6)
                return false;

            // Starts false, so if the query does not set it, glass is treated as off.
            bool bEnabled = false;
            VistaApi.DwmIsCompositionEnabled(ref bEnabled);

            return bEnabled;
        }

        /// <summary>
        /// Prepares the dashboard and starts the first scan. The cancel image and label keep their
        /// designer visibility, so they stay shown while the chain runs.
        /// </summary>
        private void trial_period_form_Load(object sender, EventArgs e)
        {
            // Pixels of exactly this color become see-through, and plnl_vista is painted with it.
            // The strip of plnl_vista that pnl_dashboard does not cover (7 pixels at the left and
            // 6 at the top, from the dashboard location 7,6) therefore shows what lies behind the
            // form.
            Color c = Color.FromArgb(255, 221, 220, 220);
            TransparencyKey = c;
            plnl_vista.BackColor = c;

            // All five result labels and status icons start hidden. Each pair is shown only just
            // before its row's worker is started.
            this.issu_lbl_temp_int.Visible = false;
            this.issu_lbl_temp.Visible = false;
            this.issu_lbl_prefetch.Visible = false;
            this.issu_lbl_log.Visible = false;
            this.issu_lbl_tumb.Visible = false;

            this.issu_pic_temp_int.Visible = false;
            this.issu_pic_temp.Visible = false;
            this.issu_pic_prefetch.Visible = false;
            this.issu_pic_log.Visible = false;
            this.issu_pic_tuumb.Visible = false;

            // Starts the chain with the temporary internet files. RunWorkerAsync returns at once,
            // so the lines below run while the scan is already going.
            bck_temp_int.RunWorkerAsync();

            this.issu_lbl_temp_int.Visible = true;
            this.issu_pic_temp_int.Visible = true;

            // Sets the same main icon and first-row highlight that lnk_recsan_Click sets. At first
            // load these equal the designer values.
            this.issu_pic_main.Image = BrimeLor.Properties.Resources._1561;
            this.issu_pnl_temp_int.BackgroundImage = BrimeLor.Properties.Resources.pnl_scan_background;

            this.Lbl_status_warning.Text = "Scan Unwanted Dump Files";
            // Rescan and fix stay hidden until bck_thumb_RunWorkerCompleted shows them. This also
            // keeps rescan from calling RunWorkerAsync on a worker that is still busy.
            this.lnk_recsan.Visible = false;
            this.pic_fix_it.Visible = false;
            this.lbl_fix_it.Visible = false;
        }
        /// <summary>
        /// Lets the user drag the borderless form by pressing the left button on the dashboard
        /// background. Presses on child controls go to those controls instead.
        /// </summary>
        private void pnl_dashboard_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Gives up the mouse capture the panel took on the press, so Windows can start its
                // move loop for the message below.
                ReleaseCapture();
                // Windows treats the press as a click on a title bar and runs its own
                // window-move loop, which is the only way to drag this borderless form.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }

        }
        /// <summary>
        /// Ends the whole application, not just this form, and does not ask the confirmation that
        /// the cancel image and label ask.
        /// </summary>
        private void pic_box_close_Click(object sender, EventArgs e)
        {

            Application.Exit();
        }

        /// <summary>
        /// Hover and leave handlers come in pairs: MouseHover swaps in the hover resource and
        /// MouseLeave restores the designer resource. When an image is changed in the designer,
        /// both handlers must still name matching resources.
        /// </summary>
        private void pic_box_close_MouseHover(object sender, EventArgs e)
        {
            this.pic_box_close.BackgroundImage = BrimeLor.Properties.Resources.metro_close_copy_hover;
        }

        private void pic_box_close_MouseLeave(object sender, EventArgs e)
        {
            this.pic_box_close.BackgroundImage = BrimeLor.Properties.Resources.metro_style_close;
        }

        private void pic_box_minimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void pic_box_minimize_MouseHover(object sender, EventArgs e)
        {

            this.pic_box_minimize.BackgroundImage = BrimeLor.Properties.Resources.minimize_button_hovery;

        }

        private void pic_box_minimize_MouseLeave(object sender, EventArgs e)
        {
            this.pic_box_minimize.BackgroundImage = BrimeLor.Properties.Resources.minimize_button;

        }

        /// <summary>
        /// Opens the product web page through the shell, which hands the address to the default
        /// browser. pic_help_Click, the three upgrade handlers and three of the tile labels open
        /// the same address.
        /// </summary>
        private void lbl_help_Click(object sender, EventArgs e)
        {
            String url = "http://www.product-site.example/";
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// The icon and the Help label light up together whichever of the two the pointer is over.
        /// The 104,104,104 restored on leave is the label's designer color.
        /// </summary>
        private void lbl_help_MouseHover(object sender, EventArgs e)
        {
            this.lbl_help.ForeColor = Color.Black;
            this.pic_help.BackgroundImage = BrimeLor.Properties.Resources.metro_help_hover;
        }

        private void lbl_help_MouseLeave(object sender, EventArgs e)
        {
            this.lbl_help.ForeColor = Color.FromArgb(104, 104, 104);
            this.pic_help.BackgroundImage = BrimeLor.Properties.Resources.metro_help;
        }

        private void pic_help_Click(object sender, EventArgs e)
        {
            String url = "http://www.product-site.example/";
            System.Diagnostics.Process.Start(url);
        }

        private void pic_help_MouseHover(object sender, EventArgs e)
        {
            this.lbl_help.ForeColor = Color.Black;
            this.pic_help.BackgroundImage = BrimeLor.Properties.Resources.metro_help_hover;
        }

        private void pic_help_MouseLeave(object sender, EventArgs e)
        {
            this.lbl_help.ForeColor = Color.FromArgb(104, 104, 104);
            this.pic_help.BackgroundImage = BrimeLor.Properties.Resources.metro_help;
        }

        /// <summary>
        /// Opens a new registration dialog modally. ShowDialog blocks this form until the dialog is
        /// closed, and pic_seeting, pictureBox4 and label3 do the same.
        /// </summary>
        private void lbl_setting_Click(object sender, EventArgs e)
        {
            registration rg = new registration();
            rg.ShowDialog();
        }

        private void lbl_setting_MouseHover(object sender, EventArgs e)
        {
            this.pic_seeting.BackgroundImage = BrimeLor.Properties.Resources.metro_setting_hover;

            this.lbl_setting.ForeColor = Color.Black;
        }

        private void lbl_setting_MouseLeave(object sender, EventArgs e)
        {
            this.lbl_setting.ForeColor = Color.FromArgb(104, 104, 104);
            this.pic_seeting.BackgroundImage = BrimeLor.Properties.Resources.metro_seeting;

        }

        private void pic_seeting_Click(object sender, EventArgs e)
        {
            registration rg = new registration();
            rg.ShowDialog();
        }

        /// <summary>
        /// Mirrors lbl_setting's hover so the icon and the Register label always change together.
        /// </summary>
        private void pic_seeting_MouseHover(object sender, EventArgs e)
        {
            this.lbl_setting.ForeColor = Color.Black;
            this.pic_seeting.BackgroundImage = BrimeLor.Properties.Resources.metro_setting_hover;

        }

        private void pic_seeting_MouseLeave(object sender, EventArgs e)
        {
            this.lbl_setting.ForeColor = Color.FromArgb(104, 104, 104);
            this.pic_seeting.BackgroundImage = BrimeLor.Properties.Resources.metro_seeting;

        }

        /// <summary>
        /// The designer wires the logo's Click here; the handler is empty, so a click on the logo
        /// has no effect.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The upgrade image and its two text labels share one hover look. Hover sets both labels
        /// to 248,135,12 and leave restores 249,152,15, their designer color. The same three lines
        /// repeat in the handlers of both labels, so the group reacts as one button wherever the
        /// pointer is.
        /// </summary>
        private void pic_box_upgrade_MouseHover(object sender, EventArgs e)
        {
            this.Lbl__upgrade_faster.BackColor = Color.FromArgb(248, 135, 12);
            this.lbl_Upgrade_button.BackColor = Color.FromArgb(248, 135, 12);
            this.pic_box_upgrade.BackgroundImage = BrimeLor.Properties.Resources.Upgrade_button_hover;
        }

        private void pic_box_upgrade_MouseLeave(object sender, EventArgs e)
        {
            this.Lbl__upgrade_faster.BackColor = Color.FromArgb(249, 152, 15);
            this.lbl_Upgrade_button.BackColor = Color.FromArgb(249, 152, 15);
            this.pic_box_upgrade.BackgroundImage = BrimeLor.Properties.Resources.upgrade_button;
        }

        private void lbl_Upgrade_button_MouseHover(object sender, EventArgs e)
        {
            this.Lbl__upgrade_faster.BackColor = Color.FromArgb(248, 135, 12);
            this.lbl_Upgrade_button.BackColor = Color.FromArgb(248, 135, 12);
            this.pic_box_upgrade.BackgroundImage = BrimeLor.Properties.Resources.Upgrade_button_hover;
        }

        private void lbl_Upgrade_button_MouseLeave(object sender, EventArgs e)
        {
            this.Lbl__upgrade_faster.BackColor = Color.FromArgb(249, 152, 15);
            this.lbl_Upgrade_button.BackColor = Color.FromArgb(249, 152, 15);
            this.pic_box_upgrade.BackgroundImage = BrimeLor.Properties.Resources.upgrade_button;
        }

        private void Lbl__upgrade_faster_MouseHover(object sender, EventArgs e)
        {
            this.Lbl__upgrade_faster.BackColor = Color.FromArgb(248, 135, 12);
            this.lbl_Upgrade_button.BackColor = Color.FromArgb(248, 135, 12);
            this.pic_box_upgrade.BackgroundImage = BrimeLor.Properties.Resources.Upgrade_button_hover;
        }

        private void Lbl__upgrade_faster_MouseLeave(object sender, EventArgs e)
        {
            this.Lbl__upgrade_faster.BackColor = Color.FromArgb(249, 152, 15);
            this.lbl_Upgrade_button.BackColor = Color.FromArgb(249, 152, 15);
            this.pic_box_upgrade.BackgroundImage = BrimeLor.Properties.Resources.upgrade_button;
        }

        /// <summary>
        /// The fix image and the FIX label share hover styling the same way: 86,210,39 on hover and
        /// the designer's 66,191,29 on leave.
        /// </summary>
        private void pic_fix_it_MouseHover(object sender, EventArgs e)
        {
            this.lbl_fix_it.BackColor = Color.FromArgb(86, 210, 39);
            this.pic_fix_it.BackgroundImage = BrimeLor.Properties.Resources.metro_fix_it_hover;
        }

        private void pic_fix_it_MouseLeave(object sender, EventArgs e)
        {
            this.lbl_fix_it.BackColor = Color.FromArgb(66, 191, 29);
            this.pic_fix_it.BackgroundImage = BrimeLor.Properties.Resources.metro_fix_it;
        }

        private void lbl_fix_it_MouseHover(object sender, EventArgs e)
        {
            this.lbl_fix_it.BackColor = Color.FromArgb(86, 210, 39);
            this.pic_fix_it.BackgroundImage = BrimeLor.Properties.Resources.metro_fix_it_hover;
        }

        private void lbl_fix_it_MouseLeave(object sender, EventArgs e)
        {
            this.lbl_fix_it.BackColor = Color.FromArgb(66, 191, 29);
            this.pic_fix_it.BackgroundImage = BrimeLor.Properties.Resources.metro_fix_it;
        }

        /// <summary>
        /// Opens a new trial_period_form_next modally. The fix image and most metro tiles open the
        /// same form.
        /// </summary>
        private void lbl_fix_it_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void pnl_dashboard_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The designer wires the maintenance tile's Click to this handler. In the same way,
        /// pictureBox9_Click is wired to the recovery tile and label4_Click to the Tools label.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void label4_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        /// <summary>
        /// Each tile has one image pair, and both the tile and its label switch the tile's image.
        /// The label sits on top of the tile, so moving onto the label raises MouseLeave on the
        /// tile, and the label's hover puts the hover image back.
        /// </summary>
        private void metro_button_registry_MouseHover(object sender, EventArgs e)
        {
            this.metro_button_registry.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_registry;
        }

        private void metro_button_registry_MouseLeave(object sender, EventArgs e)
        {
            this.metro_button_registry.BackgroundImage = BrimeLor.Properties.Resources.metro_registry;
        }

        private void lbl_metro_btn_registry_MouseHover(object sender, EventArgs e)
        {
            this.metro_button_registry.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_registry;
        }

        private void lbl_metro_btn_registry_MouseLeave(object sender, EventArgs e)
        {
            this.metro_button_registry.BackgroundImage = BrimeLor.Properties.Resources.metro_registry;
        }

        private void metro_btn_tools_MouseHover(object sender, EventArgs e)
        {
            this.metro_btn_tools.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_tools;
        }

        private void metro_btn_tools_MouseLeave(object sender, EventArgs e)
        {
            this.metro_btn_tools.BackgroundImage = BrimeLor.Properties.Resources.System_optimize;
        }

        private void lbl_metro_tool_MouseHover(object sender, EventArgs e)
        {
            this.metro_btn_tools.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_tools;
        }

        private void lbl_metro_tool_MouseLeave(object sender, EventArgs e)
        {
            this.metro_btn_tools.BackgroundImage = BrimeLor.Properties.Resources.System_optimize;
        }

        private void metro_button_backup_MouseHover(object sender, EventArgs e)
        {
            this.metro_button_backup.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_style_backup_copy;
        }

        private void metro_button_backup_MouseLeave(object sender, EventArgs e)
        {
            this.metro_button_backup.BackgroundImage = BrimeLor.Properties.Resources.metro_style_backup;
        }

        private void lbl_metro_backup_MouseHover(object sender, EventArgs e)
        {
            this.metro_button_backup.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_style_backup_copy;
        }

        private void lbl_metro_backup_MouseLeave(object sender, EventArgs e)
        {
            this.metro_button_backup.BackgroundImage = BrimeLor.Properties.Resources.metro_style_backup;
        }

        private void metro_btn_maintenance_MouseHover(object sender, EventArgs e)
        {
            this.metro_btn_maintenance.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_style_maintains_copy;
        }

        private void metro_btn_maintenance_MouseLeave(object sender, EventArgs e)
        {
            this.metro_btn_maintenance.BackgroundImage = BrimeLor.Properties.Resources.metro_style_maintains;
        }

        private void lbl_metro_maintance_MouseHover(object sender, EventArgs e)
        {
            this.metro_btn_maintenance.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_style_maintains_copy;
        }

        private void lbl_metro_maintance_MouseLeave(object sender, EventArgs e)
        {
            this.metro_btn_maintenance.BackgroundImage = BrimeLor.Properties.Resources.metro_style_maintains;
        }

        private void metro_btn_restore_MouseHover(object sender, EventArgs e)
        {
            this.metro_btn_restore.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_style_restore_your_computer_copy;

        }

        private void metro_btn_restore_MouseLeave(object sender, EventArgs e)
        {
            this.metro_btn_restore.BackgroundImage = BrimeLor.Properties.Resources.metro_style_restore_your_computer;
        }

        private void lbl_metro_restore_MouseHover(object sender, EventArgs e)
        {
            this.metro_btn_restore.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_style_restore_your_computer_copy;
        }

        private void lbl_metro_restore_MouseLeave(object sender, EventArgs e)
        {
            this.metro_btn_restore.BackgroundImage = BrimeLor.Properties.Resources.metro_style_restore_your_computer;
        }

        private void metro_btn_recovery_MouseHover(object sender, EventArgs e)
        {
            this.metro_btn_recovery.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_style_recovery_copy;
        }

        private void metro_btn_recovery_MouseLeave(object sender, EventArgs e)
        {
            this.metro_btn_recovery.BackgroundImage = BrimeLor.Properties.Resources.metro_style_recovery;
        }

        private void lbl_metro_recovery_MouseHover(object sender, EventArgs e)
        {
            this.metro_btn_recovery.BackgroundImage = BrimeLor.Properties.Resources.metro_hover_style_recovery_copy;

        }

        private void lbl_metro_recovery_MouseLeave(object sender, EventArgs e)
        {
            this.metro_btn_recovery.BackgroundImage = BrimeLor.Properties.Resources.metro_style_recovery;

        }

        private void pnl_dashboard_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {

        }
        //Create delegate for background threading

        public delegate void SetLabelValue_Delegate1(Label lbl1, String strValue);

        /// <summary>
        /// Make this method threadsafe so that the program does not freeze up
        /// </summary>
        public static void SetLabelValue_ThreadSafe(Label lbl1, String strValue)
        {
            // Called from a worker thread, this method calls itself again through Invoke, which
            // runs it on the label's UI thread. There InvokeRequired is false, and the text is set
            // directly.
            if (lbl1.InvokeRequired)
            {

                SetLabelValue_Delegate1 LabelDelegate = new SetLabelValue_Delegate1(SetLabelValue_ThreadSafe);

                // Invoke blocks the worker until the UI thread has applied the text. So the path
                // and count on screen always belong to the file the loop is on.
                lbl1.Invoke(LabelDelegate, new object[] { lbl1, strValue });

            }
            else
            {

                lbl1.Text = strValue;

            }
        }

        /// <summary>
        /// Has the same parameters as SetProgressShow_ThreadSafe, so the method can be passed to
        /// Invoke as this delegate.
        /// </summary>
        private delegate void SetProgressShow_Delegate(ProgressBar ProgressBar, bool val);

        /// <summary>
        /// Make this method threadsafe so that the program does not freeze up
        /// </summary>
        public static void SetProgressShow_ThreadSafe(ProgressBar ProgressBar, bool val)
        {
            // Moves to the UI thread the same way as the label helper. Any exception from setting
            // Visible is caught and ignored.
            if (ProgressBar.InvokeRequired)
            {

                SetProgressShow_Delegate ProgressDelegate = new SetProgressShow_Delegate(SetProgressShow_ThreadSafe);

                ProgressBar.Invoke(ProgressDelegate, new object[] { ProgressBar, val });

            }
            else
            {
                try
                {
                    ProgressBar.Visible = val;


                }
                catch (Exception) { }

            }
        }

        private delegate void SetProgress_Delegate(ProgressBar ProgressBar, double perc);

        /// <summary>
        /// Make this method threadsafe so that the program does not freeze up
        /// </summary>
        public static void SetProgress_ThreadSafe(ProgressBar ProgressBar, double perc)
        {
            // Moves to the UI thread like the other helpers. An exception from the assignment is
            // caught and ignored, and Value keeps its old number.
            if (ProgressBar.InvokeRequired)
            {

                SetProgress_Delegate ProgresssDelegate = new SetProgress_Delegate(SetProgress_ThreadSafe);

                ProgressBar.Invoke(ProgresssDelegate, new object[] { ProgressBar, perc });

            }
            else
            {
                try
                {
                    // The increment is truncated to int and added to the current value. For
                    // example, Value 95, Maximum 100 and perc 7.9 give 95 + 7 = 102, which stops
                    // at 100.
                    ProgressBar.Value = Math.Min(ProgressBar.Maximum, ProgressBar.Value + (int)perc);


                }
                catch (Exception) { }

            }
        }

        private delegate void SetProgressMax_Delegate(ProgressBar ProgressBar, int max);

        /// <summary>
        /// Make this method threadsafe so that the program does not freeze up
        /// </summary>
        public static void SetProgressMax_ThreadSafe(ProgressBar ProgressBar, int max)
        {
            // Moves to the UI thread like the other helpers, then sets Maximum directly with no
            // try block.
            if (ProgressBar.InvokeRequired)
            {

                SetProgressMax_Delegate ProgresssmaxDelegate = new SetProgressMax_Delegate(SetProgressMax_ThreadSafe);

                ProgressBar.Invoke(ProgresssmaxDelegate, new object[] { ProgressBar, max });

            }
            else
            {
                ProgressBar.Maximum = max;
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this path is computed once per
        /// form from the local application data folder. The workers only read it.
        /// </summary>
        public string IETempIntFilesWinXP = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Temporary Internet Files\";

        /// <summary>
        /// Runs on a pool thread. It lists every file under the path, subfolders included, then
        /// walks the list and updates the shared path label and this row's count. For example, 3
        /// files give "(3 Item Found)" with the error icon.
        /// </summary>
        private void bck_temp_int_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        
            int count = 0;
            // GetFiles returns the whole list before the loop starts, so the count only starts
            // moving after the full tree has been read. If GetFiles throws, for example on a
            // missing or denied folder, the exception reaches RunWorkerCompleted as e.Error. That
            // handler does not read it, so the next row still starts.
            var getfiles = System.IO.Directory.GetFiles(IETempIntFilesWinXP, "*.*", System.IO.SearchOption.AllDirectories);
            System.Windows.Forms.Application.DoEvents();
            foreach (string file in getfiles)
            {
                // issus_path is shared by all five workers, so it always shows the file the
                // running worker is on.
                SetLabelValue_ThreadSafe(issus_path, file);
                count = count + 1;
                SetLabelValue_ThreadSafe(issu_lbl_temp_int, "(" + count + " Item Found)");
                // Pauses at least about a millisecond per file, so a list of 2,000 files takes two
                // seconds or more even though it is already in memory.
                System.Threading.Thread.Sleep(1);
            }
            System.Windows.Forms.Application.DoEvents();
            // count is 0 only when no file was listed. The label is written again here because the
            // loop never ran and the label still shows its designer text "0 Issues".
            if (count < 1)
            {
                SetLabelValue_ThreadSafe(issu_lbl_temp_int, "(" + count + " Item Found)");
                // Color and image changes go through Invoke because this code still runs on the
                // worker thread. The zero case ends green with the right icon, and any other count
                // keeps the crimson text and gets the error icon.
                Invoke((MethodInvoker)(() => this.issu_lbl_temp_int.ForeColor = System.Drawing.Color.Green));
                Invoke((MethodInvoker)(() => this.issu_pic_temp_int.Image = BrimeLor.Properties.Resources.metro_right_icon));
            }
            else
            {
                
                Invoke((MethodInvoker)(() => this.issu_pic_temp_int.Image = BrimeLor.Properties.Resources.metro_error_icon));
           
            
            }
        }

        /// <summary>
        /// This path and the next two are built from the SYSTEMROOT environment variable; for
        /// example, C:\Windows gives C:\Windows\Temp here.
        /// </summary>
        public String temp = Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Temp";

        public String prefetch = Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Prefetch";

          public string log = Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Logs";

        /// <summary>
        /// The Explorer folder under local application data, which bck_thumb lists.
        /// </summary>
        public String ThmbCache_Path = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Explorer";

        /// <summary>
        /// Runs on the UI thread after bck_temp_int finishes, so it can set controls directly. It
        /// moves the highlight from this row to the next, shows that row's label and icon, and
        /// starts the next worker. Each completion handler below repeats these steps, which fixes
        /// the order: temp internet, temp, prefetch, log, thumb.
        /// </summary>
        private void bck_temp_int_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
          
            this.issu_pnl_temp_int.BackgroundImage = BrimeLor.Properties.Resources.white;
            this.issu_pnl_temp.BackgroundImage = BrimeLor.Properties.Resources.pnl_scan_background;

            this.issu_pic_temp.Visible = true;
            this.issu_lbl_temp.Visible = true;
            bck_temp.RunWorkerAsync();
        }

        /// <summary>
        /// Same scan as bck_temp_int_DoWork, over the temp path and with this row's label and icon.
        /// </summary>
        private void bck_temp_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
           
            int count = 0;
        
            var getfiles = System.IO.Directory.GetFiles(temp, "*.*", System.IO.SearchOption.AllDirectories);
            System.Windows.Forms.Application.DoEvents();
            foreach (string file in getfiles)
            {
                SetLabelValue_ThreadSafe(issus_path, file);
                count = count + 1;
                SetLabelValue_ThreadSafe(issu_lbl_temp, "(" + count + " Item Found)");
                System.Threading.Thread.Sleep(1);
            }
            System.Windows.Forms.Application.DoEvents();
          
            if (count < 1)
            {
                SetLabelValue_ThreadSafe(issu_lbl_temp, "(" + count + " Item Found)");
                Invoke((MethodInvoker)(() => this.issu_lbl_temp.ForeColor = System.Drawing.Color.Green));
                Invoke((MethodInvoker)(() => this.issu_pic_temp.Image = BrimeLor.Properties.Resources.metro_right_icon));
            }
            else
            {
                Invoke((MethodInvoker)(() => this.issu_pic_temp.Image = BrimeLor.Properties.Resources.metro_error_icon));
            }
        }

        /// <summary>
        /// Hands the highlight from the temp row to the prefetch row and starts bck_prefetch.
        /// </summary>
        private void bck_temp_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.issu_pnl_temp.BackgroundImage = BrimeLor.Properties.Resources.white;
            this.issu_pnl_prefetch.BackgroundImage = BrimeLor.Properties.Resources.pnl_scan_background;

            this.issu_pic_prefetch.Visible = true;
            this.issu_lbl_prefetch.Visible = true;
            bck_prefetch.RunWorkerAsync();
        }

        /// <summary>
        /// Same scan as bck_temp_int_DoWork, over the prefetch path and with this row's label and
        /// icon.
        /// </summary>
        private void bck_prefetch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int count = 0;
          
            var getfiles = System.IO.Directory.GetFiles(prefetch, "*.*", System.IO.SearchOption.AllDirectories);
            System.Windows.Forms.Application.DoEvents();
            foreach (string file in getfiles)
            {
                SetLabelValue_ThreadSafe(issus_path, file);
                count = count + 1;
                SetLabelValue_ThreadSafe(issu_lbl_prefetch, "(" + count + " Item Found)");
                System.Threading.Thread.Sleep(1);
            }
            System.Windows.Forms.Application.DoEvents();

            if (count < 1)
            {
                SetLabelValue_ThreadSafe(issu_lbl_prefetch, "(" + count + " Item Found)");
                Invoke((MethodInvoker)(() => this.issu_lbl_prefetch.ForeColor = System.Drawing.Color.Green));
                Invoke((MethodInvoker)(() => this.issu_pic_prefetch.Image = BrimeLor.Properties.Resources.metro_right_icon));
            }
            else
            {
                Invoke((MethodInvoker)(() => this.issu_pic_prefetch.Image = BrimeLor.Properties.Resources.metro_error_icon));
            }

        }

        /// <summary>
        /// Hands the highlight from the prefetch row to the log row and starts bck_log.
        /// </summary>
        private void bck_prefetch_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.issu_pnl_prefetch.BackgroundImage = BrimeLor.Properties.Resources.white;
            this.issu_pnl_log.BackgroundImage = BrimeLor.Properties.Resources.pnl_scan_background;

            this.issu_pic_log.Visible = true;
            this.issu_lbl_log.Visible = true;
            bck_log.RunWorkerAsync();
        }

        /// <summary>
        /// Picks a branch from the string Module.MachineOS. A value containing "7" is tested first,
        /// then "8", then "XP". A value matching none of them lists nothing, so the row keeps its
        /// designer "0 Issues" text in crimson with the loading image, and the chain still goes on.
        /// </summary>
        private void bck_log_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // A value containing both "7" and "8" takes this branch, since it is tested first.
            if (Module.MachineOS.Contains("7"))
            {
                int count = 0;

                var getfiles = System.IO.Directory.GetFiles(log, "*.*", System.IO.SearchOption.AllDirectories);

                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                foreach (string file in getfiles)
                {
                    SetLabelValue_ThreadSafe(issus_path, file);
                    count = count + 1;
                    SetLabelValue_ThreadSafe(issu_lbl_log, "(" + count + " Item Found)");
                    System.Threading.Thread.Sleep(1);
                }
                System.Windows.Forms.Application.DoEvents();

                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(issu_lbl_log, "(" + count + " Item Found)");
                    Invoke((MethodInvoker)(() => this.issu_lbl_log.ForeColor = System.Drawing.Color.Green));
                    Invoke((MethodInvoker)(() => this.issu_pic_log.Image = BrimeLor.Properties.Resources.metro_right_icon));
                }
                else
                {
                    Invoke((MethodInvoker)(() => this.issu_pic_log.Image = BrimeLor.Properties.Resources.metro_error_icon));
                }
            }
            else
                if (Module.MachineOS.Contains("8"))
                {
                    int count = 0;
                    var getfiles = System.IO.Directory.GetFiles(log, "*.*", System.IO.SearchOption.AllDirectories);
                    
                    // This branch waits 20 ms before the loop, where the others wait 1 ms.
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                    foreach (string file in getfiles)
                    {
                        SetLabelValue_ThreadSafe(issus_path, file);
                        count = count + 1;
                        SetLabelValue_ThreadSafe(issu_lbl_log, "(" + count + " Item Found)");
                        System.Threading.Thread.Sleep(1);
                    }
                    System.Windows.Forms.Application.DoEvents();
                    if (count < 1)
                    {
                        SetLabelValue_ThreadSafe(issu_lbl_log, "(" + count + " Item Found)");
                        Invoke((MethodInvoker)(() => this.issu_lbl_log.ForeColor = System.Drawing.Color.Green));
                        Invoke((MethodInvoker)(() => this.issu_pic_log.Image = BrimeLor.Properties.Resources.metro_right_icon));
                    }
                    else
                    {
                        Invoke((MethodInvoker)(() => this.issu_pic_log.Image = BrimeLor.Properties.Resources.metro_error_icon));
                    }
                }

                else if (Module.MachineOS.Contains("XP"))
                {
                    int count = 0;
                    // The XP branch lists the prefetch path, not log, so on XP this row shows the
                    // same count as the prefetch row.
                    var getfiles = System.IO.Directory.GetFiles(prefetch, "*.*", System.IO.SearchOption.AllDirectories);
             
                    System.Threading.Thread.Sleep(1);
                    Application.DoEvents();
                    foreach (string file in getfiles)
                    {
                        SetLabelValue_ThreadSafe(issus_path, file);
                        count = count + 1;
                        SetLabelValue_ThreadSafe(issu_lbl_log, "(" + count + " Item Found)");
                        System.Threading.Thread.Sleep(1);
                    }
                    System.Windows.Forms.Application.DoEvents();
                    if (count < 1)
                    {
                        SetLabelValue_ThreadSafe(issu_lbl_log, "(" + count + " Item Found)");
                        Invoke((MethodInvoker)(() => this.issu_lbl_log.ForeColor = System.Drawing.Color.Green));
                        Invoke((MethodInvoker)(() => this.issu_pic_log.Image = BrimeLor.Properties.Resources.metro_right_icon));
                    }
                    else
                    {
                        Invoke((MethodInvoker)(() => this.issu_pic_log.Image = BrimeLor.Properties.Resources.metro_error_icon));
                    }
                }
        }

        /// <summary>
        /// Hands the highlight from the log row to the thumb row and starts the last worker,
        /// bck_thumb.
        /// </summary>
        private void bck_log_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.issu_pnl_log.BackgroundImage = BrimeLor.Properties.Resources.white;
            this.issu_pnl_thumb.BackgroundImage = BrimeLor.Properties.Resources.pnl_scan_background;

            this.issu_pic_tuumb.Visible = true;
            this.issu_lbl_tumb.Visible = true;
            bck_thumb.RunWorkerAsync();
        }

        /// <summary>
        /// Uses the same branch selection on Module.MachineOS as bck_log_DoWork. All three branches
        /// list ThmbCache_Path, and the XP branch also creates a folder first.
        /// </summary>
        private void bck_thumb_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (Module.MachineOS.Contains("7"))
            {
                int count = 0;
                var getfiles = System.IO.Directory.GetFiles(ThmbCache_Path, "*.*", System.IO.SearchOption.AllDirectories);
              
                System.Threading.Thread.Sleep(1);
                Application.DoEvents();
                foreach (string file in getfiles)
                {
                    SetLabelValue_ThreadSafe(issus_path, file);
                    count = count + 1;
                    SetLabelValue_ThreadSafe(issu_lbl_tumb, "(" + count + " Item Found)");
                    System.Threading.Thread.Sleep(1);
                }
                System.Windows.Forms.Application.DoEvents();
                if (count < 1)
                {
                    SetLabelValue_ThreadSafe(issu_lbl_tumb, "(" + count + " Item Found)");
                    Invoke((MethodInvoker)(() => this.issu_lbl_tumb.ForeColor = System.Drawing.Color.Green));
                    Invoke((MethodInvoker)(() => this.issu_pic_tuumb.Image = BrimeLor.Properties.Resources.metro_right_icon));
                }
                else
                {
                    Invoke((MethodInvoker)(() => this.issu_pic_tuumb.Image = BrimeLor.Properties.Resources.metro_error_icon));
                }
            }
                else
                if (Module.MachineOS.Contains("8"))
                {
                    int count = 0;
                    var getfiles = System.IO.Directory.GetFiles(ThmbCache_Path, "*.*", System.IO.SearchOption.AllDirectories);
                  
                    System.Threading.Thread.Sleep(1);
                    Application.DoEvents();
                    foreach (string file in getfiles)
                    {
                        SetLabelValue_ThreadSafe(issus_path, file);
                        count = count + 1;
                        SetLabelValue_ThreadSafe(issu_lbl_tumb, "(" + count + " Item Found)");
                        System.Threading.Thread.Sleep(1);
                    }
                    System.Windows.Forms.Application.DoEvents();
                    if (count < 1)
                    {
                        SetLabelValue_ThreadSafe(issu_lbl_tumb, "(" + count + " Item Found)");
                        Invoke((MethodInvoker)(() => this.issu_lbl_tumb.ForeColor = System.Drawing.Color.Green));
                        Invoke((MethodInvoker)(() => this.issu_pic_tuumb.Image = BrimeLor.Properties.Resources.metro_right_icon));
                    }
                    else
                    {
                        Invoke((MethodInvoker)(() => this.issu_pic_tuumb.Image = BrimeLor.Properties.Resources.metro_error_icon));
                    }
                }

                else
                    if (Module.MachineOS.Contains("XP"))
                    {int count = 0;
                
                        // CreateDirectory does nothing if SubFolder already exists and also
                        // creates any missing parent folders. So the listing below does not fail
                        // on a missing cache folder, though the new empty folder adds no files to
                        // the count.
                        string path = System.IO.Path.Combine(ThmbCache_Path, "SubFolder");
                        System.IO.Directory.CreateDirectory(path);
                        var getfiles = System.IO.Directory.GetFiles(ThmbCache_Path, "*.*", System.IO.SearchOption.AllDirectories);
                     
                        System.Threading.Thread.Sleep(1);
                        Application.DoEvents();
                        foreach (string file in getfiles)
                        {
                            SetLabelValue_ThreadSafe(issus_path, file);
                            count = count + 1;
                            SetLabelValue_ThreadSafe(issu_lbl_tumb, "(" + count + " Item Found)");
                            System.Threading.Thread.Sleep(1);
                        }
                        System.Windows.Forms.Application.DoEvents();
                        if (count < 1)
                        {
                            SetLabelValue_ThreadSafe(issu_lbl_tumb, "(" + count + " Item Found)");
                            Invoke((MethodInvoker)(() => this.issu_lbl_tumb.ForeColor = System.Drawing.Color.Green));
                            Invoke((MethodInvoker)(() => this.issu_pic_tuumb.Image = BrimeLor.Properties.Resources.metro_right_icon));
                        }
                        else
                        {
                            Invoke((MethodInvoker)(() => this.issu_pic_tuumb.Image = BrimeLor.Properties.Resources.metro_error_icon));
                        }
                    }
        }

        /// <summary>
        /// Ends the chain: sets the finished texts and main image, shows rescan and fix, and hides
        /// cancel. The per-row counts, colors and icons stay as the workers left them.
        /// </summary>
        private void bck_thumb_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.issu_pnl_thumb.BackgroundImage = BrimeLor.Properties.Resources.white;
            this.issus_path.Text = "Successfully Scan Completed";
            this.issu_pic_main.Image = BrimeLor.Properties.Resources.Metro_risk_button;
            this.Lbl_status_warning.Text = "An instant cleaner is recommended";
            this.lnk_recsan.Visible = true;
            this.pic_fix_it.Visible = true;
            this.lbl_fix_it.Visible = true;
            this.lbl_cancel.Visible = false;
            this.pic_btn_cancel.Visible = false;
        }

        /// <summary>
        /// Repeats the load-time reset and restarts at the first worker. The link is only visible
        /// after bck_thumb has completed, so all five workers are idle and none is busy when
        /// RunWorkerAsync is called.
        /// </summary>
        private void lnk_recsan_Click(object sender, EventArgs e)
        {
            this.issu_lbl_temp_int.Visible = false;
            this.issu_lbl_temp.Visible = false;
            this.issu_lbl_prefetch.Visible = false;
            this.issu_lbl_log.Visible = false;
            this.issu_lbl_tumb.Visible = false;

            this.issu_pic_temp_int.Visible = false;
            this.issu_pic_temp.Visible = false;
            this.issu_pic_prefetch.Visible = false;
            this.issu_pic_log.Visible = false;
            this.issu_pic_tuumb.Visible = false;

            bck_temp_int.RunWorkerAsync();

            // The row is shown again with its text, color and icon from the previous run, until
            // this row's worker rewrites them.
            this.issu_lbl_temp_int.Visible = true;
            this.issu_pic_temp_int.Visible = true;

            this.issu_pic_main.Image = BrimeLor.Properties.Resources._1561;
            this.issu_pnl_temp_int.BackgroundImage = BrimeLor.Properties.Resources.pnl_scan_background;

            this.Lbl_status_warning.Text = "Scan Unwanted Dump Files";
            this.lnk_recsan.Visible = false;
            this.pic_fix_it.Visible = false;
            this.lbl_fix_it.Visible = false;
            // Unlike the load path, these have to be set here, because
            // bck_thumb_RunWorkerCompleted hid them.
            this.lbl_cancel.Visible = true;
            this.pic_btn_cancel.Visible = true;

        }

        private void pic_fix_it_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void pic_btn_cancel_MouseHover(object sender, EventArgs e)
        {
            this.pic_btn_cancel.BackgroundImage = BrimeLor.Properties.Resources.metro_cancel_button_hover;
        }

        private void pic_btn_cancel_MouseLeave(object sender, EventArgs e)
        {
            this.pic_btn_cancel.BackgroundImage = BrimeLor.Properties.Resources.metro_cancel_button;
        }

        /// <summary>
        /// Click handler of the Cancel label. It asks for confirmation, and on Yes ends the whole
        /// application, not just this form; No leaves the scan running.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to cancel this Process ?", "Scan Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Hovering on the Cancel label changes the image beneath it, matching the image's own
        /// hover pair.
        /// </summary>
        private void label1_MouseHover(object sender, EventArgs e)
        {
            this.pic_btn_cancel.BackgroundImage = BrimeLor.Properties.Resources.metro_cancel_button_hover;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            this.pic_btn_cancel.BackgroundImage = BrimeLor.Properties.Resources.metro_cancel_button;

        }

        /// <summary>
        /// Click handler of the cancel image, with the same confirmation and exit as the Cancel
        /// label.
        /// </summary>
        private void pic_btn_cancel_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to cancel this Process ?", "Scan Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void issus_path_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void pnl_dashboard_Paint_2(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Win32 import used with ReleaseCapture to start a window move from
        /// pnl_dashboard_MouseDown.
        /// </summary>
        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// These are the standard codes for a left-button press in the non-client area and for a
        /// hit on the caption. Sending them together makes Windows treat the press as a press on a
        /// title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImport("user32")]
        public static extern int ExitWindowsEx(int operationFlag, int operationReason);
        /// <summary>
        /// The Register image opens the registration dialog, like label3_Click_1 on the text drawn
        /// over it.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            registration rg = new registration();
            rg.ShowDialog();
        }

        private void label3_Click_1(object sender, EventArgs e)
        {
            registration rg = new registration();
            rg.ShowDialog();
        }

        private void label1_Click_1(object sender, EventArgs e)
        {
          

        }

        private void Lbl__upgrade_faster_Click(object sender, EventArgs e)
        {
            String url = "http://www.product-site.example/";
            System.Diagnostics.Process.Start(url);
        }

        private void lbl_Upgrade_button_Click(object sender, EventArgs e)
        {
            String url = "http://www.product-site.example/";
            System.Diagnostics.Process.Start(url);
        }

        private void pic_box_upgrade_Click(object sender, EventArgs e)
        {
            String url = "http://www.product-site.example/";
            System.Diagnostics.Process.Start(url);
        }

        private void metro_button_registry_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void lbl_metro_btn_registry_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void metro_btn_tools_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void metro_button_backup_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        /// <summary>
        /// The Back Up, Maintenance Tools and Recovery labels open the web page, while their tiles
        /// open trial_period_form_next.
        /// </summary>
        private void lbl_metro_backup_Click(object sender, EventArgs e)
        {
            String url = "http://www.product-site.example/";
            System.Diagnostics.Process.Start(url);
        }

        private void lbl_metro_maintance_Click(object sender, EventArgs e)
        {
            String url = "http://www.product-site.example/";
            System.Diagnostics.Process.Start(url);
        }

        private void lbl_metro_recovery_Click(object sender, EventArgs e)
        {
            String url = "http://www.product-site.example/";
            System.Diagnostics.Process.Start(url);
        }

        private void metro_btn_restore_Click(object sender, EventArgs e)
        {

            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void lbl_metro_restore_Click(object sender, EventArgs e)
        {
            trial_period_form_next win = new trial_period_form_next();
            win.ShowDialog();
        }

        private void pnl_dashboard_Paint_3(object sender, PaintEventArgs e)
        {

        }

        private void plnl_vista_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Removes Startup-folder shortcuts that point to a file with the same name as this
        /// program's executable. Path.GetFileName keeps only the name, for example "app.exe" from a
        /// full path.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
         DeleteStartupFolderShortcuts(Path.GetFileName(Application.ExecutablePath));
        }

        // shortcuts may have various targets:
        //     Type: Shell.ShellLinkObject   Path: C:\Program Files\Microsoft Office\OFFICE11\EXCEL.EXE   Arg: 
        //     Type: Shell.ApplicationLinkObject   Path: explorer.exe   Arg: ::{20D04FE0-3AEA-1069-A2D8-08002B30309D}
        //
        // Given a shortcut filename, return the target of that shortcut.
        // This must be a shortcut to a file-system object (not a control panel item). That is, the shortcut must point 
        // to an actual file. 
        public string GetShortcutTargetFile(string shortcutFilename)
        {
            // The path is split because the Shell object works by folder: NameSpace opens the
            // directory and ParseName finds the item in it.
            string pathOnly = Path.GetDirectoryName(shortcutFilename);
            string filenameOnly = Path.GetFileName(shortcutFilename);

            Shell32.Shell shell = new Shell32.ShellClass();
            Shell32.Folder folder = shell.NameSpace(pathOnly);
            Shell32.FolderItem folderItem = folder.ParseName(filenameOnly);

            // A name that is not found gives null and so an empty result. A found item is cast to
            // a shell link, and its target path is returned.
            if (folderItem != null)
            {
                Shell32.ShellLinkObject link = (Shell32.ShellLinkObject)folderItem.GetLink;
                return link.Path;
            }

            return String.Empty;
        }


        /// <summary>
        /// Checks only the .lnk files directly in the current user's Startup folder, not its
        /// subfolders, and resolves each one's target before deciding.
        /// </summary>
        public void DeleteStartupFolderShortcuts(string targetExeName)
        {
            string startupFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            DirectoryInfo di = new DirectoryInfo(startupFolderPath);
            FileInfo[] fileInfos = di.GetFiles("*.lnk");
            foreach (var fileInfo in fileInfos)
            {
                // An empty target has an empty file name, which never matches a non-empty exe
                // name, so a shortcut that is not resolved is kept.
                string targetFile = GetShortcutTargetFile(fileInfo.FullName);
                Console.WriteLine("{0} -> {1}", fileInfo.Name, targetFile);
                // The target's file name must be targetExeName, compared case-insensitively. For
                // example, "app.exe" matches "C:\x\App.exe" but not "C:\x\myapp.exe".
                if (string.Equals(Path.GetFileName(targetFile), targetExeName, StringComparison.InvariantCultureIgnoreCase))
                    File.Delete(fileInfo.FullName);
            }
        }

    }
}
