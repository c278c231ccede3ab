/*
 * Scans a set of cleanup folders and then empties them from a dashboard panel, with a slider of
 * feature icons shown when idle. The designer wires Load to check_up_now, which rebuilds the panel
 * and starts a chain of BackgroundWorkers: internet files, cache, explorer, thumbnails, then
 * recent items. Each scan worker's DoWork walks one folder, shows each path and a running count,
 * and in most branches stores that count in the current user's registry; its RunWorkerCompleted
 * adds the next row of controls and starts the next worker. The three Clean buttons pass a
 * registry status check, disable all buttons and run a short "Please wait" worker. That worker's
 * RunWorkerCompleted does the deletion on the UI thread and re-enables the buttons. Worker code
 * changes controls only through the *_ThreadSafe helpers, which marshal onto the UI thread with
 * Invoke, and the row controls live in fields so they keep their state across Controls.Clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Microsoft.Win32;
using System.Diagnostics;
using System.Threading;
using System.Management;
using System.Runtime.InteropServices;
using BrimeLor;

namespace BrimeLor.CleanUP
{
    public partial class _1clickoptimizer : UserControl
    {

     
       /// <summary>
       /// Static, so it is computed once when the class is first used, from USERPROFILE plus a
       /// fixed relative cache path that ends in a backslash.
       /// </summary>
       public static string GooglePath = Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Google\\Chrome\\User Data\\Default\\Cache\\";

        /// <summary>
        /// Built from local application data plus a fixed relative folder with a trailing
        /// backslash, unlike IECache, which comes from the shell's InternetCache special folder.
        /// </summary>
        public string IETempIntFilesWinXP = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Temporary Internet Files\";
        /// <summary>
        /// The internet-file scan, the cache scan, the "Please wait" clean worker and delete() all
        /// walk this same folder, so the temp and cache rows count the same files.
        /// </summary>
        public string IECache = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
        /// <summary>
        /// Roaming profile folder built from USERPROFILE, ending in a backslash.
        /// </summary>
        public string FirefoxPath = Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Mozilla\\Firefox\\";
        /// <summary>
        /// Expanded once per instance; both explorer workers enumerate it recursively, and the
        /// static CleanTemporaryFolders cannot read this field, so it builds the same path again
        /// locally.
        /// </summary>
        public string prefetch = Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Prefetch";
        /// <summary>
        /// Walked by the thumbnail scan on its "7" and "8" branches; the XP branch and
        /// CleanTemporaryFolders rebuild the same path locally.
        /// </summary>
        public string ThmbCache_Path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Windows\\Explorer";
        /// <summary>
        /// The recent-items scan and clean workers count the files here, and DeleteRecentDocuments
        /// deletes them, subfolders included.
        /// </summary>
        string recent_path = Environment.GetFolderPath(Environment.SpecialFolder.Recent);






        /// <summary>
        /// Row controls are fields created once per instance. Clearing pnl_clean_dashboard only
        /// detaches them, so their Text, Image, ForeColor and Enabled values carry into the next
        /// rebuild until a layout method resets them.
        /// </summary>
        Label lbl_count_temp = new Label();
        PictureBox pic_box_temp_icon = new PictureBox();
        Label lbl_cache = new Label();
        /// <summary>
        /// Matches SetLabelValue_ThreadSafe so that method can pass itself to Control.Invoke when
        /// it is called off the UI thread.
        /// </summary>
        public delegate void SetLabelValue_Delegate1(Label lbl1, string strValue);
        PictureBox pic_box_cache = new PictureBox();
        Label lbl_count_cache = new Label();


        Label lbl_total_no = new Label();
        Label lbl_total_count = new Label();

        PictureBox pic_box_explorer = new PictureBox();
        Label lb_count_temp_expl = new Label();

        PictureBox pic_box_thumb = new PictureBox();
        Label lbl_count_thumb = new Label();

        Label lbl_count_mru = new Label();
        PictureBox pic_box_mru = new PictureBox();

        PictureBox pic_internetoptimize = new PictureBox();
        /// <summary>
        /// Slider panel holding the six feature icons and four arrows. page_load docks it as a
        /// 559x120 strip below the intro text, and pic_box_above_Click enlarges it to fill the
        /// dashboard.
        /// </summary>
        Panel pnl_slider = new Panel();
        PictureBox pic_box_above = new PictureBox();
        PictureBox pic_memory_optimize = new PictureBox();
        PictureBox pic_box_right = new PictureBox();
        PictureBox pic_box_leftarrow = new PictureBox();
        PictureBox pic_disk_defragment = new PictureBox();
        PictureBox pic_service_optimizetion = new PictureBox();
        PictureBox pic_down = new PictureBox();
        Label lbl_internet_optimizetion = new Label();
        PictureBox pic_box_addone = new PictureBox();
        PictureBox pic_box_startup = new PictureBox();
        /// <summary>
        /// The three Clean buttons are enabled and disabled together: off while any scan or clean
        /// worker runs and back on when that chain ends, which linkLabel_rescan_LinkClicked checks.
        /// </summary>
        Button btn_temp_clean = new Button();
        Button btn_fix_explorer = new Button();
        Button btn_mru = new Button();
        /// <summary>
        /// Laid out by page_load; its Click runs check_up_now.
        /// </summary>
        Button btn_checkup_now = new Button();




        /// <summary>
        /// Handlers for the field controls are attached here, once per instance. The layout methods
        /// only set position and look and re-add the controls, so repeated rebuilds never stack
        /// handlers.
        /// </summary>
        public _1clickoptimizer()
        {
            InitializeComponent();

            // Hover and leave swap the icon's BackgroundImage between a hover resource and a
            // normal one; the memory, defragment and service icons follow the same pattern below.
            pic_internetoptimize.MouseHover += new EventHandler(pic_internetoptimize_MouseHover);
            pic_internetoptimize.MouseLeave += new EventHandler(pic_internetoptimize_MouseLeave);
            // The arrow icons drive the slider: up enlarges it, down restores the idle page, and
            // left and right page between the first four icons and the last two.
            pic_box_above.Click += new EventHandler(pic_box_above_Click);
            pic_down.Click += new EventHandler(pic_down_Click);
            pic_box_right.Click += new EventHandler(pic_box_rightize_Click);
            pic_box_leftarrow.Click += new EventHandler(pic_box_leftarrow_Click);

            pic_memory_optimize.MouseHover += new EventHandler(pic_memory_optimize_MouseHover);
            pic_memory_optimize.MouseLeave += new EventHandler(pic_memory_optimize_MouseLeave);
            pic_disk_defragment.MouseHover += new EventHandler(pic_disk_defragment_MouseHover);
            pic_disk_defragment.MouseLeave += new EventHandler(pic_disk_defragment_MouseLeave);
            pic_service_optimizetion.MouseHover += new EventHandler(pic_service_optimizetion_MouseHover);
            pic_service_optimizetion.MouseLeave += new EventHandler(pic_service_optimizetion_MouseLeave);


            // Each Clean button starts its own clean worker; btn_temp_clean also launches a
            // separate Rundll32 process first.
            btn_fix_explorer.Click += new EventHandler(btn_fix_explorer_Click);
            btn_mru.Click += new EventHandler(btn_mru_Click);

            btn_temp_clean.Click += new EventHandler(btn_temp_clean_Click);
            btn_checkup_now.Click += new EventHandler(btn_checkup_now_Click);
            // These two slider icons run the full scan rather than a feature of their own.
            pic_internetoptimize.Click += new EventHandler(pic_internetoptimize_Click);
            pic_memory_optimize.Click += new EventHandler(pic_memory_optimize_Click);
            
        }


    private void pic_internetoptimize_MouseHover(object sender, EventArgs e)
    {
                this.pic_internetoptimize.BackgroundImage = global::BrimeLor.Properties.Resources.internetoptimize_hover;
    }

    private void pic_internetoptimize_MouseLeave(object sender, EventArgs e)
    {
            this.pic_internetoptimize.BackgroundImage = global::BrimeLor.Properties.Resources.internet_optimize;
    }

    private void pic_memory_optimize_MouseHover(object sender, EventArgs e)
    {
            this.pic_memory_optimize.BackgroundImage = global::BrimeLor.Properties.Resources.memory_opti_hover;
                
    }

    private void pic_memory_optimize_MouseLeave(object sender, EventArgs e)
    {
            this.pic_memory_optimize.BackgroundImage = global::BrimeLor.Properties.Resources.memory_optimize;
    }
    private void pic_disk_defragment_MouseHover(object sender, EventArgs e)
    {
            this.pic_disk_defragment.BackgroundImage = global::BrimeLor.Properties.Resources.disk_defrag_hover;
    }

    private void pic_disk_defragment_MouseLeave(object sender, EventArgs e)
    {
            this.pic_disk_defragment.BackgroundImage = global::BrimeLor.Properties.Resources.disk_defrag;
    }
    private void pic_service_optimizetion_MouseHover(object sender, EventArgs e)
    {
            this.pic_service_optimizetion.BackgroundImage = global::BrimeLor.Properties.Resources.service_optimize_hover;
    }

    private void pic_service_optimizetion_MouseLeave(object sender, EventArgs e)
    {
            this.pic_service_optimizetion.BackgroundImage = global::BrimeLor.Properties.Resources.service_optimize;
    }
    /// <summary>
    /// Expands the slider over the whole dashboard: the panel is emptied, only pnl_slider is put
    /// back at (2,2) and resized to 571x284, and all six icons are shown at once, with the two
    /// extra icons moved to a second row.
    /// </summary>
    private void pic_box_above_Click(object sender, EventArgs e)
    {
            pic_box_above.Visible = false;
            pic_down.Visible = true;

            // Removes the intro text and the Check UP Now button; they come back only when
            // page_load runs again from pic_down_Click.
            pnl_clean_dashboard.Controls.Clear();


            pnl_clean_dashboard.Controls.Add(pnl_slider);
            pnl_slider.Location = new Point(2, 2);
          
                this.pnl_slider.Size = new  System.Drawing.Size(571, 284);
                this.pnl_slider.BackgroundImage = global::BrimeLor.Properties.Resources.elnero_slider_background;

            // Second row at y 130 to 132. Without this move the two extra icons would stay at x
            // 630 and 690, outside the 571-pixel panel, or sit in the first two slots after a
            // right-arrow click.
            pic_box_addone.Location = new Point(65, 130);
            pic_box_startup.Location = new Point(185, 132);
          







            pic_box_addone.Visible = true;
            pic_box_startup.Visible = true;
            pic_internetoptimize.Visible = true;
            pic_service_optimizetion.Visible = true;
            pic_disk_defragment.Visible = true;
            pic_memory_optimize.Visible = true;

            // The paging arrows are hidden because every icon is already visible in the expanded
            // view.
            pic_box_right.Visible = false;
            pic_box_leftarrow.Visible = false;

    }

    /// <summary>
    /// Returns to the compact layout. The arrows are made visible first, then page_load re-adds the
    /// intro controls, resets the slider to its strip size and icon positions, and hides pic_down
    /// again.
    /// </summary>
    private void pic_down_Click(object sender, EventArgs e)
    {
            pic_box_above.Visible = true;
            pic_box_right.Visible = true;
            pic_box_leftarrow.Visible = true;
            page_load();
    }

    /// <summary>
    /// Shows the first page: the four feature icons go back to their page_load slots at x 63, 193,
    /// 321 and 440, and the two extra icons are hidden.
    /// </summary>
    private void pic_box_leftarrow_Click(object sender, EventArgs e)
    {
            pic_internetoptimize.Visible = true;
            pic_internetoptimize.Visible = true;
            pic_memory_optimize.Visible = true;
            pic_service_optimizetion.Visible = true;
            pic_disk_defragment.Visible = true;
            pic_box_addone.Visible = false;
            pic_box_startup.Visible = false;

            pic_internetoptimize.Location = new Point(63, 22);
            pic_memory_optimize.Location = new Point(193, 22);
            pic_service_optimizetion.Location = new Point(440, 22);
            pic_disk_defragment.Location = new Point(321, 21);


    }

    /// <summary>
    /// Shows the second page by hiding the four feature icons and moving pic_box_addone and
    /// pic_box_startup into the first two slots at x 63 and 193.
    /// </summary>
    private void pic_box_rightize_Click(object sender, EventArgs e)
    {
            pic_internetoptimize.Visible = false;
            pic_memory_optimize.Visible = false;
            pic_service_optimizetion.Visible = false;
            pic_disk_defragment.Visible = false;

            pic_box_addone.Location = new Point(63, 22);
            pic_box_startup.Location = new Point(193, 22);


            pic_box_addone.Visible = true;
            pic_box_startup.Visible = true;




    }

    /// <summary>
    /// Reruns the full scan; check_up_now clears the dashboard, so the slider disappears until
    /// page_load runs again.
    /// </summary>
    private void pic_internetoptimize_Click(object sender, EventArgs e)
    {
        check_up_now();
            
    }

    private void pic_memory_optimize_Click(object sender, EventArgs e)
    {
        check_up_now();
    }
        
        /// <summary>
        /// Gated on status_details under the current user's protection key. Convert.ToInt32 turns a
        /// missing value (null) into 0, which takes the clean path. The key itself must exist,
        /// because OpenSubKey returns null for a missing key and GetValue would then throw.
        /// </summary>
        private void btn_fix_explorer_Click(object sender, EventArgs e)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true);
            object o = key.GetValue("status_details");
            int value = Convert.ToInt32(o);
            // When the stored value equals this fixed number, trial_period_form is shown modally
            // and nothing is cleaned; any other value goes on to cleaning.
            if (value == 3986841)
            {
                trial_period_form c = new trial_period_form();
                (c).ShowDialog();
            }
            else
            {
                // Both the explorer and thumbnail rows switch to the roller image, because
                // CleanTemporaryFolders, run when bckexplorer completes, empties temp, prefetch
                // and thumbnail folders in one pass.
                pic_box_explorer.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
                pic_box_thumb.Image = global::BrimeLor.Properties.Resources.roller_cleaning;



                // RunWorkerAsync throws InvalidOperationException on a busy worker. The buttons
                // are disabled right after, in the same UI-thread call, so no second click can
                // reach this line while bckexplorer runs.
                bckexplorer.RunWorkerAsync();



                btn_temp_clean.Enabled = false;
                btn_fix_explorer.Enabled = false;
                btn_mru.Enabled = false;
            }
        }

        private void btn_mru_Click(object sender, EventArgs e)
        {
            // Same status gate as the other two Clean buttons.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true);
            object o = key.GetValue("status_details");
            int value = Convert.ToInt32(o);
            if (value == 3986841)
            {
                trial_period_form c = new trial_period_form();
                (c).ShowDialog();
            }
            else
            {

                // The buttons are turned off before the worker starts and are turned back on in
                // cleaning_mru_RunWorkerCompleted.
                btn_temp_clean.Enabled = false;
                btn_fix_explorer.Enabled = false;
                btn_mru.Enabled = false;

                // Only the recent-items row shows the roller image; the other rows keep what they
                // show.
                pic_box_mru.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
                cleaning_mru.RunWorkerAsync();


            }
        }

        /// <summary>
        /// Starts Rundll32 from the system folder with the InetCpl.cpl entry point and returns at
        /// once without waiting, so it runs alongside bck_internetoptimize, which the caller starts
        /// next.
        /// </summary>
        private void DeleteBrowserTempFile()
        {
            string arguments;
            arguments = "InetCpl.cpl,ClearMyTracksByProcess 8";

            Process p = null;
            var start = new ProcessStartInfo
            {
                FileName = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\Rundll32.exe",
            };

            // On major version 6 and above, the runas verb asks Windows to start the process
            // elevated, which shows a consent prompt; older versions start it as the current user.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                start.Verb = "runas";
            }
            start.Arguments = arguments;
            start.WindowStyle = ProcessWindowStyle.Hidden;
            // The Verb is honoured only when the shell starts the process, so UseShellExecute must
            // stay true for the runas request to take effect.
            start.UseShellExecute = true;
            // A refused elevation prompt or a missing Rundll32 makes Process.Start throw. The
            // exception is dropped, and IECache is still emptied when the worker completes.
            try
            {
                p = System.Diagnostics.Process.Start(start);

            }
            catch (Exception)
            {
            }
            finally
            {
                // p is null when Start threw or returned no process. Dispose releases only this
                // handle to Rundll32; the started process keeps running.
                if (p != null)
                {
                    p.Dispose();
                }

            }
        }

        /// <summary>
        /// Browser clean: status gate, then the Rundll32 call, roller images on the temp and cache
        /// rows, all buttons off, and bck_internetoptimize, whose completion empties IECache and
        /// restores the buttons.
        /// </summary>
        private void btn_temp_clean_Click(object sender, EventArgs e)
        {

           

            // Same status gate as the other Clean buttons: a matching value shows
            // trial_period_form, and the key must exist for GetValue to be reached.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true);
            object o = key.GetValue("status_details");
            int value = Convert.ToInt32(o);
            if (value == 3986841)
            {
                trial_period_form c = new trial_period_form();
                (c).ShowDialog();
            }
            else
            {
                // Rundll32 is launched before the worker starts, so the two run side by side
                // rather than one after the other.
                DeleteBrowserTempFile();
                pic_box_temp_icon.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
                pic_box_cache.Image = global::BrimeLor.Properties.Resources.roller_cleaning;
                btn_temp_clean.Enabled = false;
                btn_fix_explorer.Enabled = false;
                btn_mru.Enabled = false;




                // The buttons were disabled just before this;
                // bck_internetoptimize_RunWorkerCompleted turns them back on.
                bck_internetoptimize.RunWorkerAsync();

            }
        }
        private void btn_checkup_now_Click(object sender, EventArgs e)
        {
            check_up_now();
        }

        /// <summary>
        /// Starts a fresh scan. It rebuilds the dashboard header and the first row, disables the
        /// Clean buttons and starts bck_internet_file_clean; each later row is added by the
        /// previous worker's RunWorkerCompleted. Call it only when no scan worker is busy, since a
        /// later RunWorkerAsync in the chain would throw InvalidOperationException on a worker
        /// still running.
        /// </summary>
        public void check_up_now()
        {
            progressBar1.Visible = true;
            // Controls.Clear detaches the slider and the intro controls without disposing them, so
            // page_load can add the same instances back later.
            this.pnl_clean_dashboard.Controls.Clear();

       


            Btn_cancel.Visible = true;
            // The buttons stay off until bck_mru_RunWorkerCompleted, the last link of the scan
            // chain, turns them back on.
            btn_temp_clean.Enabled = false;
            btn_fix_explorer.Enabled = false;
            btn_mru.Enabled = false;
            // The header controls are created fresh on each call; only the row controls held in
            // fields are reused between scans.
            Label unwanted_file = new Label();
            unwanted_file.Text = "Unwanted Files & Dump Files";
            unwanted_file.Location = new System.Drawing.Point(145, 11);
            unwanted_file.Size = new System.Drawing.Size(195, 20);
            unwanted_file.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            unwanted_file.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));

            pnl_clean_dashboard.Controls.Add(unwanted_file);


            // The Features and Elements column titles sit at x 16 and 373, over the header strip
            // and above the rows.
            Label lbl = new Label();
            lbl.AutoSize = true;


            lbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl.Location = new System.Drawing.Point(16, 38);
            lbl.Size = new System.Drawing.Size(49, 15);
            lbl.TabIndex = 2;
            lbl.Text = "Features";


            this.pnl_clean_dashboard.Controls.Add(lbl);

            Label lbl_element = new Label();
            lbl_element.AutoSize = true;


            lbl_element.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_element.Location = new System.Drawing.Point(373, 38);
            lbl_element.Size = new System.Drawing.Size(49, 15);
            lbl_element.TabIndex = 2;
            lbl_element.Text = "Elements";

            lbl_element.Name = "lbl_element";

            this.pnl_clean_dashboard.Controls.Add(lbl_element);

            // Added after the two labels. WinForms draws later-added children underneath, so the
            // strip lies below the labels in z-order.
            PictureBox up1 = new PictureBox();
            up1.BackgroundImage = global::BrimeLor.Properties.Resources.header_clean_i;
            up1.Location = new System.Drawing.Point(3, 27);
            up1.Name = "pictureBox2";
            up1.Size = new System.Drawing.Size(548, 32);
            up1.TabIndex = 1;
            up1.TabStop = false;
            this.pnl_clean_dashboard.Controls.Add(up1);

            lbl_total_no.AutoSize = true;


            lbl_total_no.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_total_no.Location = new System.Drawing.Point(150, 5);
            lbl_total_no.Name = "label12";
            lbl_total_no.Size = new System.Drawing.Size(153, 15);
            lbl_total_no.TabIndex = 40;
            lbl_total_no.Text = "Total number of item found";
            lbl_total_count.AutoSize = true;


            lbl_total_count.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lbl_total_count.Location = new System.Drawing.Point(385, 5);
            lbl_total_count.Name = "label13";
            lbl_total_count.Size = new System.Drawing.Size(48, 15);
            lbl_total_count.TabIndex = 41;
            lbl_total_count.Text = "(123 item)";


            // Adds the first row (heading, icon, label, Clean button and count label) that
            // bck_internet_file_clean writes into.
            temp_clean();


            // The main icon changes here and is set back in bck_mru_RunWorkerCompleted when the
            // chain ends.
            pic_box_main_progrees_icon.Image = global::BrimeLor.Properties.Resources._156;

            // First link of the scan chain: internet files, then cache, explorer, thumbnails and
            // recent items, each started from the previous RunWorkerCompleted.
            bck_internet_file_clean.RunWorkerAsync();
           
        }


        /// <summary>
        /// Empties TEMP, Prefetch and a thumbnail-cache folder chosen by OS. Module.MachineOS is
        /// matched by substring in the order 7, 8, XP. The first match wins, and with no match
        /// nothing is deleted.
        /// </summary>
        public static void CleanTemporaryFolders()
        {

            string tempPath = Environment.ExpandEnvironmentVariables("%TEMP%");
            string prefetch = Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Prefetch";
            string thmbchachepath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Windows\\Explorer";
            // Built the same way as thmbchachepath, so all three branches empty the same three
            // folders; only whether any branch runs depends on the OS string.
            string thmbchachepathXP = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Windows\\Explorer";
            if (Module.MachineOS.Contains("7"))
            {
                // Each call swallows its own failures, so a locked file in TEMP does not stop
                // Prefetch and the thumbnail folder from being emptied.
                EmptyFolderContents1(tempPath);
                EmptyFolderContents1(prefetch);
                EmptyFolderContents1(thmbchachepath);
            }
            else if (Module.MachineOS.Contains("8"))
            {
                EmptyFolderContents1(tempPath);
                EmptyFolderContents1(prefetch);
                EmptyFolderContents1(thmbchachepath);
            }
            else if (Module.MachineOS.Contains("XP"))
            {
                EmptyFolderContents1(tempPath);
                EmptyFolderContents1(prefetch);
                EmptyFolderContents1(thmbchachepathXP);

            }

        }
        /// <summary>
        /// Deletes every subfolder recursively, then every file directly inside folderName; the
        /// folder itself stays. A failure on one item, such as a locked file or denied access, is
        /// swallowed and the rest are still deleted. A folder that is missing or cannot be listed
        /// is passed over.
        /// </summary>
        public static void EmptyFolderContents1(string folderName)
        {
            // A folder that cannot be listed (no rights, or not there) is left as it is.
            try
            {
                // GetDirectories returns only top-level subfolders. The recursive Delete removes
                // each one with all it holds; a locked file inside makes that call throw, and part
                // of that subtree may already be gone.
                foreach (string dir in System.IO.Directory.GetDirectories(folderName))
                {
                    try
                    {


                        // delete temp directories
                        System.IO.Directory.Delete(dir, true);
                    }
                    catch (Exception) { }
                }
                // Files are listed after the subfolders are removed, so only the files directly in
                // folderName are left to delete here.
                foreach (string file in System.IO.Directory.GetFiles(folderName))
                {
                    try
                    {
                        // delete temp files
                        System.IO.File.Delete(file);
                    }
                    catch (Exception) { }

                }
            }
            catch (UnauthorizedAccessException) { }
            catch (DirectoryNotFoundException) { }
        }

        /// <summary>
        /// Deletes every file under recent_path, subfolders included, and returns one message per
        /// file that could not be deleted. The subfolders themselves are kept.
        /// </summary>
        List<string> DeleteRecentDocuments()
        {

            List<string> errList = new List<string>();
            List<string> recentDocs = new List<string>();
            List<string> result = new List<string>();




            try
            {
                //Get the list of the recently opened documents
                IEnumerable<string> files = Directory.GetFiles(recent_path, "*.*", System.IO.SearchOption.AllDirectories);
                //Delete the recently opened documents
                foreach (string path in files)
                {
                    try
                    {
                        File.Delete(path);
                    }
                    catch (Exception ex)
                    {
                        // Only the part after the last backslash goes into the message: for
                        // ...\Recent\report.lnk the entry reads "Error in deleting report.lnk : "
                        // followed by the exception message.
                        result.Add("Error in deleting " + path.ToString().Substring(path.ToString().LastIndexOf("\\") + 1) + " : " + ex.Message);
                    }
                }
                foreach (string Doc in errList)
                {
                    result.Add(Doc);
                }
            }
            catch (IOException)
            {
            }
            // The whole file list is read before any deletion, so an IOException while listing
            // returns an empty list. Other listing exceptions are not caught here and reach the
            // caller.
            return result;
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a new Form1 and hides this control without disposing it.
        /// </summary>
        private void pictureBox5_Click_1(object sender, EventArgs e)
        {
            Form1 f = new Form1();

            f.Show();
            this.Hide();
        }

        public void other_slider()
        {
           
        }

        /// <summary>
        /// Builds the idle page: the Check UP Now button, two intro labels, and the slider with its
        /// six icons, four captions and four arrows. It does not clear the panel first, and it
        /// moves the field controls back to their compact positions each time.
        /// </summary>
        public void page_load()
        {
            Btn_cancel.Visible = false;
            btn_checkup_now.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
            btn_checkup_now.BackgroundImageLayout = ImageLayout.Stretch;
            btn_checkup_now.FlatStyle = FlatStyle.Flat;
            btn_checkup_now.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btn_checkup_now.ForeColor = Color.White;
            btn_checkup_now.Location = new System.Drawing.Point(192, 68);
            btn_checkup_now.Name = "button1";
            btn_checkup_now.Size = new System.Drawing.Size(153, 41);
            btn_checkup_now.TabIndex = 20;
            btn_checkup_now.Text = "Check UP Now";
            btn_checkup_now.UseVisualStyleBackColor = false;
            this.pnl_clean_dashboard.Controls.Add(btn_checkup_now);


            // The intro labels are new instances on each call, while the button and slider are
            // reused fields.
            Label lbl_text = new Label();
            lbl_text.AutoSize = true;
            lbl_text.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbl_text.Location = new System.Drawing.Point(17, 22);
            lbl_text.Name = "label2";
            lbl_text.Size = new System.Drawing.Size(441, 14);
            lbl_text.TabIndex = 21;
            lbl_text.Text = "With more Unwanted file, PC startup time will be longer,PC will become slower";


            this.pnl_clean_dashboard.Controls.Add(lbl_text);

            Label lbl_text_one = new Label();
            lbl_text_one.AutoSize = true;

                     lbl_text_one.Location = new System.Drawing.Point(18, 48);
            lbl_text_one.Name = "label3";
            lbl_text_one.Size = new System.Drawing.Size(241, 13);
            lbl_text_one.TabIndex = 22;
            lbl_text_one.Text = "Vn improve PC Security,Performance,and Stability";

            this.pnl_clean_dashboard.Controls.Add(lbl_text_one);


          

         
           
        
                // pic_down is hidden in the compact layout; pic_box_above_Click shows it and hides
                // the up arrow.
                pic_down.Visible = false;
                // Compact strip of 559x120 at (11,158), below the intro text; pic_box_above_Click
                // overrides both values.
                pnl_slider.Location = new System.Drawing.Point(11, 158);
                this.pnl_slider.Name = "panel2";
                this.pnl_slider.Size = new System.Drawing.Size(559, 120);
            
                this.pnl_slider.BackgroundImage = global::BrimeLor.Properties.Resources.slider_back;
                this.pnl_slider.TabIndex = 39;
                this.pnl_clean_dashboard.Controls.Add(pnl_slider);


            
           
            
                // Icon slots run across the strip at x 63, 193, 321 and 440, each icon 50x50, with
                // captions at y 82.
                this.pic_internetoptimize.BackColor = System.Drawing.Color.Transparent;
                this.pic_internetoptimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.pic_internetoptimize.Location = new System.Drawing.Point(63, 22);
                this.pic_internetoptimize.Name = "pic_internetoptimize";
                this.pic_internetoptimize.Size = new System.Drawing.Size(50, 50);
                this.pic_internetoptimize.TabIndex = 1;
                this.pic_internetoptimize.TabStop = false;
            
                this.pic_internetoptimize.BackgroundImage = global::BrimeLor.Properties.Resources.internet_optimize;
                this.pnl_slider.Controls.Add(this.pic_internetoptimize);

           
                this.lbl_internet_optimizetion.AutoSize = true;
                this.lbl_internet_optimizetion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbl_internet_optimizetion.ForeColor = System.Drawing.Color.White;
                this.lbl_internet_optimizetion.BackColor = System.Drawing.Color.Transparent;
                this.lbl_internet_optimizetion.Location = new System.Drawing.Point(31, 82);
                this.lbl_internet_optimizetion.Name = "label2";
                this.lbl_internet_optimizetion.Size = new System.Drawing.Size(123, 14);
                this.lbl_internet_optimizetion.TabIndex = 4;
                this.lbl_internet_optimizetion.Text = "Internet Optimization";
                this.pnl_slider.Controls.Add(this.lbl_internet_optimizetion);

            
                this.pic_memory_optimize.BackColor = System.Drawing.Color.Transparent;
                this.pic_memory_optimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.pic_memory_optimize.Location = new System.Drawing.Point(193, 22);
                this.pic_memory_optimize.Name = "pic_internetoptimize";
                this.pic_memory_optimize.Size = new System.Drawing.Size(50, 50);
                this.pic_memory_optimize.TabIndex = 1;
                this.pic_memory_optimize.TabStop = false;
                this.pic_memory_optimize.BackgroundImage = global::BrimeLor.Properties.Resources.memory_optimize;
                this.pnl_slider.Controls.Add(this.pic_memory_optimize);

                 Label lbl_memory_optimizetion = new Label();
                 lbl_memory_optimizetion.AutoSize = true;
                 lbl_memory_optimizetion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 lbl_memory_optimizetion.ForeColor = System.Drawing.Color.White;
                 lbl_memory_optimizetion.BackColor = System.Drawing.Color.Transparent;
                 lbl_memory_optimizetion.Location = new System.Drawing.Point(160, 82);
                 lbl_memory_optimizetion.Name = "label2";
                 lbl_memory_optimizetion.Size = new System.Drawing.Size(120, 14);
                 lbl_memory_optimizetion.TabIndex = 4;
                 lbl_memory_optimizetion.Text = "Memory Optimizetion";
                 this.pnl_slider.Controls.Add(lbl_memory_optimizetion);

                 this.pic_disk_defragment.BackColor = System.Drawing.Color.Transparent;
                 this.pic_disk_defragment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                 this.pic_disk_defragment.Location = new System.Drawing.Point(321, 21);
                 this.pic_disk_defragment.Name = "pic_internetoptimize";
                 this.pic_disk_defragment.Size = new System.Drawing.Size(50, 50);
                 this.pic_disk_defragment.TabIndex = 1;
                 this.pic_disk_defragment.TabStop = false;
                 this.pic_disk_defragment.BackgroundImage = global::BrimeLor.Properties.Resources.disk_defrag;
                 this.pnl_slider.Controls.Add(this.pic_disk_defragment);

                 Label lbl_disk_defragment = new Label();
                 lbl_disk_defragment.AutoSize = true;
                 lbl_disk_defragment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 lbl_disk_defragment.ForeColor = System.Drawing.Color.White;
                 lbl_disk_defragment.BackColor = System.Drawing.Color.Transparent;
                 lbl_disk_defragment.Location = new System.Drawing.Point(290, 82);
                 lbl_disk_defragment.Name = "label2";
                 lbl_disk_defragment.Size = new System.Drawing.Size(120, 14);
                 lbl_disk_defragment.TabIndex = 4;
                 lbl_disk_defragment.Text = "Disk Defragmentation";
                 this.pnl_slider.Controls.Add(lbl_disk_defragment);

                 this.pic_service_optimizetion.BackColor = System.Drawing.Color.Transparent;
                 this.pic_service_optimizetion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                 this.pic_service_optimizetion.Location = new System.Drawing.Point(440, 22);
                 this.pic_service_optimizetion.Name = "pic_internetoptimize";
                 this.pic_service_optimizetion.Size = new System.Drawing.Size(50, 50);
                 this.pic_service_optimizetion.TabIndex = 1;
                 this.pic_service_optimizetion.TabStop = false;
                 this.pic_service_optimizetion.BackgroundImage = global::BrimeLor.Properties.Resources.service_optimize;
                 this.pnl_slider.Controls.Add(this.pic_service_optimizetion);

                 Label lbl_service_optimizetion = new Label();
                 lbl_service_optimizetion.AutoSize = true;
                 lbl_service_optimizetion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                 lbl_service_optimizetion.ForeColor = System.Drawing.Color.White;
                 lbl_service_optimizetion.BackColor = System.Drawing.Color.Transparent;
                 lbl_service_optimizetion.Location = new System.Drawing.Point(420, 82);
                 lbl_service_optimizetion.Name = "label2";
                 lbl_service_optimizetion.Size = new System.Drawing.Size(120, 14);
                 lbl_service_optimizetion.TabIndex = 4;
                 lbl_service_optimizetion.Text = "Service Optimizetion";
                 this.pnl_slider.Controls.Add(lbl_service_optimizetion);

                 // pic_box_addone and pic_box_startup start at x 630 and 690, past the 559-pixel
                 // strip, so they are clipped out of view until the right arrow moves them to x 63
                 // and 193.
                 this.pic_box_addone.BackColor = System.Drawing.Color.Transparent;
                 this.pic_box_addone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                 this.pic_box_addone.Location = new System.Drawing.Point(630, 22);
                 this.pic_box_addone.Name = "pic_box_addone";
                 this.pic_box_addone.Size = new System.Drawing.Size(50, 50);
                 this.pic_box_addone.TabIndex = 1;
                 this.pic_box_addone.TabStop = false;
                 this.pic_box_addone.BackgroundImage = global::BrimeLor.Properties.Resources.add_one_;
                 this.pnl_slider.Controls.Add(this.pic_box_addone);


                this.pic_box_startup.BackColor = System.Drawing.Color.Transparent;
                this.pic_box_startup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.pic_box_startup.Location = new System.Drawing.Point(690, 22);
                this.pic_box_startup.Name = "pic_box_addone";
                this.pic_box_startup.Size = new System.Drawing.Size(50, 50);
                this.pic_box_startup.TabIndex = 1;
                this.pic_box_startup.TabStop = false;
                this.pic_box_startup.BackgroundImage = global::BrimeLor.Properties.Resources.startup;
                this.pnl_slider.Controls.Add(this.pic_box_startup);

             

                // The up and down arrows share x 239 near the top edge, and the click handlers
                // keep only one of them visible at a time.
                this.pic_box_above.BackColor = System.Drawing.Color.Transparent;
                this.pic_box_above.Location = new System.Drawing.Point(239, -1);
                this.pic_box_above.Name = "pictureBox10";
                this.pic_box_above.Size = new System.Drawing.Size(40, 24);
                this.pic_box_above.TabIndex = 5;
                this.pic_box_above.TabStop = false;
                this.pic_box_above.Image = global::BrimeLor.Properties.Resources.up_arrow;
                this.pnl_slider.Controls.Add(this.pic_box_above);

              
                this.pic_down.BackColor = System.Drawing.Color.Transparent;
                this.pic_down.Location = new System.Drawing.Point(239, 2);
                this.pic_down.Name = "pictureBox10";
                this.pic_down.Size = new System.Drawing.Size(40, 24);
                this.pic_down.TabIndex = 5;
                this.pic_down.TabStop = false;
                this.pic_down.Image = global::BrimeLor.Properties.Resources.down_arrow;
                this.pnl_slider.Controls.Add(this.pic_down);

            

               
                // The paging arrows sit at the strip's left and right edges; pic_box_above_Click
                // hides both, and pic_down_Click shows them again.
                this.pic_box_leftarrow.BackColor = System.Drawing.Color.Transparent;
                this.pic_box_leftarrow.Location = new System.Drawing.Point(-5, 43);
                this.pic_box_leftarrow.Name = "pictureBox10";
                this.pic_box_leftarrow.Size = new System.Drawing.Size(25, 25);
                this.pic_box_leftarrow.TabIndex = 4;
                this.pic_box_leftarrow.TabStop = false;
                this.pic_box_leftarrow.BackgroundImage = global::BrimeLor.Properties.Resources.arrow_left;
                this.pnl_slider.Controls.Add(this.pic_box_leftarrow);

               
                this.pic_box_right.BackColor = System.Drawing.Color.Transparent;
                this.pic_box_right.Location = new System.Drawing.Point(535, 51);
                this.pic_box_right.Name = "pictureBox11";
                this.pic_box_right.Size = new System.Drawing.Size(25, 25);
                this.pic_box_right.TabIndex = 5;
                this.pic_box_right.TabStop = false;
                this.pic_box_right.BackgroundImage = global::BrimeLor.Properties.Resources.arrow_right;
                this.pnl_slider.Controls.Add(this.pic_box_right);

            
        }
        private void Clean_up_Load(object sender, EventArgs e)
        {

            page_load();
           


        }



        public void GooglePath1()
        {

        }
        private void button1_Click(object sender, EventArgs e)
        {



        }



        /// <summary>
        /// Checks the user temp folder: when its top level has no files and no subfolders, it shows
        /// "Folder is Empty".
        /// </summary>
        public void Searchtemp()
        {
            // GetTempPath returns the current user's temp folder with a trailing backslash.
            string tempPath = System.IO.Path.GetTempPath();


            try
            {
                // Both counts must be zero, so a folder that holds only empty subfolders still
                // counts as not empty.
                if (Directory.GetFiles(tempPath).Length == 0 && Directory.GetDirectories(tempPath).Length == 0)
                {

                    MessageBox.Show("Folder is Empty");
                }
                else
                {
                    // EnumerateFiles is lazy: folders are read while the loop runs, so listing
                    // errors surface during iteration rather than on this line.
                    IEnumerable<string> fileList = Directory.EnumerateFiles(tempPath, "*.*", System.IO.SearchOption.AllDirectories);

                    DirectoryInfo objDirectoryInfo = new DirectoryInfo(tempPath);



                    foreach (string file in fileList)
                    {

                    }
                }
            }
            catch (IOException ex)
            {
                // Only IOException becomes a warning box. UnauthorizedAccessException does not
                // derive from IOException, so it is not caught here.
                MessageBox.Show("Access Permissions Required" + ex.Message, "User msg", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Empties the user temp folder. EmptyFolderContents swallows per-item errors, so only a
        /// failure to list the folder itself reaches the catch and sets cleanup_level to "File In
        /// Used".
        /// </summary>
        public void deleteTemp()
        {

            try
            {
                string tempPath = System.IO.Path.GetTempPath();
                EmptyFolderContents(tempPath);
            }
            catch (Exception)
            {
                cleanup_level.Text = "File In Used";
            }



        }
        /// <summary>
        /// Same two-pass emptying as EmptyFolderContents1, but without the outer catch, so a
        /// missing or unreadable folderName throws from GetDirectories to the caller.
        /// </summary>
        private void EmptyFolderContents(string folderName)
        {
            foreach (string dir in System.IO.Directory.GetDirectories(folderName))
            {
                try
                {


                    // delete temp directories
                    System.IO.Directory.Delete(dir, true);
                }
                catch (Exception)
                {
                }
            }
            foreach (string file in System.IO.Directory.GetFiles(folderName))
            {
                try
                {
                    // delete temp files
                    System.IO.File.Delete(file);
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Replaces the dashboard contents with a new Startup control; the old children are
        /// detached, not disposed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            pnl_clean_dashboard.Controls.Clear();



            Startup ss = new Startup();
            pnl_clean_dashboard.Controls.Add(ss);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            // check_up_now also makes Btn_cancel visible, so this line has the same effect as the
            // call alone.
            Btn_cancel.Visible = true;
            check_up_now();

        }

        /// <summary>
        /// Empties IECache. It is called on the UI thread from
        /// bck_internetoptimize_RunWorkerCompleted, so a folder that cannot be listed makes
        /// GetDirectories throw out of that handler.
        /// </summary>
        public void delete()
        {
            EmptyFolderContents_temp(IECache);
            
        }

        /// <summary>
        /// Static form of EmptyFolderContents: top-level subfolders go first, removed recursively,
        /// then top-level files. Per-item failures are swallowed, but listing folderName itself is
        /// not guarded.
        /// </summary>
        public static void EmptyFolderContents_temp(string folderName)
        {
            foreach (string dir in System.IO.Directory.GetDirectories(folderName))
            {
                try
                {


                    // delete temp directories
                    System.IO.Directory.Delete(dir, true);
                }
                catch (Exception)
                {
                }
            }
            foreach (string file in System.IO.Directory.GetFiles(folderName))
            {
                try
                {
                    // delete temp files
                    System.IO.File.Delete(file);
                }
                catch (Exception)
                {
                }

            }
        }



        /// <summary>
        /// Adds the Internet Security heading and the temporary-internet-files row at y 65 to 92.
        /// The Clean button and count label are reused fields, so each call resets the count to
        /// "Count" in crimson, replacing the green "Cleaned" a previous clean left.
        /// </summary>
        public void temp_clean()
        {

            Label label6 = new Label();

            label6.AutoSize = true;


            label6.Font = new System.Drawing.Font("Arial Narrow", 9.75F, FontStyle.Bold);
            label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            label6.Location = new System.Drawing.Point(17, 65);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(97, 16);
            label6.TabIndex = 4;
            label6.Text = "Internet Security";





            pnl_clean_dashboard.Controls.Add(label6);







            pic_box_temp_icon.Location = new System.Drawing.Point(10, 87);
            pic_box_temp_icon.Name = "pic_box_temp_after_scan";
            pic_box_temp_icon.Size = new System.Drawing.Size(20, 20);
            pic_box_temp_icon.TabIndex = 5;
            pic_box_temp_icon.TabStop = false;

            pic_box_temp_icon.BackgroundImageLayout = ImageLayout.Stretch;
            // Reset to the temp icon on each scan; bck_internet_file_clean_RunWorkerCompleted
            // later swaps in the right resource.
            pic_box_temp_icon.Image = global::BrimeLor.Properties.Resources.temp;
            pnl_clean_dashboard.Controls.Add(pic_box_temp_icon);



            Label lbl_clean_temp = new Label();
            lbl_clean_temp.AutoSize = true;


            lbl_clean_temp.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular);
            lbl_clean_temp.Location = new System.Drawing.Point(43, 91);
            lbl_clean_temp.Name = "lbl_cean_temp_file";
            lbl_clean_temp.Size = new System.Drawing.Size(192, 15);
            lbl_clean_temp.TabIndex = 6;
            lbl_clean_temp.Text = "Cleaning Temporary Internet Files";
            pnl_clean_dashboard.Controls.Add(lbl_clean_temp);


            // 
            // btn_temp_clean
            // 

            btn_temp_clean.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular);
            // This Clean button sits at x 477; the other two sit at x 480.
            btn_temp_clean.Location = new System.Drawing.Point(477, 65);
            btn_temp_clean.Name = "btn_clean_temp";
            btn_temp_clean.Size = new System.Drawing.Size(70, 26);
            btn_temp_clean.TabIndex = 8;
            btn_temp_clean.Text = "Clean";
            btn_temp_clean.UseVisualStyleBackColor = false;


            pnl_clean_dashboard.Controls.Add(btn_temp_clean);
            // 
            // lbl_count_temp
            // 
            lbl_count_temp.AutoSize = true;
            lbl_count_temp.Location = new System.Drawing.Point(370, 92);
            lbl_count_temp.Name = "lbl_count_temp";
            lbl_count_temp.Size = new System.Drawing.Size(35, 13);
            lbl_count_temp.TabIndex = 7;
            lbl_count_temp.Text = "Count";
            lbl_count_temp.ForeColor = System.Drawing.Color.Crimson;

            pnl_clean_dashboard.Controls.Add(lbl_count_temp);

        }
        //Cache


        public void cache()
        {

            // Adds the cache row at y 116 to 121. bck_internet_file_clean_RunWorkerCompleted calls
            // it just before bck_cache starts counting into lbl_count_cache.
            pic_box_cache.Location = new System.Drawing.Point(10, 116);
            pic_box_cache.Name = "pictureBox4";
            pic_box_cache.Size = new System.Drawing.Size(20, 20);
            pic_box_cache.TabIndex = 9;
            pic_box_cache.TabStop = false;

            pic_box_cache.BackgroundImageLayout = ImageLayout.Stretch;
            pic_box_cache.BackgroundImage = global::BrimeLor.Properties.Resources._1384955644_Location_HTTP;
            pnl_clean_dashboard.Controls.Add(pic_box_cache);
            lbl_cache.AutoSize = true;
            lbl_cache.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbl_cache.Location = new System.Drawing.Point(43, 120);
            lbl_cache.Name = "lbl_cache";
            lbl_cache.Size = new System.Drawing.Size(40, 15);
            lbl_cache.TabIndex = 10;
            lbl_cache.Text = "cache";
            pnl_clean_dashboard.Controls.Add(lbl_cache);
            // 
            // lbl_count_cache
            // 

            lbl_count_cache.AutoSize = true;
            // Reset to "Count" in crimson on each scan, replacing the text and color a previous
            // clean left.
            lbl_count_cache.Location = new System.Drawing.Point(370, 121);
            lbl_count_cache.Name = "lbl_count";
            lbl_count_cache.Size = new System.Drawing.Size(35, 13);
            lbl_count_cache.TabIndex = 11;
            lbl_count_cache.Text = "Count";

            lbl_count_cache.ForeColor = System.Drawing.Color.Crimson;

            pnl_clean_dashboard.Controls.Add(lbl_count_cache);

        }



        //DEVICE CLEANUP
        public void disk_cleanup()
        {
            // Adds the Device Explorer heading, its Clean button and the temporary-files row.
            // bck_cache_RunWorkerCompleted calls it before bck_explorer counts Prefetch into
            // lb_count_temp_expl.
            Label lbl_device_explorer = new Label();
            lbl_device_explorer.AutoSize = true;

            lbl_device_explorer.Font = new System.Drawing.Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbl_device_explorer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            lbl_device_explorer.Location = new System.Drawing.Point(19, 148);
            lbl_device_explorer.Name = "lbl_device_explorer";
            lbl_device_explorer.Size = new System.Drawing.Size(90, 16);
            lbl_device_explorer.TabIndex = 12;
            lbl_device_explorer.Text = "Device Explorer";

            pnl_clean_dashboard.Controls.Add(lbl_device_explorer);
            btn_fix_explorer.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Reused button instance: each scan only moves and restyles it, and its Click handler
            // stays as attached in the constructor.
            btn_fix_explorer.Location = new System.Drawing.Point(480, 151); ;
            btn_fix_explorer.Name = "btn_fix_exploere";
            btn_fix_explorer.Size = new System.Drawing.Size(70, 26);
            btn_fix_explorer.TabIndex = 16;
            btn_fix_explorer.Text = "Clean";
            btn_fix_explorer.UseVisualStyleBackColor = false;


            pnl_clean_dashboard.Controls.Add(btn_fix_explorer);


            pic_box_explorer.Location = new System.Drawing.Point(10, 172);
            pic_box_explorer.Name = "pictureBox5";
            pic_box_explorer.Size = new System.Drawing.Size(20, 20);
            pic_box_explorer.TabIndex = 13;
            pic_box_explorer.TabStop = false;

            pic_box_explorer.BackgroundImageLayout = ImageLayout.Stretch;
            pic_box_explorer.BackgroundImage = global::BrimeLor.Properties.Resources._1384955644_Location_HTTP;
            pnl_clean_dashboard.Controls.Add(pic_box_explorer);
            Label lbl_temp_file_explorer = new Label();
            lbl_temp_file_explorer.AutoSize = true;
            lbl_temp_file_explorer.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular);
            lbl_temp_file_explorer.Location = new System.Drawing.Point(43, 177);
            lbl_temp_file_explorer.Name = "lbl_temp_file_explorer";
            lbl_temp_file_explorer.Size = new System.Drawing.Size(192, 15);
            lbl_temp_file_explorer.TabIndex = 14;
            lbl_temp_file_explorer.Text = "Cleaning Temporary Files";
            pnl_clean_dashboard.Controls.Add(lbl_temp_file_explorer);

            lb_count_temp_expl.AutoSize = true;
            lb_count_temp_expl.Location = new System.Drawing.Point(370, 179);
            lb_count_temp_expl.Name = "lb_count_temp_expl";
            lb_count_temp_expl.Size = new System.Drawing.Size(35, 13);
            lb_count_temp_expl.TabIndex = 15;
            lb_count_temp_expl.ForeColor = System.Drawing.Color.Crimson;
            lb_count_temp_expl.Text = "Count";

            pnl_clean_dashboard.Controls.Add(lb_count_temp_expl);
        }


        public void thumbalincache()
        {
            // Adds the thumbnail row at y 201 to 208. bck_explorer_RunWorkerCompleted calls it
            // before bck_thumb fills lbl_count_thumb.
            pic_box_thumb.Location = new System.Drawing.Point(10, 201);
            pic_box_thumb.Name = "pic_box_thumb";
            pic_box_thumb.Size = new System.Drawing.Size(20, 20);
            pic_box_thumb.TabIndex = 17;
            pic_box_thumb.TabStop = false;

            pic_box_thumb.BackgroundImageLayout = ImageLayout.Stretch;
            pic_box_thumb.BackgroundImage = global::BrimeLor.Properties.Resources.download;
            pnl_clean_dashboard.Controls.Add(pic_box_thumb);
            Label lbl_thumb = new Label();
            lbl_thumb.AutoSize = true;
            lbl_thumb.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular);
            lbl_thumb.Location = new System.Drawing.Point(43, 206);
            lbl_thumb.Name = "lbl_thumb";
            lbl_thumb.Size = new System.Drawing.Size(192, 15);
            lbl_thumb.TabIndex = 18;
            lbl_thumb.Text = "Cleaning Thumbnail Cache";
            pnl_clean_dashboard.Controls.Add(lbl_thumb);


            // lbl_count_thumb


            lbl_count_thumb.AutoSize = true;
            lbl_count_thumb.Location = new System.Drawing.Point(370, 208);
            lbl_count_thumb.Name = "lbl_count_thumb";
            lbl_count_thumb.Size = new System.Drawing.Size(35, 13);
            lbl_count_thumb.TabIndex = 19;
            lbl_count_thumb.Text = "Count";

            lbl_count_thumb.ForeColor = System.Drawing.Color.Crimson;

            pnl_clean_dashboard.Controls.Add(lbl_count_thumb);
        }

        public void mru()
        {
            // Adds the System Security heading, its Clean button and the recent-items row. This is
            // the last row, added from bck_thumb_RunWorkerCompleted before bck_mru starts.
            Label label19 = new Label();
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Arial Narrow", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            label19.Location = new System.Drawing.Point(19, 228);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(94, 16);
            label19.TabIndex = 20;
            label19.Text = "System Security";
            pnl_clean_dashboard.Controls.Add(label19);

            // 
            // btn_mru
            // 


            btn_mru.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btn_mru.Location = new System.Drawing.Point(480, 221);
            btn_mru.Name = "btn_mru";
            btn_mru.Size = new System.Drawing.Size(70, 26);
            btn_mru.TabIndex = 24;
            btn_mru.Text = "Clean";
            btn_mru.UseVisualStyleBackColor = false;


            pnl_clean_dashboard.Controls.Add(btn_mru);
            // 
            // pic_box_mru
            // 
            pic_box_mru.Location = new System.Drawing.Point(10, 251);
            pic_box_mru.Name = "pic_box_mru";
            pic_box_mru.Size = new System.Drawing.Size(20, 20);
            pic_box_mru.TabIndex = 21;
            pic_box_mru.TabStop = false;

            pic_box_mru.BackgroundImageLayout = ImageLayout.Stretch;
            pic_box_mru.BackgroundImage = global::BrimeLor.Properties.Resources.download;
            pnl_clean_dashboard.Controls.Add(pic_box_mru);
            Label lbl_mru = new Label();
            lbl_mru.AutoSize = true;
            lbl_mru.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbl_mru.Location = new System.Drawing.Point(43, 254);
            lbl_mru.Name = "lbl_mru";
            lbl_mru.Size = new System.Drawing.Size(192, 15);
            lbl_mru.TabIndex = 22;
            lbl_mru.Text = "Cleaning MRU";
            pnl_clean_dashboard.Controls.Add(lbl_mru);
            // lbl_count_mru
            // 
            lbl_count_mru.AutoSize = true;
            lbl_count_mru.Location = new System.Drawing.Point(370, 256);
            lbl_count_mru.Name = "lbl_count_mru";
            lbl_count_mru.Size = new System.Drawing.Size(35, 13);
            lbl_count_mru.TabIndex = 23;
            lbl_count_mru.Text = "Count";
            lbl_count_mru.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_mru);

        }

        /// <summary>
        /// Runs on a worker thread. It lists every file under IECache, shows each path on lbl_path
        /// and a running count on lbl_count_temp, and stores the count as er_cnt_int_tempfile;
        /// nothing is deleted. Any exception, including a failed listing, ends the scan quietly,
        /// and the chain still moves on.
        /// </summary>
        private void bck_internet_file_clean_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                int i = 0;



                // GetFiles reads the whole tree before the loop starts, so the file set is fixed
                // for this pass.
                IEnumerable<string> files = Directory.GetFiles(IECache, "*.*", SearchOption.AllDirectories);

                double value = (double)(100 / (files.ToList().Count + 1));

                double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

                // Control properties must be set on the UI thread, so even showing the bar goes
                // through the Invoke helper.
                SetProgressShow_ThreadSafe(this.progressBar1, true);





                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file in files)
                {



                   

                    // Each label update blocks the worker until the UI thread has applied it,
                    // because the helper uses Invoke rather than BeginInvoke.
                    SetLabelValue_ThreadSafe(lbl_path, file);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_temp, "(" + i.ToString() + " Item Found)");
                    // Each file costs at least 50 ms, so 400 files take 20 seconds or more before
                    // the next stage starts.
                    Thread.Sleep(50);
                    // The key is opened for writing once per file and disposed by using, so after
                    // n files the value holds n as a string. If the key is missing, OpenSubKey
                    // returns null, the first SetValue throws, and the outer catch ends the scan.
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true))
                        key.SetValue("er_cnt_int_tempfile", i.ToString(), RegistryValueKind.String);


                }

                Application.DoEvents();

                // With no files, the loop never set the label, so "(0 Item Found)" is written
                // here; the registry value keeps whatever an earlier scan stored.
                if (i < 1)
                {


                    SetLabelValue_ThreadSafe(lbl_count_temp, "(" + i.ToString() + " Item Found)");
                }
            }
            catch (Exception)
            {

            }


        }

        /// <summary>
        /// Forwards the reported percentage to SetProgress_ThreadSafe, which adds it to the bar's
        /// current value.
        /// </summary>
        private void bck_internet_file_clean_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(this.progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether it finished or an exception was caught.
        /// It adds the cache row, starts bck_cache and marks the temp row with the right image.
        /// </summary>
        private void bck_internet_file_clean_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            cache();
            bck_cache.RunWorkerAsync();

            pic_box_temp_icon.Image = global::BrimeLor.Properties.Resources.right;
        }

        /// <summary>
        /// From a worker, InvokeRequired is true, so the method re-invokes itself through
        /// Control.Invoke; that call runs synchronously on the UI thread, where the else branch
        /// sets Text. From the UI thread, Text is set directly.
        /// </summary>
        public static void SetLabelValue_ThreadSafe(Label lbl1, string strValue)
        {
            if (lbl1.InvokeRequired)
            {
                var d = new SetLabelValue_Delegate1(SetLabelValue_ThreadSafe);
                lbl1.Invoke(d, new object[] { lbl1, strValue });
            }
            else
            {
                lbl1.Text = strValue;
            }

        }

        /// <summary>
        /// Same marshalling pattern for Visible. Once on the UI thread, any exception from setting
        /// Visible is swallowed.
        /// </summary>
        public static void SetProgressShow_ThreadSafe(ProgressBar ProgressBar, bool val)
        {
            if (ProgressBar.InvokeRequired)
            {
                var d = new SetProgressShow_Delegate(SetProgressShow_ThreadSafe);
                ProgressBar.Invoke(d, new object[] { ProgressBar, val });
            }

            else
            {
                try
                {
                    ProgressBar.Visible = val;
                }
                catch (Exception)
                {
                }
            }

        }
        /// <summary>
        /// The signature must match SetProgressShow_ThreadSafe for the Invoke round trip.
        /// </summary>
        private delegate void SetProgressShow_Delegate(ProgressBar ProgressBar, bool val);


        /// <summary>
        /// Adds perc to the current value rather than setting it, and drops the fraction, so 2.9
        /// adds 2. A sum above Maximum stops at Maximum; one below Minimum makes Value throw
        /// ArgumentOutOfRangeException, which is swallowed, and the bar stays unchanged.
        /// </summary>
        public static void SetProgress_ThreadSafe(ProgressBar ProgressBar, double perc)
        {
            if (ProgressBar.InvokeRequired)
            {
                var d = new SetProgress_Delegate(SetProgress_ThreadSafe);
                // Invoke packs perc into the argument array and calls back on the UI thread, where
                // the else branch applies the clamped sum.
                ProgressBar.Invoke(d, new object[] { ProgressBar, perc });
            }

            else
            {
                try
                {
                    // With Maximum 100, Value 96 and perc 7.8: 96 + 7 = 103, which Math.Min brings
                    // down to 100.
                    ProgressBar.Value = Math.Min(ProgressBar.Maximum, ProgressBar.Value + (int)(perc));
                }
                catch (Exception)
                {
                }
            }

        }
        private delegate void SetProgress_Delegate(ProgressBar ProgressBar, double perc);


        /// <summary>
        /// Sets Maximum on the UI thread. Unlike the other helpers it has no catch, so a negative
        /// max throws ArgumentOutOfRangeException to the caller, or through Invoke back to the
        /// worker.
        /// </summary>
        public static void SetProgressMax_ThreadSafe(ProgressBar ProgressBar, int max)
        {
            if (ProgressBar.InvokeRequired)
            {
                var d = new SetProgressMax_Delegate(SetProgressMax_ThreadSafe);
                ProgressBar.Invoke(d, new object[] { ProgressBar, max });
            }

            else
            {
                ProgressBar.Maximum = max;
            }

        }
        private delegate void SetProgressMax_Delegate(ProgressBar ProgressBar, int max);

        /// <summary>
        /// Second scan link: the same walk as bck_internet_file_clean over the same IECache folder,
        /// counting into lbl_count_cache and er_cnt_cache, so both rows end on the same number
        /// unless the folder changes in between.
        /// </summary>
        private void bck_cache_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {



                int i = 0;



                IEnumerable<string> files = Directory.GetFiles(IECache, "*.*", SearchOption.AllDirectories);

                double value = (double)(100 / (files.ToList().Count + 1));

                double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(this.progressBar1, true);





                Thread.Sleep(50);
                Application.DoEvents();

                // Same per-file steps as the internet-files scan: show the path, bump the count,
                // pause 50 ms, store the count.
                foreach (string file in files)
                {



                    SetLabelValue_ThreadSafe(lbl_path, file);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_cache, "(" + i.ToString() + " Item Found)");
                    Thread.Sleep(50);
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true))
                        key.SetValue("er_cnt_cache", i.ToString(), RegistryValueKind.String);


                }

                Application.DoEvents();

                // Zero files writes "(0 Item Found)" here and leaves er_cnt_cache as it was.
                if (i < 1)
                {


                    SetLabelValue_ThreadSafe(lbl_count_cache, "(" + i.ToString() + " Item Found)");
                }
            }
            catch (Exception)
            {

            }
        }

        private void bck_cache_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(this.progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Adds the Device Explorer rows, starts the Prefetch count, and marks the cache row
        /// through its BackgroundImage.
        /// </summary>
        private void bck_cache_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            disk_cleanup();
            bck_explorer.RunWorkerAsync();
            pic_box_cache.BackgroundImage = global::BrimeLor.Properties.Resources.right;
        }

        /// <summary>
        /// Third link: counts the files under Prefetch into lb_count_temp_expl and er_cnt_temp_exp,
        /// pausing 100 ms per file. There is no try, so an exception from listing or from the
        /// registry ends DoWork, and BackgroundWorker passes it to RunWorkerCompleted as e.Error.
        /// </summary>
        private void bck_explorer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {




            int i = 0;



            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);

            double value = (double)(100 / (files.ToList().Count + 1));

            double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

            SetProgressShow_ThreadSafe(this.progressBar1, true);





            Thread.Sleep(50);
            Application.DoEvents();

            foreach (string file in files)
            {



                SetLabelValue_ThreadSafe(lbl_path, file);
                i++;
                SetLabelValue_ThreadSafe(lb_count_temp_expl, "(" + i.ToString() + " Item Found)");
                // 100 ms per file, so 150 Prefetch entries add at least 15 seconds.
                Thread.Sleep(100);

                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true))
                    key.SetValue("er_cnt_temp_exp", i.ToString(), RegistryValueKind.String);

                // Checked after each file's update. When cancellation was requested, the worker
                // sets e.Cancel and returns, and RunWorkerCompleted still runs with Cancelled set
                // to true.
                if (bck_explorer.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }


            }

            Application.DoEvents();

            if (i < 1)
            {


                SetLabelValue_ThreadSafe(lb_count_temp_expl, "(" + i.ToString() + " Item Found)");
            }
        }

        private void bck_explorer_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(this.progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Reads neither e.Error nor e.Cancelled, so the thumbnail stage also starts after a failed
        /// or cancelled Prefetch count.
        /// </summary>
        private void bck_explorer_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {



            thumbalincache();
            bck_thumb.RunWorkerAsync();




            pic_box_explorer.BackgroundImage = global::BrimeLor.Properties.Resources.right;


        }









        /// <summary>
        /// Fourth link: chooses a branch by substring of Module.MachineOS, in the order "7", "8",
        /// "XP". The "7" and "8" branches walk ThmbCache_Path the same way and write er_cnt_thumb.
        /// The XP branch walks a locally built copy of that path without writing to the registry.
        /// With no match nothing runs, and lbl_count_thumb keeps "Count".
        /// </summary>
        private void bck_thumb_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (Module.MachineOS.Contains("7"))
            {


                int i = 0;



                // No try in this method, so a listing error ends DoWork and reaches
                // RunWorkerCompleted as e.Error; the chain goes on regardless.
                IEnumerable<string> files = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);

                double value = (double)(100 / (files.ToList().Count + 1));

                double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(this.progressBar1, true);





                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file in files)
                {



                    SetLabelValue_ThreadSafe(lbl_path, file);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    Thread.Sleep(100);
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true))
                        key.SetValue("er_cnt_thumb", i.ToString(), RegistryValueKind.String);

                }

                Application.DoEvents();

                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                }






            }
            else if (Module.MachineOS.Contains("8"))
            {

                int i = 0;



                IEnumerable<string> files = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);

                double value = (double)(100 / (files.ToList().Count + 1));

                double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(this.progressBar1, true);





                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file in files)
                {



                    SetLabelValue_ThreadSafe(lbl_path, file);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    Thread.Sleep(100);
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true))
                        key.SetValue("er_cnt_thumb", i.ToString(), RegistryValueKind.String);

                }

                Application.DoEvents();

                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                }

            }
            else if (Module.MachineOS.Contains("XP"))
            {
                int i = 0;



                // Same Explorer folder that ThmbCache_Path holds, built again locally for this
                // branch.
                string thmbchache_path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Windows\\Explorer";
                string newPath = System.IO.Path.Combine(thmbchache_path, "SubFolder");
                // CreateDirectory also makes any missing parents, so the GetFiles below finds the
                // Explorer folder even if it did not exist; an existing SubFolder is left as it
                // is.
                System.IO.Directory.CreateDirectory(newPath);
                newPath = System.IO.Path.Combine(newPath);


                IEnumerable<string> files = Directory.GetFiles(thmbchache_path, "*.*", SearchOption.AllDirectories);

                double value = (double)(100 / (files.ToList().Count + 1));

                double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(this.progressBar1, true);





                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file in files)
                {



                    SetLabelValue_ThreadSafe(lbl_path, file);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    Thread.Sleep(100);

                }

                Application.DoEvents();

                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                }

            }


        }

        private void bck_thumb_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(this.progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Adds the last row and starts the recent-items count, then marks the thumbnail row
        /// through its BackgroundImage.
        /// </summary>
        private void bck_thumb_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            mru();
            bck_mru.RunWorkerAsync();




            pic_box_thumb.BackgroundImage = global::BrimeLor.Properties.Resources.right;
        }

        private void bck_mru_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(this.progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Last link: counts every file under the Recent folder, subfolders included, into
        /// lbl_count_mru and er_cnt_mru, pausing 100 ms per file.
        /// </summary>
        private void bck_mru_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        
            int i = 0;


            
            IEnumerable<string> files = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);

            double value = (double)(100 / (files.ToList().Count + 1));
            
            double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

            SetProgressShow_ThreadSafe(this.progressBar1, true);

             
           
            
           
            Thread.Sleep(50);
            Application.DoEvents();

            foreach (string file in files)
            {



                SetLabelValue_ThreadSafe(lbl_path, file);
                i++;
                SetLabelValue_ThreadSafe(lbl_count_mru, "(" + i.ToString() + " Item Found)");
                Thread.Sleep(100);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection", true))
                    key.SetValue("er_cnt_mru", i.ToString(), RegistryValueKind.String);

            }

            Application.DoEvents();

            if (i < 1)
            {


                SetLabelValue_ThreadSafe(lbl_count_mru, "(" + i.ToString() + " Item Found)");
            }

        }

        /// <summary>
        /// Ends the scan chain on the UI thread: it restores the main icon, hides the bar and
        /// Btn_cancel, re-enables the three Clean buttons and reports completion on lbl_path. It is
        /// the only step in the scan chain that turns the buttons back on, so linkLabel_rescan
        /// stays blocked until it runs.
        /// </summary>
        private void bck_mru_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
     
            pic_box_main_progrees_icon.Image = global::BrimeLor.Properties.Resources.download;
            progressBar1.Visible = false;
            
            pic_box_mru.BackgroundImage = global::BrimeLor.Properties.Resources.right;

          


            Btn_cancel.Visible = false;           
            btn_temp_clean.Enabled = true;
            btn_fix_explorer.Enabled = true;
            btn_mru.Enabled = true;

            lbl_path.Text = "successfully Scan Completed ";


        }



    


        

        private void pictureBox11_Click(object sender, EventArgs e)
        {
            // Moves only the internet icon, to x 10; its caption and the other icons stay where
            // they are.
            pic_internetoptimize.Location = new Point(10, 22);
        }

        private void pictureBox10_Click(object sender, EventArgs e)
        {
           
        }

        private void pictureBox10_Click_1(object sender, EventArgs e)
        {
           
            pic_internetoptimize.Location = new Point(65, 22);
        }

        private void pnl_slider_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clean worker for the browser rows; it deletes nothing itself. It walks IECache, sets
        /// both the temp and cache counts to "(Please wait)" for each file and pauses 20 ms, so 500
        /// files hold the wait text for at least 10 seconds. The deletion follows in
        /// RunWorkerCompleted.
        /// </summary>
        private void bck_internetoptimize_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                int i = 0;



                IEnumerable<string> files = Directory.GetFiles(IECache, "*.*", SearchOption.AllDirectories);

                double value = (double)(100 / (files.ToList().Count + 1));

                double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

                SetProgressShow_ThreadSafe(this.progressBar1, true);





                Thread.Sleep(50);
                Application.DoEvents();

                foreach (string file in files)
                {
                   

                    i++;
                    // The same text is sent again for every file, so each iteration costs two
                    // blocking Invoke round trips to the UI thread.
                    SetLabelValue_ThreadSafe(lbl_count_temp, "(Please wait)");
                   
                    SetLabelValue_ThreadSafe(lbl_count_cache, "(Please wait)");
                    
                    Thread.Sleep(20);


                }

                Application.DoEvents();

               
            }
            catch (Exception)
            {

            }

        }

        private void bck_internetoptimize_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs delete() to empty IECache, then re-enables the buttons and marks both browser rows
        /// "Cleaned" in green. EmptyFolderContents_temp swallows per-item failures, so the rows
        /// read "Cleaned" even when some items stayed.
        /// </summary>
        private void bck_internetoptimize_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            delete();
            btn_temp_clean.Enabled = true;
            btn_fix_explorer.Enabled = true;
            btn_mru.Enabled = true;
            pic_box_temp_icon.Image = global::BrimeLor.Properties.Resources.right;
            
            pic_box_cache.Image = global::BrimeLor.Properties.Resources.right;
            lbl_count_cache.Text = "Cleaned";
            lbl_count_temp.Text ="Cleaned";
            lbl_count_cache.ForeColor = System.Drawing.Color.Green;
            lbl_count_temp.ForeColor = System.Drawing.Color.Green;
            progressBar1.Visible = false;
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection\\fix", true);
            lbl_path.Text = "successfully Item Cleaned";
        }

        /// <summary>
        /// Clean worker for the explorer and thumbnail rows. It counts Prefetch files only to pace
        /// the "Please Wait" labels at 200 ms each, so 40 files take 8 seconds; the folders are
        /// emptied afterwards by CleanTemporaryFolders. With no try, a listing error ends DoWork
        /// and RunWorkerCompleted still runs.
        /// </summary>
        private void bckexplorer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {


            int i = 0;



            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);

            double value = (double)(100 / (files.ToList().Count + 1));

            double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

            SetProgressShow_ThreadSafe(this.progressBar1, true);





            Thread.Sleep(50);
            Application.DoEvents();

            foreach (string file in files)
            {



                i++;
                SetLabelValue_ThreadSafe(lb_count_temp_expl, "( Please Wait)");
                SetLabelValue_ThreadSafe(lbl_count_thumb, "(( Please Wait)");
                Thread.Sleep(200);
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection\\fix", true);
               


            }

            Application.DoEvents();

        


        }

        private void bckexplorer_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Empties TEMP, Prefetch and the thumbnail folder for the matched OS on the UI thread,
        /// blocking it while the files are deleted. It then restores the buttons and marks both
        /// rows "Cleaned".
        /// </summary>
        private void bckexplorer_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            CleanTemporaryFolders();
            btn_temp_clean.Enabled = true;
            btn_fix_explorer.Enabled = true;
            btn_mru.Enabled = true;
            pic_box_explorer.Image = global::BrimeLor.Properties.Resources.right;
            pic_box_thumb.Image = global::BrimeLor.Properties.Resources.right;
            lb_count_temp_expl.Text = "Cleaned";
            lbl_count_thumb.Text = "Cleaned";
            lb_count_temp_expl.ForeColor = System.Drawing.Color.Green;
            lbl_count_thumb.ForeColor = System.Drawing.Color.Green;
            progressBar1.Visible = false;
            lbl_path.Text = "successfully Item Cleaned";

        }

        /// <summary>
        /// Paces the recent-items "( Please Wait)" text at 100 ms per file under the Recent folder;
        /// DeleteRecentDocuments does the deletion once this completes.
        /// </summary>
        private void cleaning_mru_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
           
           
                     
            int i = 0;


            
            IEnumerable<string> files = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);

            double value = (double)(100 / (files.ToList().Count + 1));
            
            double percentage = Math.Round(value * 2, MidpointRounding.AwayFromZero);

            SetProgressShow_ThreadSafe(this.progressBar1, true);

             
           
            
           
            Thread.Sleep(50);
            Application.DoEvents();

            foreach (string file in files)
            {



                i++;
                SetLabelValue_ThreadSafe(lbl_count_mru, "( Please Wait)");
              
                Thread.Sleep(100);
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\VN-PC-Security\\Protection\\fix", true);
              

            }

            Application.DoEvents();

         

        }

        private void cleaning_mru_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the recent items and restores the buttons. The row reads "Cleaned" whatever list
        /// of failures DeleteRecentDocuments returns.
        /// </summary>
        private void cleaning_mru_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            DeleteRecentDocuments();
            btn_temp_clean.Enabled = true;
            btn_fix_explorer.Enabled = true;
            btn_mru.Enabled = true;
           
            pic_box_mru.Image = global::BrimeLor.Properties.Resources.right;
           
            lbl_count_mru.Text = "Cleaned";
            lbl_count_mru.ForeColor = System.Drawing.Color.Green;
            progressBar1.Visible = false;
            lbl_path.Text = "successfully Item Cleaned";
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears the dashboard so page_load rebuilds the idle page on an empty panel.
            pnl_clean_dashboard.Controls.Clear();
            page_load();

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Replaces the dashboard contents with a new Service control; the old children are
            // detached, not disposed.
            Service ss = new Service();
            pnl_clean_dashboard.Controls.Clear();
            pnl_clean_dashboard.Controls.Add(ss);
        }

        private void _1clickoptimizer_Load(object sender, EventArgs e)
        {
            // The scan starts as soon as the control loads, so the idle page appears only later,
            // through pic_down_Click or another page_load call.
            check_up_now();
        }

        private void linkLabel_rescan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Clean buttons are off while a scan or clean chain runs.
            if (!btn_fix_explorer.Enabled)
                return;
            // Restarts the chain from its first worker; the guard above ensures no worker in the
            // chain is still running.
            check_up_now();
        }


        /// <summary>
        /// Nested helper that clears the read-only flag and deletes a tree depth-first, keeping any
        /// file named test.txt and any folder named data, matched case-insensitively.
        /// </summary>
        public class ScanDirectory
        {
            /// <summary>
            /// Public entry point: wraps the path in a DirectoryInfo and hands it to the private
            /// static overload of the same name.
            /// </summary>
            public void WalkDirectory(string directory)
            {
                WalkDirectory(new DirectoryInfo(directory));
            }

            /// <summary>
            /// Files at this level go first; then each subfolder is walked before it is deleted, so
            /// it is already empty when the non-recursive Delete runs. One try covers both loops,
            /// so the first failure at this level stops the rest of this level, while deeper levels
            /// have their own try.
            /// </summary>
            private static void WalkDirectory(DirectoryInfo directory)
            {
                try
                {
                    foreach (FileInfo file in directory.GetFiles())
                    {
                        // Clearing ReadOnly first lets Delete remove files that would otherwise
                        // raise UnauthorizedAccessException.
                        file.Attributes &= ~FileAttributes.ReadOnly;
                        string fileName = file.Name;
                        fileName = fileName.ToLower();
                        // The name is lowercased before comparing, so Test.TXT is kept just like
                        // test.txt.
                        if (fileName != "test.txt")
                        {
                            file.Delete();
                        }
                    }

                    foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                    {
                        WalkDirectory(subDirectory);
                        // Delete without recursion throws IOException on a folder that still holds
                        // something, such as a kept test.txt or a kept data folder; that throw
                        // lands in this level's catch and ends the loop.
                        subDirectory.Attributes &= ~FileAttributes.ReadOnly;
                        string directoryName = subDirectory.Name;
                        directoryName = directoryName.ToLower();
                        // For root\Data\x.tmp, Data is walked, x.tmp is removed and Data is kept.
                        // For root\Logs\test.txt, test.txt is kept, so deleting Logs throws and
                        // the remaining siblings at the root level are skipped.
                        if (directoryName != "data")
                        {
                            subDirectory.Delete();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }


    }


}
