/*
 * A borderless Windows Forms screen that counts files in temporary, cache, prefetch, thumbnail,
 * log and recent-item folders, empties some of them, and starts two batch files from a slider of
 * feature icons. It has two scan chains. check_up_now runs five stages and memory_optimizetion
 * runs seven. In each chain, a stage's RunWorkerCompleted handler adds the next row of controls to
 * pnl_clean_dashboard and starts the next BackgroundWorker. Workers reach labels and progress bars
 * only through the static *_ThreadSafe helpers or Invoke. Counts are kept as strings in the HKCU
 * Protection key and its fix subkey, and the completion handlers add them up for the summary
 * labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Management.Instrumentation;
using Microsoft.Win32;


using BrimeLor.internet_optimize;

namespace BrimeLor
{
    public class Clean_up : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Read only by the two timer Tick handlers, which flip it on every tick; the two
        /// batch-launch handlers set it to true before starting their timer.
        /// </summary>
        private bool flag;
        /// <summary>
        /// Listed recursively by the "7" and "8" branches of bck_internet_file_clean_DoWork; the
        /// path is built under the local application data folder.
        /// </summary>
        public string IETempIntFilesWinXP = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Temporary Internet Files\"; 
        /// <summary>
        /// Listed by the XP branch of bck_internet_file_clean_DoWork, by bck_cache_DoWork and by
        /// bck_internetoptimize_DoWork; delete() empties the same special folder.
        /// </summary>
        public string IECache = System.Environment.GetFolderPath(System.Environment.SpecialFolder.InternetCache);
        /// <summary>
        /// If USERPROFILE is not set, GetEnvironmentVariable returns null and string concatenation
        /// treats it as empty, so the result would start with a backslash and name a path on the
        /// current drive's root.
        /// </summary>
        public static string GooglePath = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Google\\Chrome\\User Data\\Default\\Cache\\";
        /// <summary>
        /// Built the same way as GooglePath, so an unset USERPROFILE gives a root-relative path
        /// here too.
        /// </summary>
        public string FirefoxPath = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Mozilla\\Firefox\\";
        /// <summary>
        /// The expanded Windows Prefetch folder. Besides the prefetch stages, many workers list it
        /// only to pace their loop: bck_explorer, bckexplorer, bck_dump, bck_clip, the XP branch of
        /// bck_log and the log, dump and clip clean workers.
        /// </summary>
        public string prefetch = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Prefetch";
        /// <summary>
        /// The machine-wide Windows\Temp folder, not the per-user %TEMP%; bck_temp_mem_opt and
        /// bck_temp_mem_clean list this one, while CleanTemporaryFolders empties both.
        /// </summary>
        public string temp = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Temp";
        /// <summary>
        /// Listed by the "7" and "8" branches of bck_log_DoWork; CleanTemporaryFolders builds the
        /// same path again for itself.
        /// </summary>
        public string log = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Logs";
        /// <summary>
        /// ExpandEnvironmentVariables replaces only variables that are defined; an undefined one
        /// would be left in the string as literal percent-sign text.
        /// </summary>
        public string Logsystem_Path = System.Environment.ExpandEnvironmentVariables("%SystemRoot%\\System32\\winevt\\Logs\\System.evtx");
        /// <summary>
        /// A registry subkey path relative to a hive, not a file path; no hive is chosen for it
        /// here.
        /// </summary>
        public static string MemDump_Path = @"SYSTEM\CurrentControlSet\Control\CrashControl";
        /// <summary>
        /// Listed by the "7" and "8" branches of bck_thumb_DoWork and bck_thumb_mem_opt_DoWork, and
        /// by bck_thumb_mem_clean_DoWork on every OS.
        /// </summary>
        public string ThmbCache_Path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Explorer";
        /// <summary>
        /// The parent of ThmbCache_Path, so the recursive listing in the XP branch of
        /// bck_thumb_DoWork also takes in the Explorer subfolder and every other folder beside it.
        /// </summary>
        public string ThmbCache_Path_xp = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\";
        /// <summary>
        /// The user's Recent folder. bck_mru, bck_recent_mem_opt, bck_rec_mem_clean and
        /// cleaning_mru count it, and DeleteRecentDocuments deletes its files.
        /// </summary>
        private string recent_path = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
        /// <summary>
        /// These row controls are created once per form and re-added by the row builders.
        /// Controls.Clear detaches them from pnl_clean_dashboard without disposing them, so their
        /// Text, ForeColor and Image carry over from one scan to the next unless a builder resets
        /// them.
        /// </summary>
        private Label lbl_count_temp = new Label();
        private PictureBox pic_box_temp_icon = new PictureBox();
        private Label lbl_cache = new Label();
        private PictureBox pic_box_cache = new PictureBox(); 
        private Label lbl_count_cache = new Label();        
        private Label lbl_total_no = new Label();
        private Label lbl_total_count = new Label();
        private PictureBox pic_box_explorer = new PictureBox();
        private Label lb_count_temp_expl = new Label();
        private PictureBox pic_box_thumb = new PictureBox();
        private Label lbl_count_thumb = new Label();
        private Label lbl_count_mru = new Label();
        private PictureBox pic_box_mru = new PictureBox();
        private PictureBox pic_internetoptimize = new PictureBox();
        /// <summary>
        /// Each of the four delegates matches one *_ThreadSafe helper, so the helper can pass
        /// itself to Control.Invoke and run again on the UI thread.
        /// </summary>
        private delegate void SetProgressMax_Delegate(ProgressBar ProgressBar, int max);
        private delegate void SetProgressShow_Delegate(ProgressBar ProgressBar, bool val);
        private delegate void SetProgress_Delegate(ProgressBar ProgressBar, double perc);
        public delegate void SetLabelValue_Delegate1(Label lbl1, string strValue);
        /// <summary>
        /// Holds the six feature icons and the four arrows. page_load sizes it as a 559x120 strip;
        /// pic_box_above_Click enlarges it to fill the dashboard.
        /// </summary>
        private Panel pnl_slider = new Panel();
        /// <summary>
        /// pic_box_above and pic_down share the top-centre spot and swap visibility: up expands the
        /// slider and down restores the strip. pic_box_leftarrow and pic_box_right page between the
        /// four main icons and the two boot icons.
        /// </summary>
        private PictureBox pic_box_above = new PictureBox();
        private PictureBox pic_memory_optimize = new PictureBox();
        private PictureBox pic_box_right = new PictureBox();
        private PictureBox pic_box_leftarrow = new PictureBox();
        private PictureBox pic_disk_defragment = new PictureBox();
        private PictureBox pic_service_optimizetion = new PictureBox();
        private PictureBox pic_down = new PictureBox();
        private PictureBox pic_box_addone = new PictureBox();
        private PictureBox pic_box_startup = new PictureBox();
        /// <summary>
        /// Created in code rather than by the designer; their Click handlers are attached once in
        /// the constructor, and the row builders and page_load only position them and add them to
        /// panels.
        /// </summary>
        private Button btn_temp_clean = new Button();
        private Button btn_fix_explorer = new Button();
        private Button btn_mru = new Button();
        private Button btn_checkup_now = new Button();
        private Label lbl_memory_optimize = new Label();
        private Label lbl_startup = new Label();
        private Label lbl_internet_optimizetion = new Label();
        private Label lbl_service_optimizetion = new Label();
        private Label lbl_disdefragment = new Label();
        private Label lbl_addone = new Label();
        private Label lbl_count_temp_file = new Label();
        
        
        BrimeLor.internet_optimize.clsInternetSecurity objInternet;


/// <summary>
/// Owns the two timers and the image list created in InitializeComponent, so disposing it stops and
/// releases them.
/// </summary>
private System.ComponentModel.IContainer components = null;


/// <summary>
/// Only the designer container is disposed here. The base Form disposes the child controls that are
/// still in its Controls tree, but a row control detached by Controls.Clear at that moment is not
/// among them.
/// </summary>
protected override void Dispose(bool disposing)
{
    if (disposing && (components != null))
    {
        components.Dispose();
    }
    base.Dispose(disposing);
}


#region Windows Form Designer generated code

/// <summary>
/// Builds panel1 and its designer controls and wires every designer event, including DoWork,
/// ProgressChanged and RunWorkerCompleted for all nineteen workers. Several top-right buttons share
/// nearly the same spot near (750, 15): btn_home, btn_clean_mem_optim, button2, Btn_cancel and
/// btn_cleanup. Which one shows is decided only by the Visible toggles in the handlers below, so a
/// new button in that area must be hidden and shown in step with them.
/// </summary>
private void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Clean_up));
    this.panel1 = new System.Windows.Forms.Panel();
    this.progressBar2 = new System.Windows.Forms.ProgressBar();
    this.label2 = new System.Windows.Forms.Label();
    this.btn_home = new System.Windows.Forms.Button();
    this.linkLabel_rescan = new System.Windows.Forms.LinkLabel();
    this.imageList1 = new System.Windows.Forms.ImageList(this.components);
    this.btn_clean_mem_optim = new System.Windows.Forms.Button();
    this.button_clean_mem_opti = new System.Windows.Forms.Button();
    this.button3 = new System.Windows.Forms.Button();
    this.button2 = new System.Windows.Forms.Button();
    this.button1 = new System.Windows.Forms.Button();
    this.Btn_cancel = new System.Windows.Forms.Button();
    this.lnk_back = new System.Windows.Forms.LinkLabel();
    this.pnl_total_count = new System.Windows.Forms.Panel();
    this.chkGoogleChrome = new System.Windows.Forms.CheckBox();
    this.progressBar1 = new System.Windows.Forms.ProgressBar();
    this.pnl_clean_dashboard = new System.Windows.Forms.Panel();
    this.pictureBox7 = new System.Windows.Forms.PictureBox();
    this.pictureBox6 = new System.Windows.Forms.PictureBox();
    this.lbl_error_fixed = new System.Windows.Forms.Label();
    this.lbl_error_count = new System.Windows.Forms.Label();
    this.lbl_chk_info = new System.Windows.Forms.Label();
    this.lbl_2nd_time = new System.Windows.Forms.Label();
    this.lbl_1st_date_time = new System.Windows.Forms.Label();
    this.label11 = new System.Windows.Forms.Label();
    this.lbl_2nd_date_time = new System.Windows.Forms.Label();
    this.lbl_2nd_history_sys_scan = new System.Windows.Forms.Label();
    this.lbl_1st_date = new System.Windows.Forms.Label();
    this.lbl_1st_history_sys_scan = new System.Windows.Forms.Label();
    this.label1 = new System.Windows.Forms.Label();
    this.pic_bx_sys_overview = new System.Windows.Forms.PictureBox();
    this.btn_cleanup = new System.Windows.Forms.Button();
    this.btn_back = new System.Windows.Forms.Button();
    this.listBox1 = new System.Windows.Forms.ListBox();
    this.chk_select_all = new System.Windows.Forms.CheckBox();
    this.lbl_path = new System.Windows.Forms.Label();
    this.pic_box_main_progrees_icon = new System.Windows.Forms.PictureBox();
    this.cleanup_level = new System.Windows.Forms.Label();
    this.bck_internet_file_clean = new System.ComponentModel.BackgroundWorker();
    this.bck_cache = new System.ComponentModel.BackgroundWorker();
    this.bck_explorer = new System.ComponentModel.BackgroundWorker();
    this.bck_thumb = new System.ComponentModel.BackgroundWorker();
    this.bck_mru = new System.ComponentModel.BackgroundWorker();
    this.bck_internetoptimize = new System.ComponentModel.BackgroundWorker();
    this.bckexplorer = new System.ComponentModel.BackgroundWorker();
    this.cleaning_mru = new System.ComponentModel.BackgroundWorker();
    this.bck_clip = new System.ComponentModel.BackgroundWorker();
    this.bck_recent_mem_opt = new System.ComponentModel.BackgroundWorker();
    this.bck_temp_mem_opt = new System.ComponentModel.BackgroundWorker();
    this.bck_prefetch_memo_opt = new System.ComponentModel.BackgroundWorker();
    this.bck_thumb_mem_opt = new System.ComponentModel.BackgroundWorker();
    this.bck_log = new System.ComponentModel.BackgroundWorker();
    this.bck_dump = new System.ComponentModel.BackgroundWorker();
    this.bck_log_mem_clean = new System.ComponentModel.BackgroundWorker();
    this.bck_dump_mem_clean = new System.ComponentModel.BackgroundWorker();
    this.bck_rec_mem_clean = new System.ComponentModel.BackgroundWorker();
    this.bck_temp_mem_clean = new System.ComponentModel.BackgroundWorker();
    this.bck_prefetch_mem_clean = new System.ComponentModel.BackgroundWorker();
    this.bck_thumb_mem_clean = new System.ComponentModel.BackgroundWorker();
    this.bck_clip_mem_clean = new System.ComponentModel.BackgroundWorker();
    this.timer1 = new System.Windows.Forms.Timer(this.components);
    this.timer2 = new System.Windows.Forms.Timer(this.components);
    this.panel1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bx_sys_overview)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_box_main_progrees_icon)).BeginInit();
    this.SuspendLayout();
    // 
    // panel1
    // 
    this.panel1.BackgroundImage = global::BrimeLor.Properties.Resources.Cleanup_image_back;
    this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.panel1.Controls.Add(this.progressBar2);
    this.panel1.Controls.Add(this.label2);
    this.panel1.Controls.Add(this.btn_home);
    this.panel1.Controls.Add(this.linkLabel_rescan);
    this.panel1.Controls.Add(this.btn_clean_mem_optim);
    this.panel1.Controls.Add(this.button_clean_mem_opti);
    this.panel1.Controls.Add(this.button3);
    this.panel1.Controls.Add(this.button2);
    this.panel1.Controls.Add(this.button1);
    this.panel1.Controls.Add(this.Btn_cancel);
    this.panel1.Controls.Add(this.lnk_back);
    this.panel1.Controls.Add(this.pnl_total_count);
    this.panel1.Controls.Add(this.chkGoogleChrome);
    this.panel1.Controls.Add(this.progressBar1);
    this.panel1.Controls.Add(this.pnl_clean_dashboard);
    this.panel1.Controls.Add(this.pictureBox7);
    this.panel1.Controls.Add(this.pictureBox6);
    this.panel1.Controls.Add(this.lbl_error_fixed);
    this.panel1.Controls.Add(this.lbl_error_count);
    this.panel1.Controls.Add(this.lbl_chk_info);
    this.panel1.Controls.Add(this.lbl_2nd_time);
    this.panel1.Controls.Add(this.lbl_1st_date_time);
    this.panel1.Controls.Add(this.label11);
    this.panel1.Controls.Add(this.lbl_2nd_date_time);
    this.panel1.Controls.Add(this.lbl_2nd_history_sys_scan);
    this.panel1.Controls.Add(this.lbl_1st_date);
    this.panel1.Controls.Add(this.lbl_1st_history_sys_scan);
    this.panel1.Controls.Add(this.label1);
    this.panel1.Controls.Add(this.pic_bx_sys_overview);
    this.panel1.Controls.Add(this.btn_cleanup);
    this.panel1.Controls.Add(this.btn_back);
    this.panel1.Controls.Add(this.listBox1);
    this.panel1.Controls.Add(this.chk_select_all);
    this.panel1.Controls.Add(this.lbl_path);
    this.panel1.Controls.Add(this.pic_box_main_progrees_icon);
    this.panel1.Controls.Add(this.cleanup_level);
    this.panel1.Location = new System.Drawing.Point(32, 12);
    this.panel1.Name = "panel1";
    this.panel1.Size = new System.Drawing.Size(845, 400);
    this.panel1.TabIndex = 0;
    // 
    // progressBar2
    // 
    this.progressBar2.Location = new System.Drawing.Point(326, 19);
    this.progressBar2.Name = "progressBar2";
    this.progressBar2.Size = new System.Drawing.Size(286, 17);
    this.progressBar2.TabIndex = 52;
    this.progressBar2.Visible = false;
    // 
    // label2
    // 
    this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    this.label2.Location = new System.Drawing.Point(326, 46);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(375, 14);
    this.label2.TabIndex = 51;
    this.label2.Text = "Please select what to clean and press \"Scan now\" to begin";
    // 
    // btn_home
    // 
    this.btn_home.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
    this.btn_home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.btn_home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btn_home.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btn_home.ForeColor = System.Drawing.Color.White;
    this.btn_home.Location = new System.Drawing.Point(750, 15);
    this.btn_home.Name = "btn_home";
    this.btn_home.Size = new System.Drawing.Size(88, 30);
    this.btn_home.TabIndex = 50;
    this.btn_home.Text = "home";
    this.btn_home.UseVisualStyleBackColor = true;
    this.btn_home.Click += new System.EventHandler(this.btn_home_Click);
    // 
    // linkLabel_rescan
    // 
    this.linkLabel_rescan.AutoSize = true;
    this.linkLabel_rescan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.linkLabel_rescan.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
    this.linkLabel_rescan.ImageList = this.imageList1;
    this.linkLabel_rescan.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
    this.linkLabel_rescan.LinkColor = System.Drawing.Color.FromArgb(30, 136, 193);
    this.linkLabel_rescan.Location = new System.Drawing.Point(658, 23);
    this.linkLabel_rescan.Name = "linkLabel_rescan";
    this.linkLabel_rescan.Size = new System.Drawing.Size(87, 16);
    this.linkLabel_rescan.TabIndex = 49;
    this.linkLabel_rescan.TabStop = true;
    this.linkLabel_rescan.Text = "Scan Again";
    this.linkLabel_rescan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.linkLabel_rescan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_rescan_LinkClicked);
    // 
    // imageList1
    // 
    this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
    this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
    this.imageList1.Images.SetKeyName(0, "download (1).jpg");
    // 
    // btn_clean_mem_optim
    // 
    this.btn_clean_mem_optim.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
    this.btn_clean_mem_optim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.btn_clean_mem_optim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btn_clean_mem_optim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btn_clean_mem_optim.ForeColor = System.Drawing.Color.White;
    this.btn_clean_mem_optim.Location = new System.Drawing.Point(751, 13);
    this.btn_clean_mem_optim.Name = "btn_clean_mem_optim";
    this.btn_clean_mem_optim.Size = new System.Drawing.Size(88, 30);
    this.btn_clean_mem_optim.TabIndex = 48;
    this.btn_clean_mem_optim.Text = "Clean Now";
    this.btn_clean_mem_optim.UseVisualStyleBackColor = true;
    this.btn_clean_mem_optim.Click += new System.EventHandler(this.btn_clean_mem_optim_Click);
    // 
    // button_clean_mem_opti
    // 
    this.button_clean_mem_opti.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
    this.button_clean_mem_opti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.button_clean_mem_opti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.button_clean_mem_opti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.button_clean_mem_opti.ForeColor = System.Drawing.Color.White;
    this.button_clean_mem_opti.Location = new System.Drawing.Point(141, 339);
    this.button_clean_mem_opti.Name = "button_clean_mem_opti";
    this.button_clean_mem_opti.Size = new System.Drawing.Size(88, 30);
    this.button_clean_mem_opti.TabIndex = 47;
    this.button_clean_mem_opti.Text = "Clean Now";
    this.button_clean_mem_opti.UseVisualStyleBackColor = true;
    this.button_clean_mem_opti.Visible = false;
    this.button_clean_mem_opti.Click += new System.EventHandler(this.button4_Click);
    // 
    // button3
    // 
    this.button3.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
    this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.button3.ImageKey = "download (1).jpg";
    this.button3.Location = new System.Drawing.Point(37, 340);
    this.button3.Name = "button3";
    this.button3.Size = new System.Drawing.Size(88, 30);
    this.button3.TabIndex = 46;
    this.button3.Text = "button3";
    this.button3.UseVisualStyleBackColor = true;
    this.button3.Visible = false;
    this.button3.Click += new System.EventHandler(this.button3_Click_2);
    // 
    // button2
    // 
    this.button2.Location = new System.Drawing.Point(747, 15);
    this.button2.Name = "button2";
    this.button2.Size = new System.Drawing.Size(88, 30);
    this.button2.TabIndex = 45;
    this.button2.Text = "Back";
    this.button2.UseVisualStyleBackColor = false;
    this.button2.Click += new System.EventHandler(this.button2_Click_1);
    // 
    // button1
    // 
    this.button1.Location = new System.Drawing.Point(141, 238);
    this.button1.Name = "button1";
    this.button1.Size = new System.Drawing.Size(75, 23);
    this.button1.TabIndex = 44;
    this.button1.Text = "Service_optimize";
    this.button1.UseVisualStyleBackColor = true;
    this.button1.Visible = false;
    this.button1.Click += new System.EventHandler(this.button1_Click_1);
    // 
    // Btn_cancel
    // 
    this.Btn_cancel.Location = new System.Drawing.Point(748, 13);
    this.Btn_cancel.Name = "Btn_cancel";
    this.Btn_cancel.Size = new System.Drawing.Size(88, 30);
    this.Btn_cancel.TabIndex = 43;
    this.Btn_cancel.Text = "Cancel";
    this.Btn_cancel.UseVisualStyleBackColor = false;
    this.Btn_cancel.Click += new System.EventHandler(this.Btn_cancel_Click);
    // 
    // lnk_back
    // 
    this.lnk_back.AutoSize = true;
    this.lnk_back.BackColor = System.Drawing.Color.Transparent;
    this.lnk_back.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lnk_back.LinkColor = System.Drawing.Color.FromArgb(30, 136, 193);
    this.lnk_back.Location = new System.Drawing.Point(618, 23);
    this.lnk_back.Name = "lnk_back";
    this.lnk_back.Size = new System.Drawing.Size(38, 15);
    this.lnk_back.TabIndex = 42;
    this.lnk_back.TabStop = true;
    this.lnk_back.Text = "Back";
    this.lnk_back.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
    // 
    // pnl_total_count
    // 
    this.pnl_total_count.BackColor = System.Drawing.Color.Transparent;
    this.pnl_total_count.Location = new System.Drawing.Point(268, 370);
    this.pnl_total_count.Name = "pnl_total_count";
    this.pnl_total_count.Size = new System.Drawing.Size(549, 25);
    this.pnl_total_count.TabIndex = 41;
    // 
    // chkGoogleChrome
    // 
    this.chkGoogleChrome.AutoSize = true;
    this.chkGoogleChrome.Checked = true;
    this.chkGoogleChrome.CheckState = System.Windows.Forms.CheckState.Checked;
    this.chkGoogleChrome.Cursor = System.Windows.Forms.Cursors.Hand;
    this.chkGoogleChrome.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.chkGoogleChrome.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    this.chkGoogleChrome.Location = new System.Drawing.Point(52, 372);
    this.chkGoogleChrome.Name = "chkGoogleChrome";
    this.chkGoogleChrome.Size = new System.Drawing.Size(115, 19);
    this.chkGoogleChrome.TabIndex = 25;
    this.chkGoogleChrome.Text = "chrome cleanup";
    this.chkGoogleChrome.UseVisualStyleBackColor = true;
    this.chkGoogleChrome.Visible = false;
    // 
    // progressBar1
    // 
    this.progressBar1.Location = new System.Drawing.Point(328, 21);
    this.progressBar1.Name = "progressBar1";
    this.progressBar1.Size = new System.Drawing.Size(284, 17);
    this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
    this.progressBar1.TabIndex = 40;
    this.progressBar1.Visible = false;
    // 
    // pnl_clean_dashboard
    // 
    this.pnl_clean_dashboard.Location = new System.Drawing.Point(263, 81);
    this.pnl_clean_dashboard.Name = "pnl_clean_dashboard";
    this.pnl_clean_dashboard.Size = new System.Drawing.Size(571, 284);
    this.pnl_clean_dashboard.TabIndex = 39;
    // 
    // pictureBox7
    // 
    this.pictureBox7.BackgroundImage = global::BrimeLor.Properties.Resources.download__2_;
    this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.pictureBox7.Location = new System.Drawing.Point(23, 321);
    this.pictureBox7.Name = "pictureBox7";
    this.pictureBox7.Size = new System.Drawing.Size(20, 20);
    this.pictureBox7.TabIndex = 38;
    this.pictureBox7.TabStop = false;
    // 
    // pictureBox6
    // 
    this.pictureBox6.BackgroundImage = global::BrimeLor.Properties.Resources.download__1_;
    this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.pictureBox6.Location = new System.Drawing.Point(22, 294);
    this.pictureBox6.Name = "pictureBox6";
    this.pictureBox6.Size = new System.Drawing.Size(20, 20);
    this.pictureBox6.TabIndex = 37;
    this.pictureBox6.TabStop = false;
    // 
    // lbl_error_fixed
    // 
    this.lbl_error_fixed.AutoSize = true;
    this.lbl_error_fixed.ForeColor = System.Drawing.Color.Green;
    this.lbl_error_fixed.Location = new System.Drawing.Point(51, 324);
    this.lbl_error_fixed.Name = "lbl_error_fixed";
    this.lbl_error_fixed.Size = new System.Drawing.Size(62, 13);
    this.lbl_error_fixed.TabIndex = 36;
    this.lbl_error_fixed.Text = "0 error fixed";
    // 
    // lbl_error_count
    // 
    this.lbl_error_count.AutoSize = true;
    this.lbl_error_count.ForeColor = System.Drawing.Color.Brown;
    this.lbl_error_count.Location = new System.Drawing.Point(49, 297);
    this.lbl_error_count.Name = "lbl_error_count";
    this.lbl_error_count.Size = new System.Drawing.Size(131, 13);
    this.lbl_error_count.TabIndex = 35;
    this.lbl_error_count.Text = "0 error in 0 seceond found";
    // 
    // lbl_chk_info
    // 
    this.lbl_chk_info.AutoSize = true;
    this.lbl_chk_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbl_chk_info.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    this.lbl_chk_info.Location = new System.Drawing.Point(17, 268);
    this.lbl_chk_info.Name = "lbl_chk_info";
    this.lbl_chk_info.Size = new System.Drawing.Size(205, 18);
    this.lbl_chk_info.TabIndex = 34;
    this.lbl_chk_info.Text = "Last Checking Information";
    // 
    // lbl_2nd_time
    // 
    this.lbl_2nd_time.AutoSize = true;
    this.lbl_2nd_time.ForeColor = System.Drawing.SystemColors.Highlight;
    this.lbl_2nd_time.Location = new System.Drawing.Point(57, 177);
    this.lbl_2nd_time.Name = "lbl_2nd_time";
    this.lbl_2nd_time.Size = new System.Drawing.Size(148, 13);
    this.lbl_2nd_time.TabIndex = 33;
    this.lbl_2nd_time.Text = "Friday, 6 Dec 2013, 16:55:31 ";
    this.lbl_2nd_time.Visible = false;
    // 
    // lbl_1st_date_time
    // 
    this.lbl_1st_date_time.AutoSize = true;
    this.lbl_1st_date_time.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbl_1st_date_time.ForeColor = System.Drawing.SystemColors.Highlight;
    this.lbl_1st_date_time.Location = new System.Drawing.Point(60, 116);
    this.lbl_1st_date_time.Name = "lbl_1st_date_time";
    this.lbl_1st_date_time.Size = new System.Drawing.Size(165, 15);
    this.lbl_1st_date_time.TabIndex = 32;
    this.lbl_1st_date_time.Text = "Friday, 6 Dec 2013, 16:55:31 ";
    this.lbl_1st_date_time.Visible = false;
    // 
    // label11
    // 
    this.label11.AutoSize = true;
    this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    this.label11.Location = new System.Drawing.Point(79, 65);
    this.label11.Name = "label11";
    this.label11.Size = new System.Drawing.Size(102, 16);
    this.label11.TabIndex = 31;
    this.label11.Text = "Latest Cleanups";
    // 
    // lbl_2nd_date_time
    // 
    this.lbl_2nd_date_time.AutoSize = true;
    this.lbl_2nd_date_time.ForeColor = System.Drawing.SystemColors.Highlight;
    this.lbl_2nd_date_time.Location = new System.Drawing.Point(183, 158);
    this.lbl_2nd_date_time.Name = "lbl_2nd_date_time";
    this.lbl_2nd_date_time.Size = new System.Drawing.Size(37, 13);
    this.lbl_2nd_date_time.TabIndex = 30;
    this.lbl_2nd_date_time.Text = "Today";
    this.lbl_2nd_date_time.Visible = false;
    // 
    // lbl_2nd_history_sys_scan
    // 
    this.lbl_2nd_history_sys_scan.AutoSize = true;
    this.lbl_2nd_history_sys_scan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbl_2nd_history_sys_scan.ForeColor = System.Drawing.SystemColors.Highlight;
    this.lbl_2nd_history_sys_scan.Location = new System.Drawing.Point(57, 154);
    this.lbl_2nd_history_sys_scan.Name = "lbl_2nd_history_sys_scan";
    this.lbl_2nd_history_sys_scan.Size = new System.Drawing.Size(59, 13);
    this.lbl_2nd_history_sys_scan.TabIndex = 29;
    this.lbl_2nd_history_sys_scan.Text = "No Record";
    // 
    // lbl_1st_date
    // 
    this.lbl_1st_date.AutoSize = true;
    this.lbl_1st_date.ForeColor = System.Drawing.SystemColors.Highlight;
    this.lbl_1st_date.Location = new System.Drawing.Point(181, 97);
    this.lbl_1st_date.Name = "lbl_1st_date";
    this.lbl_1st_date.Size = new System.Drawing.Size(37, 13);
    this.lbl_1st_date.TabIndex = 28;
    this.lbl_1st_date.Text = "Today";
    this.lbl_1st_date.Visible = false;
    // 
    // lbl_1st_history_sys_scan
    // 
    this.lbl_1st_history_sys_scan.AutoSize = true;
    this.lbl_1st_history_sys_scan.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbl_1st_history_sys_scan.Location = new System.Drawing.Point(58, 95);
    this.lbl_1st_history_sys_scan.Name = "lbl_1st_history_sys_scan";
    this.lbl_1st_history_sys_scan.Size = new System.Drawing.Size(74, 16);
    this.lbl_1st_history_sys_scan.TabIndex = 27;
    this.lbl_1st_history_sys_scan.Text = "No Record";
    // 
    // label1
    // 
    this.label1.AutoSize = true;
    this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.label1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    this.label1.Location = new System.Drawing.Point(52, 20);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(144, 20);
    this.label1.TabIndex = 26;
    this.label1.Text = "System Overview";
    // 
    // pic_bx_sys_overview
    // 
    this.pic_bx_sys_overview.BackgroundImage = global::BrimeLor.Properties.Resources.systemoptimizedddff;
    this.pic_bx_sys_overview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.pic_bx_sys_overview.Location = new System.Drawing.Point(3, 46);
    this.pic_bx_sys_overview.Name = "pic_bx_sys_overview";
    this.pic_bx_sys_overview.Size = new System.Drawing.Size(242, 188);
    this.pic_bx_sys_overview.TabIndex = 25;
    this.pic_bx_sys_overview.TabStop = false;
    // 
    // btn_cleanup
    // 
    this.btn_cleanup.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
    this.btn_cleanup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.btn_cleanup.Cursor = System.Windows.Forms.Cursors.Arrow;
    this.btn_cleanup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btn_cleanup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btn_cleanup.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
    this.btn_cleanup.Location = new System.Drawing.Point(752, 16);
    this.btn_cleanup.Name = "btn_cleanup";
    this.btn_cleanup.Size = new System.Drawing.Size(88, 30);
    this.btn_cleanup.TabIndex = 23;
    this.btn_cleanup.Text = "Rescan";
    this.btn_cleanup.UseVisualStyleBackColor = true;
    this.btn_cleanup.Click += new System.EventHandler(this.button3_Click);
    // 
    // btn_back
    // 
    this.btn_back.BackgroundImage = global::BrimeLor.Properties.Resources.arrow;
    this.btn_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.btn_back.Cursor = System.Windows.Forms.Cursors.Hand;
    this.btn_back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.btn_back.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.btn_back.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
    this.btn_back.Location = new System.Drawing.Point(23, 238);
    this.btn_back.Name = "btn_back";
    this.btn_back.Size = new System.Drawing.Size(92, 23);
    this.btn_back.TabIndex = 22;
    this.btn_back.Text = "Start up";
    this.btn_back.UseVisualStyleBackColor = true;
    this.btn_back.Visible = false;
    this.btn_back.Click += new System.EventHandler(this.button2_Click);
    // 
    // listBox1
    // 
    this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
    this.listBox1.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
    this.listBox1.FormattingEnabled = true;
    this.listBox1.Location = new System.Drawing.Point(186, 330);
    this.listBox1.Name = "listBox1";
    this.listBox1.Size = new System.Drawing.Size(58, 26);
    this.listBox1.TabIndex = 21;
    this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
    // 
    // chk_select_all
    // 
    this.chk_select_all.AutoSize = true;
    this.chk_select_all.Cursor = System.Windows.Forms.Cursors.Hand;
    this.chk_select_all.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.chk_select_all.Location = new System.Drawing.Point(54, 372);
    this.chk_select_all.Name = "chk_select_all";
    this.chk_select_all.Size = new System.Drawing.Size(175, 19);
    this.chk_select_all.TabIndex = 19;
    this.chk_select_all.Text = "All selection(Recomended)";
    this.chk_select_all.UseVisualStyleBackColor = true;
    this.chk_select_all.Visible = false;
    // 
    // lbl_path
    // 
    this.lbl_path.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.lbl_path.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
    this.lbl_path.Location = new System.Drawing.Point(326, 46);
    this.lbl_path.Name = "lbl_path";
    this.lbl_path.Size = new System.Drawing.Size(375, 14);
    this.lbl_path.TabIndex = 2;
    this.lbl_path.Text = "Please select what to clean and press \"Scan now\" to begin";
    // 
    // pic_box_main_progrees_icon
    // 
    this.pic_box_main_progrees_icon.BackColor = System.Drawing.Color.Transparent;
    this.pic_box_main_progrees_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.pic_box_main_progrees_icon.Image = global::BrimeLor.Properties.Resources.Capture;
    this.pic_box_main_progrees_icon.Location = new System.Drawing.Point(265, 18);
    this.pic_box_main_progrees_icon.Name = "pic_box_main_progrees_icon";
    this.pic_box_main_progrees_icon.Size = new System.Drawing.Size(40, 40);
    this.pic_box_main_progrees_icon.TabIndex = 1;
    this.pic_box_main_progrees_icon.TabStop = false;
    // 
    // cleanup_level
    // 
    this.cleanup_level.AutoSize = true;
    this.cleanup_level.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.cleanup_level.ForeColor = System.Drawing.Color.Black;
    this.cleanup_level.Location = new System.Drawing.Point(324, 21);
    this.cleanup_level.Name = "cleanup_level";
    this.cleanup_level.Size = new System.Drawing.Size(129, 17);
    this.cleanup_level.TabIndex = 0;
    this.cleanup_level.Text = "Clean  and  Repair";
    // 
    // background workers
    // 
    this.bck_internet_file_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_internet_file_clean_DoWork);
    this.bck_internet_file_clean.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bck_internet_file_clean_ProgressChanged);
    this.bck_internet_file_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_internet_file_clean_RunWorkerCompleted);
    this.bck_cache.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_cache_DoWork);
    this.bck_cache.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bck_cache_ProgressChanged);
    this.bck_cache.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_cache_RunWorkerCompleted);
    this.bck_explorer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_explorer_DoWork);
    this.bck_explorer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bck_explorer_ProgressChanged);
    this.bck_explorer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_explorer_RunWorkerCompleted);
    this.bck_thumb.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_thumb_DoWork);
    this.bck_thumb.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bck_thumb_ProgressChanged);
    this.bck_thumb.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_thumb_RunWorkerCompleted);
    this.bck_mru.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_mru_DoWork);
    this.bck_mru.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bck_mru_ProgressChanged);
    this.bck_mru.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_mru_RunWorkerCompleted);
    this.bck_internetoptimize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_internetoptimize_DoWork);
    this.bck_internetoptimize.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bck_internetoptimize_ProgressChanged);
    this.bck_internetoptimize.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_internetoptimize_RunWorkerCompleted);
    this.bckexplorer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bckexplorer_DoWork);
    this.bckexplorer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bckexplorer_ProgressChanged);
    this.bckexplorer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bckexplorer_RunWorkerCompleted);
    this.cleaning_mru.DoWork += new System.ComponentModel.DoWorkEventHandler(this.cleaning_mru_DoWork);
    this.cleaning_mru.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.cleaning_mru_ProgressChanged);
    this.cleaning_mru.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.cleaning_mru_RunWorkerCompleted);
    this.bck_clip.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_clip_DoWork);
    this.bck_clip.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_clip_RunWorkerCompleted);
    this.bck_recent_mem_opt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_recent_mem_opt_DoWork);
    this.bck_recent_mem_opt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_recent_mem_opt_RunWorkerCompleted);
    this.bck_temp_mem_opt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_temp_mem_opt_DoWork);
    this.bck_temp_mem_opt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_temp_mem_opt_RunWorkerCompleted);
    this.bck_prefetch_memo_opt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_prefetch_memo_opt_DoWork);
    this.bck_prefetch_memo_opt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_prefetch_memo_opt_RunWorkerCompleted);
    this.bck_thumb_mem_opt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_thumb_mem_opt_DoWork);
    this.bck_thumb_mem_opt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_thumb_mem_opt_RunWorkerCompleted);
    this.bck_log.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_log_DoWork);
    this.bck_log.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_log_RunWorkerCompleted);
    this.bck_dump.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_dump_DoWork);
    this.bck_dump.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_dump_RunWorkerCompleted);
    this.bck_log_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_log_mem_clean_DoWork);
    this.bck_log_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_log_mem_clean_RunWorkerCompleted);
    this.bck_dump_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_dump_mem_clean_DoWork);
    this.bck_dump_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_dump_mem_clean_RunWorkerCompleted);
    this.bck_rec_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_rec_mem_clean_DoWork);
    this.bck_rec_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_rec_mem_clean_RunWorkerCompleted);
    this.bck_temp_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_temp_mem_clean_DoWork);
    this.bck_temp_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_temp_mem_clean_RunWorkerCompleted);
    this.bck_prefetch_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_prefetch_mem_clean_DoWork);
    this.bck_prefetch_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_prefetch_mem_clean_RunWorkerCompleted);
    this.bck_thumb_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_thumb_mem_clean_DoWork);
    this.bck_thumb_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_thumb_mem_clean_RunWorkerCompleted);
    this.bck_clip_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_clip_mem_clean_DoWork);
    this.bck_clip_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_clip_mem_clean_RunWorkerCompleted);
    // 
    // timer1
    // 
    this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
    // 
    // timer2
    // 
    this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
    // 
    // Clean_up
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
    this.BackgroundImage = global::BrimeLor.Properties.Resources.ESS_Bone_White_292x378px32;
    this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
    this.ClientSize = new System.Drawing.Size(899, 429);
    this.Controls.Add(this.panel1);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    this.Location = new System.Drawing.Point(-2, 129);
    this.MaximizeBox = false;
    this.Name = "Clean_up";
    this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
    this.Text = "VN PC Security  v1.0";
    this.Load += new System.EventHandler(this.Clean_up_Load);
    this.panel1.ResumeLayout(false);
    this.panel1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_bx_sys_overview)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.pic_box_main_progrees_icon)).EndInit();
    this.ResumeLayout(false);
}


/// <summary>
/// The form's only direct child; every other designer control sits inside it.
/// </summary>
private System.Windows.Forms.Panel panel1;
private System.Windows.Forms.Label cleanup_level;
private System.Windows.Forms.PictureBox pic_box_main_progrees_icon;
private System.Windows.Forms.Label lbl_path;
private System.Windows.Forms.CheckBox chk_select_all;
private System.Windows.Forms.ListBox listBox1;
private System.Windows.Forms.Button btn_back;
private System.Windows.Forms.Button btn_cleanup;
private System.Windows.Forms.PictureBox pic_bx_sys_overview;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.Label lbl_2nd_time;
private System.Windows.Forms.Label lbl_1st_date_time;
private System.Windows.Forms.Label label11;
private System.Windows.Forms.Label lbl_2nd_date_time;
private System.Windows.Forms.Label lbl_2nd_history_sys_scan;
private System.Windows.Forms.Label lbl_1st_date;
private System.Windows.Forms.Label lbl_1st_history_sys_scan;
private System.Windows.Forms.Label lbl_chk_info;
private System.Windows.Forms.Label lbl_error_fixed;
private System.Windows.Forms.Label lbl_error_count;
private System.Windows.Forms.PictureBox pictureBox7;
private System.Windows.Forms.PictureBox pictureBox6;
/// <summary>
/// The main content area. Navigation handlers call Controls.Clear on it and then fill it with
/// page_load content, a scan table, or a user control such as Startup or Service.
/// </summary>
private System.Windows.Forms.Panel pnl_clean_dashboard;
private System.Windows.Forms.CheckBox chkGoogleChrome;
/// <summary>
/// The check-up chain runs bck_internet_file_clean, bck_cache, bck_explorer, bck_thumb and bck_mru
/// in that order. bck_internetoptimize, bckexplorer and cleaning_mru serve the three row Clean
/// buttons.
/// </summary>
private System.ComponentModel.BackgroundWorker bck_internet_file_clean;
private System.Windows.Forms.ProgressBar progressBar1;
private System.ComponentModel.BackgroundWorker bck_cache;
/// <summary>
/// Holds lbl_total_no and lbl_total_count below the dashboard; both labels are fields, so the same
/// two instances are added again on each scan.
/// </summary>
private System.Windows.Forms.Panel pnl_total_count;
private System.ComponentModel.BackgroundWorker bck_explorer;
private System.ComponentModel.BackgroundWorker bck_thumb;
private System.ComponentModel.BackgroundWorker bck_mru;
private System.ComponentModel.BackgroundWorker bck_internetoptimize;
private System.ComponentModel.BackgroundWorker bckexplorer;
private System.ComponentModel.BackgroundWorker cleaning_mru;
private System.Windows.Forms.LinkLabel lnk_back;
private System.Windows.Forms.Button Btn_cancel;
private System.Windows.Forms.Button button1;
private System.Windows.Forms.Button button2;
private System.Windows.Forms.Button button3;
/// <summary>
/// The memory scan chain is bck_recent_mem_opt, bck_temp_mem_opt, bck_prefetch_memo_opt,
/// bck_thumb_mem_opt, bck_log, bck_dump and bck_clip. The matching clean chain uses the seven
/// *_mem_clean workers in the same row order.
/// </summary>
private System.ComponentModel.BackgroundWorker bck_clip;
private System.ComponentModel.BackgroundWorker bck_recent_mem_opt;
private System.ComponentModel.BackgroundWorker bck_temp_mem_opt;
private System.ComponentModel.BackgroundWorker bck_prefetch_memo_opt;
private System.ComponentModel.BackgroundWorker bck_thumb_mem_opt;
private System.ComponentModel.BackgroundWorker bck_log;
private System.ComponentModel.BackgroundWorker bck_dump;
/// <summary>
/// Hidden, and wired to button4_Click, which starts the same clean chain as btn_clean_mem_optim but
/// skips the registry lookup and the button toggles.
/// </summary>
private System.Windows.Forms.Button button_clean_mem_opti;
private System.ComponentModel.BackgroundWorker bck_log_mem_clean;
private System.ComponentModel.BackgroundWorker bck_dump_mem_clean;
private System.ComponentModel.BackgroundWorker bck_rec_mem_clean;
private System.ComponentModel.BackgroundWorker bck_temp_mem_clean;
private System.ComponentModel.BackgroundWorker bck_prefetch_mem_clean;
private System.ComponentModel.BackgroundWorker bck_thumb_mem_clean;
private System.ComponentModel.BackgroundWorker bck_clip_mem_clean;
private System.Windows.Forms.Button btn_clean_mem_optim;
private System.Windows.Forms.LinkLabel linkLabel_rescan;
private System.Windows.Forms.ImageList imageList1;
private System.Windows.Forms.Button btn_home;
private System.Windows.Forms.Timer timer1;
/// <summary>
/// timer2 steps progressBar2 the same way as timer1 but reports through lbl_path; neither Interval
/// is set here, so both keep the Timer default.
/// </summary>
private System.Windows.Forms.Timer timer2;
private System.Windows.Forms.Label label2;
private System.Windows.Forms.ProgressBar progressBar2;
/// <summary>
/// Row controls for the memory-optimization table. Like the check-up row fields, they are created
/// once and re-added by each builder, so colours set by one run stay until a later handler changes
/// them.
/// </summary>
private PictureBox pic_box_recent_memopti = new PictureBox();
private Label lbl_recent_clean_mem_opti = new Label();
private Label lbl_count_recent_mem_opti = new Label();
private PictureBox pic_box_temp_mem_opti = new PictureBox();
private Label lbl_count_temp_mem_opti = new Label();
private PictureBox pic_box_prefetch_memory_opti = new PictureBox();
private Label lbl_prefetch = new Label();
private Label lbl_count_prefetch_memory = new Label();
private PictureBox pic_box_thumabalin = new PictureBox();
private Label lbl_thumbalin_cahe = new Label();
private Label lbl_count_thumbalin = new Label();
private PictureBox pic_box_log_file = new PictureBox();
private Label lbl_log = new Label();
private Label lbl_count_log = new Label();
private PictureBox pic_dumpfile = new PictureBox();
private Label lbl_dump = new Label();
private Label lbl_count_dump = new Label();
private PictureBox pic_box_clip_board = new PictureBox();
private Label lbl_clip_memory_opti = new Label();
private Label lbl_count_clip = new Label();
private Label lbl_system_opti = new Label();



#endregion Windows Form Designer generated code

        /// <summary>
        /// Handlers for the code-created controls are attached here, once. page_load only lays
        /// these controls out, so calling it again on every navigation does not stack duplicate
        /// handlers.
        /// </summary>
        public Clean_up()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // objInternet is created here; nothing else in this form touches it.
            objInternet = new clsInternetSecurity();

            // Each icon gets a MouseHover and MouseLeave pair that swaps its BackgroundImage
            // between a hover image and a normal image.
            pic_internetoptimize.MouseHover += new EventHandler(pic_internetoptimize_MouseHover);
            pic_internetoptimize.MouseLeave += new EventHandler(pic_internetoptimize_MouseLeave);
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
            pic_box_addone.MouseHover += new EventHandler(pic_box_addone_MouseHover);
            pic_box_addone.MouseLeave += new EventHandler(pic_box_addone_MouseLeave);
            pic_box_startup.MouseHover += new EventHandler(pic_box_startup_MouseHover);
            pic_box_startup.MouseLeave += new EventHandler(pic_box_startup_MouseLeave);
            // The row Clean buttons and btn_checkup_now get their Click handlers here, although
            // they are placed on screen only later by the row builders and page_load.
            btn_fix_explorer.Click+=new EventHandler(btn_fix_explorer_Click);
            btn_mru.Click+=new EventHandler(btn_mru_Click);
            btn_temp_clean.Click+=new EventHandler(btn_temp_clean_Click);
            btn_checkup_now.Click+=new EventHandler(btn_checkup_now_Click);
            pic_internetoptimize.Click+=new EventHandler(pic_internetoptimize_Click);
            pic_memory_optimize.Click += new EventHandler(pic_memory_optimize_Click);
            pic_disk_defragment.Click += new EventHandler(pic_disk_defragment_Click);
            pic_service_optimizetion.Click += new EventHandler(pic_service_optimizetion_Click);
            pic_box_addone.Click += new EventHandler(pic_box_addone_Click);
            pic_box_startup.Click += new EventHandler(pic_box_startup_Click);
        }

        /// <summary>
        /// Hover image for the internet icon; the matching MouseLeave handler below puts the normal
        /// image back.
        /// </summary>
        private void pic_internetoptimize_MouseHover(object sender, EventArgs e)
        {
            pic_internetoptimize.BackgroundImage = Properties.Resources.internetoptimize_hover;
        }
        // if mouse leave from the botton 
        private void pic_internetoptimize_MouseLeave(object sender, EventArgs e)
        {
            pic_internetoptimize.BackgroundImage = Properties.Resources.internet_optimize;
        }

        private void pic_memory_optimize_MouseHover(object sender, EventArgs e)
        {
            pic_memory_optimize.BackgroundImage = Properties.Resources.memory_opti_hover;
        }
        // if mouse leave from the botton 
        private void pic_memory_optimize_MouseLeave(object sender, EventArgs e)
        {
            pic_memory_optimize.BackgroundImage = Properties.Resources.memory_optimize;
        }
        /// <summary>
        /// This icon uses the startup image pair; its click opens the Startup control, and
        /// page_load labels it "Start up Optimization".
        /// </summary>
        private void pic_disk_defragment_MouseHover(object sender, EventArgs e)
        {
            pic_disk_defragment.BackgroundImage = Properties.Resources.startup_hover;
        }
        // if mouse leave from the botton 
        private void pic_disk_defragment_MouseLeave(object sender, EventArgs e)
        {
            pic_disk_defragment.BackgroundImage = Properties.Resources.startup;
        }
        private void pic_service_optimizetion_MouseHover(object sender, EventArgs e)
        {
            pic_service_optimizetion.BackgroundImage = Properties.Resources.service_optimize_hover;
        }
        // if mouse leave from the botton 
        private void pic_service_optimizetion_MouseLeave(object sender, EventArgs e)
        {
            pic_service_optimizetion.BackgroundImage = Properties.Resources.service_optimize;
        }
        /// <summary>
        /// The addone icon uses the boot image pair; its click runs the boot-up batch file.
        /// </summary>
        private void pic_box_addone_MouseHover(object sender, EventArgs e)
        {
            pic_box_addone.BackgroundImage = Properties.Resources.boot_hover_cl_;
        }
        private void pic_box_addone_MouseLeave(object sender, EventArgs e)
        {
            pic_box_addone.BackgroundImage = Properties.Resources.add_one_;
        }
        /// <summary>
        /// The startup icon uses the disk_defrag image pair; its click runs the shutdown batch
        /// file.
        /// </summary>
        private void pic_box_startup_MouseHover(object sender, EventArgs e)
        {
            pic_box_startup.BackgroundImage = Properties.Resources.disk_defrag_hover;

        }

        private void pic_box_startup_MouseLeave(object sender, EventArgs e)
        {
            pic_box_startup.BackgroundImage = Properties.Resources.disk_defrag;
        }

        /// <summary>
        /// Expanded view: the dashboard is cleared and the slider alone fills it with a taller
        /// background. All six icons show, the two boot icons move to a second row at y 130–132,
        /// the side arrows hide, and pic_down appears so the view can be collapsed.
        /// </summary>
        private void pic_box_above_Click(object sender, EventArgs e)
        {

            pic_box_above.Visible = false;

            pic_down.Visible = true;
            // Clearing removes btn_checkup_now and the hint labels, so pic_down_Click must rebuild
            // them through page_load.
            pnl_clean_dashboard.Controls.Clear();
            pnl_clean_dashboard.Controls.Add(pnl_slider);
            pnl_slider.Location = new System.Drawing.Point(2, 2);
            pnl_slider.Size = new System.Drawing.Size(571, 284);
            pnl_slider.BackgroundImage = Properties.Resources.elnero_slider_background;
            pic_box_addone.Location = new System.Drawing.Point(65, 130);
            pic_box_startup.Location = new System.Drawing.Point(185, 132);
            pic_box_addone.Visible = true;
            pic_box_startup.Visible = true;
            pic_internetoptimize.Visible = true;
            pic_service_optimizetion.Visible = true;
            pic_disk_defragment.Visible = true;
            pic_memory_optimize.Visible = true;
            pic_box_right.Visible = false;
            pic_box_leftarrow.Visible = false;
            
            lbl_memory_optimize.Visible = true;
            lbl_startup.Visible = true;
            
             lbl_internet_optimizetion.Visible = true;
             lbl_service_optimizetion.Visible = true;
             lbl_disdefragment.Visible = true;
             lbl_addone.Visible = true;
             // The two boot labels need explicit positions under the second-row icons; page_load
             // never sets a Location for them.
             lbl_addone.Location = new System.Drawing.Point(35, 190);
             lbl_disdefragment.Location = new System.Drawing.Point(165, 192);
        }

        /// <summary>
        /// Collapse: the arrows are shown first and page_load then rebuilds the page. page_load
        /// hides pic_down and puts the icons back at their strip positions, with the two boot icons
        /// parked beyond the strip's right edge.
        /// </summary>
        private void pic_down_Click(object sender, EventArgs e)
        {
            pic_box_above.Visible = true;
            pic_box_right.Visible = true;
            pic_box_leftarrow.Visible = true;
            page_load();
        }
        /// <summary>
        /// First page: the four main icons return to x 63, 193, 321 and 440 on y 22, the two boot
        /// icons and their labels hide, and the four main labels show again.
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
            pic_internetoptimize.Location = new System.Drawing.Point(63, 22);
            pic_memory_optimize.Location = new System.Drawing.Point(193, 22);
            pic_service_optimizetion.Location = new System.Drawing.Point(440, 22);
            pic_disk_defragment.Location = new System.Drawing.Point(321, 21);

            lbl_memory_optimize.Visible = true;
            lbl_startup.Visible = true;

            lbl_internet_optimizetion.Visible = true;
            lbl_service_optimizetion.Visible = true;
            lbl_disdefragment.Visible = false;
            lbl_addone.Visible = false;
        }
        /// <summary>
        /// Second page: the four main icons and labels hide, and the two boot icons move to x 93
        /// and 193 so they fall inside the 559-pixel strip. Their labels go to y 82, the same row
        /// the main labels use.
        /// </summary>
        private void pic_box_rightize_Click(object sender, EventArgs e)
        {
            pic_internetoptimize.Visible = false;
            pic_memory_optimize.Visible = false;
            pic_service_optimizetion.Visible = false;
            pic_disk_defragment.Visible = false;
            lbl_memory_optimize.Visible = false;
            lbl_startup.Visible = false;

            lbl_internet_optimizetion.Visible = false;
            lbl_service_optimizetion.Visible = false;
            lbl_disdefragment.Visible = true;
            lbl_addone.Visible = true;



           
            lbl_disdefragment.Location = new System.Drawing.Point(160, 82);
            lbl_addone.Location = new System.Drawing.Point(60, 82);
            pic_box_addone.Location = new System.Drawing.Point(93, 22);
            pic_box_startup.Location = new System.Drawing.Point(193, 22);
            pic_box_addone.Visible = true;
            pic_box_startup.Visible = true;
        }

        /// <summary>
        /// Replaces the whole dashboard with a new UC_ISecurityMain on each click; the previous
        /// instance is only detached by Clear, not disposed.
        /// </summary>
        private void pic_internetoptimize_Click(object sender, EventArgs e)
        {
            pnl_clean_dashboard.Controls.Clear();
            pnl_clean_dashboard.Controls.Add(new  BrimeLor.internet_optimize.UC_ISecurityMain());
        }
        private void pic_memory_optimize_Click(object sender, EventArgs e)
        {
            memory_optimizetion();
        }

        /// <summary>
        /// Shows a new Startup control. button2 ("Back") is made visible so button2_Click_1 can
        /// return to page_load.
        /// </summary>
        private void pic_disk_defragment_Click(object sender, EventArgs e)
        {
            pnl_clean_dashboard.Controls.Clear();

            Startup _Startup = new Startup();

            pnl_clean_dashboard.Controls.Add(_Startup);
            button2.Visible = true;
        }
        /// <summary>
        /// getregistry_name runs before the Service control is built. If it throws, no control is
        /// shown and button2 stays hidden.
        /// </summary>
        private void pic_service_optimizetion_Click(object sender, EventArgs e)
        {
            getregistry_name();
            Service _Service = new Service();

            pnl_clean_dashboard.Controls.Clear();
            pnl_clean_dashboard.Controls.Add(_Service);

            button2.Visible = true;
        }



        /// <summary>
        /// Launches a fixed batch file and then plays a timed progress animation. The animation is
        /// driven by timer1 and is not tied to the batch process, so "completed" is shown after the
        /// timer finishes whether or not the batch has ended. If the file is missing, Process.Start
        /// throws before any UI change is made.
        /// </summary>
        private void pic_box_addone_Click(object sender, EventArgs e)
        {


           Process.Start(@"C:\Windows\BrimeLor\boot up optimize.bat");
           label2.Visible = true;
           // Reset to 0 so the timer's 99-step run starts over; timer1_Tick stops only once Value
           // reaches 99.
           progressBar2.Value = 0;
           timer1.Start();
           flag = true;
           progressBar2.Visible = true;
           label2.Text = "Please Wait";
           lbl_path.Visible = false;
           pic_box_main_progrees_icon.Image = Properties.Resources._156;
           // Disabling the dashboard also disables the slider inside it, so neither batch icon can
           // be clicked again until timer1_Tick turns it back on.
           pnl_clean_dashboard.Enabled = false;
        }
        /// <summary>
        /// Same sequence as pic_box_addone_Click, but with the shutdown batch file, timer2 and
        /// lbl_path in place of label2. Both runs share progressBar2 and flag, and the disabled
        /// dashboard keeps them from overlapping.
        /// </summary>
        private void pic_box_startup_Click(object sender, EventArgs e)
        {



            Process.Start(@"C:\Windows\BrimeLor\shutdown_boot.bat");
            progressBar2.Value = 0;
            timer2.Start();
            flag = true;
            progressBar2.Visible = true;
            lbl_path.Visible = true;
            lbl_path.Text = "Please Wait";
            label2.Visible = false;
            pic_box_main_progrees_icon.Image = Properties.Resources._156;
            pnl_clean_dashboard.Enabled = false;
        }











        /// <summary>
        /// Cleans the explorer and thumbnail rows. The handler reads status_details from the
        /// Protection key. When it equals the constant below, only the trial form is shown,
        /// modally, and no cleaning starts. Otherwise both row icons switch to the roller image and
        /// bckexplorer starts.
        /// </summary>
        private void btn_fix_explorer_Click(object sender, EventArgs e)
        {
            // OpenSubKey returns null when the key does not exist, so this handler needs the
            // Protection key to be present already; the next line would otherwise throw.
            RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
            object Obj;
            int status_dtails;
            Obj = objRsk.GetValue("status_details");
            // Convert.ToInt32 returns 0 for a missing value and parses a string value, so a stored
            // "0" and an absent value are treated the same.
            status_dtails = Convert.ToInt32(Obj);
            if (status_dtails == 3986841)
            {
                trial_period_form _trial_period_form = new trial_period_form();
                _trial_period_form.ShowDialog();
            }
            else
            {
                pic_box_explorer.Image = Properties.Resources.roller_cleaning;
                pic_box_thumb.Image = Properties.Resources.roller_cleaning;
                // The worker is started before the buttons are disabled, but both run on the UI
                // thread in this one handler, so no second click can come in between.
                bckexplorer.RunWorkerAsync();
                btn_temp_clean.Enabled = false;
                btn_mru.Enabled = false;
                // All three row buttons stay disabled until bckexplorer_RunWorkerCompleted enables
                // them. This keeps the user from starting a worker that is still busy, since
                // RunWorkerAsync throws InvalidOperationException in that case.
                btn_fix_explorer.Enabled = false;
            }
        }



        /// <summary>
        /// Cleans the recent-items row, behind the same status_details check as the other row
        /// buttons. On the non-trial path, cleaning_mru counts the files and its completion handler
        /// deletes them.
        /// </summary>
        private void btn_mru_Click(object sender, EventArgs e)
        {
            RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
            object Obj;
            int status_dtails;
            Obj = objRsk.GetValue("status_details");
            status_dtails = Convert.ToInt32(Obj);
            if (status_dtails == 3986841)
            {
                trial_period_form _trial_period_form = new trial_period_form();
                _trial_period_form.ShowDialog();
            }
            else
            {
                btn_temp_clean.Enabled = false;
                btn_fix_explorer.Enabled = false;
                btn_mru.Enabled = false;
                pic_box_mru.Image = Properties.Resources.roller_cleaning;
                cleaning_mru.RunWorkerAsync();
            }    
        }


        #region Browsing clean up
        /// <summary>
        /// Starts Rundll32 from the System folder with the InetCpl.cpl command below, hidden and
        /// without waiting for it to exit. The clearing therefore runs alongside whatever the
        /// caller does next.
        /// </summary>
        private void DeleteBrowserTempFile( )
        {
            string command = "";
            command = "InetCpl.cpl,ClearMyTracksByProcess 8";
            Process pProcess = null;
            ProcessStartInfo runDll32 = new ProcessStartInfo();
            runDll32.FileName = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\Rundll32.exe";
            // On Windows Vista and later (major version 6 and up), the runas verb makes the shell
            // ask for elevation before starting the process.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                runDll32.Verb = "runas";
            }   

            runDll32.Arguments = command;
            runDll32.WindowStyle = ProcessWindowStyle.Hidden;
            // The Verb is honoured only when the shell starts the process, so UseShellExecute must
            // stay true for the runas request to work.
            runDll32.UseShellExecute = true;
            try
            {
                // A declined elevation prompt or a missing executable makes Start throw; the empty
                // catch lets the calling click handler carry on with its worker.
                pProcess = Process.Start(runDll32); //run clear cookies history ...
            }
            catch(Exception ex) { }
            finally
            {
                // Dispose releases only this process object's handle; the started Rundll32 keeps
                // running.
                if (pProcess != null) pProcess.Dispose();
            }
        }

        #endregion
        /// <summary>
        /// Internet row clean. After the status_details check, it launches the Rundll32 clearing
        /// and then bck_internetoptimize. That worker counts IECache while the clearing may still
        /// be running, and its completion handler then empties IECache with delete().
        /// </summary>
        private void btn_temp_clean_Click(object sender, EventArgs e)
        {

            RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
            object Obj;
            int status_dtails;
            Obj = objRsk.GetValue("status_details");
            status_dtails = Convert.ToInt32(Obj);
            if (status_dtails == 3986841)
            {
                trial_period_form _trial_period_form = new trial_period_form();
                _trial_period_form.ShowDialog();
                
            }
            else
            {
                DeleteBrowserTempFile();

                pic_box_temp_icon.Image = Properties.Resources.roller_cleaning;
                pic_box_cache.Image = Properties.Resources.roller_cleaning;
                btn_fix_explorer.Enabled = false;
                btn_mru.Enabled = false;
                btn_temp_clean.Enabled = false;
                bck_internetoptimize.RunWorkerAsync();
            }

        }
       
        /// <summary>
        /// Click handler for the code-created "Check UP Now" button that page_load places on the
        /// dashboard.
        /// </summary>
        private void btn_checkup_now_Click(object sender, EventArgs e)
        {
            check_up_now();
        }
        /// <summary>
        /// Starts the five-stage check-up chain. It disables the row buttons, resets the per-stage
        /// counts in the Protection key, builds the table header and the first row, and starts
        /// bck_internet_file_clean. Each stage's completion handler then builds the next row and
        /// starts the next worker, and bck_mru_RunWorkerCompleted finishes the chain.
        /// </summary>
        public void check_up_now()
        {
            progressBar1.Visible = true;
            pnl_clean_dashboard.Controls.Clear();
            Btn_cancel.Visible = true;
            btn_temp_clean.Enabled = false;
            btn_fix_explorer.Enabled = false;
            btn_mru.Enabled = false;
            RegistryKey objReg =
            Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
            // The resets matter because a stage writes its er_cnt value only inside its per-file
            // loop. For an empty folder nothing is written, the "0" set here survives, and the
            // final total in bck_mru_RunWorkerCompleted does not pick up a stale count from the
            // previous scan.
            objReg.SetValue("er_cnt_cache", 0.ToString(), RegistryValueKind.String);
            objReg.SetValue("er_cnt_int_tempfile", 0.ToString(), RegistryValueKind.String);
            objReg.SetValue("er_cnt_mru", 0.ToString(), RegistryValueKind.String);
            objReg.SetValue("er_cnt_temp_exp", 0.ToString(), RegistryValueKind.String);
            objReg.SetValue("er_cnt_thumb", 0.ToString(), RegistryValueKind.String);


            // Header labels and the header picture are new local controls each call; the Clear
            // above drops the ones from the previous run.
            Label lbl_disk_cleanup = new Label();
            lbl_disk_cleanup.Text = "Unwanted Files & Dump Files";

            lbl_disk_cleanup.Location = new System.Drawing.Point(145, 11);
            lbl_disk_cleanup.Size = new System.Drawing.Size(195, 20);
            lbl_disk_cleanup.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            lbl_disk_cleanup.ForeColor = System.Drawing.Color.FromArgb(30, 136, 193);
            pnl_clean_dashboard.Controls.Add(lbl_disk_cleanup);
            Label lbl_features = new Label();
            lbl_features.AutoSize = true;
            lbl_features.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_features.Location = new System.Drawing.Point(16, 38);
            lbl_features.Size = new System.Drawing.Size(49, 15);
            lbl_features.TabIndex = 2;
            lbl_features.Text = "Features";
            pnl_clean_dashboard.Controls.Add(lbl_features);
            Label lbl_element = new Label();
            lbl_element.AutoSize = true;
            lbl_element.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_element.Location = new System.Drawing.Point(373, 38);
            lbl_element.Size = new System.Drawing.Size(49, 15);
            lbl_element.TabIndex = 2;
            lbl_element.Text = "Elements";
            lbl_element.Name = "lbl_element";
            pnl_clean_dashboard.Controls.Add(lbl_element);
            PictureBox pbx_header_scan = new PictureBox();
            pbx_header_scan.BackgroundImage = BrimeLor.Properties.Resources.header_clean_i;
            pbx_header_scan.Location = new System.Drawing.Point(3, 27);
            pbx_header_scan.Name = "pictureBox2";
            pbx_header_scan.Size = new System.Drawing.Size(548, 32);
            pbx_header_scan.TabIndex = 1;
            pbx_header_scan.TabStop = false;
            pnl_clean_dashboard.Controls.Add(pbx_header_scan);


            lbl_total_no.AutoSize = true;
            lbl_total_no.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_total_no.Location = new System.Drawing.Point(150, 5);
            lbl_total_no.Name = "label12";
            lbl_total_no.Size = new System.Drawing.Size(153, 15);
            lbl_total_no.TabIndex = 40;
            lbl_total_no.Text = "Total number of item found";
            pnl_total_count.Controls.Add(lbl_total_no);


            lbl_total_count.AutoSize = true;
            lbl_total_count.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lbl_total_count.Location = new System.Drawing.Point(385, 5);
            lbl_total_count.Name = "label13";
            lbl_total_count.Size = new System.Drawing.Size(48, 15);
            lbl_total_count.TabIndex = 41;
            // A placeholder; bck_mru_RunWorkerCompleted replaces it at the end of this chain,
            // while the memory chain leaves it as it is.
            lbl_total_count.Text = "(123 item)";
            pnl_total_count.Controls.Add(lbl_total_count);
            // The first row is built before the worker starts, so the count label the worker
            // updates is already on the dashboard.
            temp_clean();
            // The busy image stays until the last stage's completion handler puts the download
            // image back.
            pic_box_main_progrees_icon.Image = Properties.Resources._156;
            bck_internet_file_clean.RunWorkerAsync();

        }

        /// <summary>
        /// Starts the seven-stage memory scan chain. Unlike check_up_now, it does not reset any
        /// registry counts or disable the row buttons. It builds the same header, adds the
        /// recent-documents row, and starts bck_recent_mem_opt; bck_clip_RunWorkerCompleted ends
        /// the chain.
        /// </summary>
        public void memory_optimizetion()
        {
            progressBar1.Visible = true;
            pnl_clean_dashboard.Controls.Clear();
            Btn_cancel.Visible = true;
            Label lbl_disk_cleanup = new Label();
            lbl_disk_cleanup.Text = "Memory Optimizetion"; 

            lbl_disk_cleanup.Location = new System.Drawing.Point(145, 11);
            lbl_disk_cleanup.Size = new System.Drawing.Size(195, 20);
            lbl_disk_cleanup.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold);
            lbl_disk_cleanup.ForeColor = System.Drawing.Color.FromArgb(30, 136, 193);
            pnl_clean_dashboard.Controls.Add(lbl_disk_cleanup);
            Label lbl_features = new Label();
            lbl_features.AutoSize = true;
            lbl_features.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_features.Location = new System.Drawing.Point(16, 38);
            lbl_features.Size = new System.Drawing.Size(49, 15);
            lbl_features.TabIndex = 2;
            lbl_features.Text = "Features";
            pnl_clean_dashboard.Controls.Add(lbl_features);
            Label lbl_element = new Label();
            lbl_element.AutoSize = true;
            lbl_element.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_element.Location = new System.Drawing.Point(373, 38);
            lbl_element.Size = new System.Drawing.Size(49, 15);
            lbl_element.TabIndex = 2;
            lbl_element.Text = "Elements";
            lbl_element.Name = "lbl_element";
            pnl_clean_dashboard.Controls.Add(lbl_element);
            PictureBox pbx_header_scan = new PictureBox();
            pbx_header_scan.BackgroundImage = BrimeLor.Properties.Resources.header_clean_i;
            pbx_header_scan.Location = new System.Drawing.Point(3, 27);
            pbx_header_scan.Name = "pictureBox2";
            pbx_header_scan.Size = new System.Drawing.Size(548, 32);
            pbx_header_scan.TabIndex = 1;
            pbx_header_scan.TabStop = false;
            pnl_clean_dashboard.Controls.Add(pbx_header_scan);


            lbl_total_no.AutoSize = true;
            lbl_total_no.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_total_no.Location = new System.Drawing.Point(150, 5);
            lbl_total_no.Name = "label12";
            lbl_total_no.Size = new System.Drawing.Size(153, 15);
            lbl_total_no.TabIndex = 40;
            lbl_total_no.Text = "Total number of item found";
            pnl_total_count.Controls.Add(lbl_total_no);


            lbl_total_count.AutoSize = true;
            lbl_total_count.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lbl_total_count.Location = new System.Drawing.Point(385, 5);
            lbl_total_count.Name = "label13";
            lbl_total_count.Size = new System.Drawing.Size(48, 15);
            lbl_total_count.TabIndex = 41;
            lbl_total_count.Text = "(123 item)";
            pnl_total_count.Controls.Add(lbl_total_count);
            // The first row has to exist before bck_recent_mem_opt starts writing its count label.
            recent_ducument();
            pic_box_main_progrees_icon.Image = Properties.Resources._156;
            bck_recent_mem_opt.RunWorkerAsync();

        }

        /// <summary>
        /// Static and synchronous: it empties the per-user %TEMP%, the Prefetch folder and
        /// Windows\Temp, then more folders chosen by the OS string. Its callers are
        /// RunWorkerCompleted handlers, so it runs on the UI thread and the window does not respond
        /// until every deletion finishes.
        /// </summary>
        public static void CleanTemporaryFolders()
        {
            String _temp = System.Environment.ExpandEnvironmentVariables("%TEMP%");
            String _prefetch = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Prefetch";
            String _windowsTemp = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Temp";
            String _thumbls = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Explorer";
            String _thumbls_xp = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Explorer";
            String _logs = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + @"\Logs";

            // Each call passes over folders it cannot list and items it cannot delete (see
            // EmptyFolderContents1), so one locked file does not stop the rest.
            EmptyFolderContents1(_temp);
            EmptyFolderContents1(_prefetch);
            EmptyFolderContents1(_windowsTemp);

            // Tested in order "7", "8", "XP": a string containing "7" takes the first branch even
            // if it also contains another tag. If none matches, only the three folders above are
            // emptied.
            if (Module.MachineOS.Contains("7"))
            {
                EmptyFolderContents1(_logs);
                EmptyFolderContents1(_thumbls);

            }
            else if (Module.MachineOS.Contains("8"))
            {
                EmptyFolderContents1(_logs);
                EmptyFolderContents1(_thumbls);

            }
            else if (Module.MachineOS.Contains("XP"))
            {
                // Only the Explorer thumbnail folder is emptied on XP; the Logs folder is left
                // alone.
                EmptyFolderContents1(_thumbls_xp);
            }
}


        /// <summary>
        /// Subfolders are removed first, then the loose files. Each item has its own try, so one
        /// locked file doesn't stop the rest. A folder that is missing or cannot be listed is
        /// passed over.
        /// </summary>
        public static void EmptyFolderContents1(string folderName)
        {
            // A folder that cannot be listed (no rights, or not there) is left as it is.
            try
            {
                // Only the top level is listed; Directory.Delete with recursive true then removes
                // each subfolder and everything below it. A failure part way can leave a subfolder
                // partly emptied.
                foreach (string directory in Directory.GetDirectories(folderName))
                {
                    try
                    {

                        Directory.Delete(directory, true); //deleting all folder and files
                    }
                    catch (Exception ex)
                    { }
                }

                // Runs after the folder loop, so only the loose files at the top level remain to
                // be deleted here.
                foreach (string file in Directory.GetFiles(folderName))
                {
                    try
                    {
                        System.IO.File.Delete(file); //deleting all files
                    }
                    catch (Exception ex)
                    { }
                }

            }
            catch (UnauthorizedAccessException) { }
            catch (DirectoryNotFoundException) { }
        }

        /// <summary>
        /// Deletes every file under the Recent folder and its subfolders, leaving the folders in
        /// place. It returns one "Error in deleting &lt;name&gt; : &lt;message&gt;" entry per file
        /// that could not be deleted, so an empty list means every delete succeeded.
        /// </summary>
        private List<string> DeleteRecentDocuments()
        {
            List<string> listOfErrors = new List<string>();

            List<string> listOfDeletedFile = new List<string>();
            List<string> lstFileToDelete = new List<string>();
            try
            {
                // GetFiles collects the whole list before any delete runs.
                // DirectoryNotFoundException derives from IOException, so a missing Recent folder
                // is caught below and gives an empty list; an UnauthorizedAccessException is not
                // caught here.
                IEnumerable<string> fils = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);
                foreach (string fileToDelete in fils)
                {
                    try
                    {
                        File.Delete(fileToDelete);
                    }
                    catch (Exception Ex)
                    {
                        // Only the file name is kept: for a path ending in "\Recent\notes.lnk",
                        // LastIndexOf finds the final backslash and Substring returns "notes.lnk".
                        listOfErrors.Add("Error in deleting " + fileToDelete.ToString().Substring(fileToDelete.ToString().LastIndexOf(@"\") + 1) + " : " + Ex.Message);
                    }
                }
                // Errors are copied into the returned list only after the whole loop, so every
                // file gets its own delete attempt first.
                if (listOfErrors.Count > 0)
                {
                    foreach (string err in listOfErrors)
                        listOfDeletedFile.Add(err);

                }


            }
            catch (IOException iox)
            {
            }
            return listOfDeletedFile;
        }


        /// <summary>
        /// Builds the start page: it hides the top-right action buttons and adds the Check-up
        /// button, two hint labels and the icon slider to pnl_clean_dashboard. It does not clear
        /// the panel itself, so callers that left other content there clear it first. The slider's
        /// controls are fields, so they keep their event handlers from the constructor.
        /// </summary>
        public void page_load()
        {
            
            // Hiding all the overlapping top-right controls leaves that corner empty until a scan
            // shows Btn_cancel or a finished chain shows its own buttons.
            label2.Visible = false;
            progressBar2.Visible = false;
            btn_home.Visible = false;
            linkLabel_rescan.Visible = false;
            btn_clean_mem_optim.Visible = false;
            Btn_cancel.Visible = false;
            lnk_back.Visible = false;
            btn_cleanup.Visible = false;

            // Placed at (192, 68) in the dashboard. The hint labels sit above it and the slider
            // below at y 158.
            btn_checkup_now.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
            btn_checkup_now.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btn_checkup_now.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_checkup_now.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn_checkup_now.ForeColor = System.Drawing.Color.White;
            btn_checkup_now.Location = new System.Drawing.Point(192, 68);
            btn_checkup_now.Name = "button1";
            btn_checkup_now.Size = new System.Drawing.Size(153, 41);
            btn_checkup_now.TabIndex = 20;
            btn_checkup_now.Text = "Check UP Now";
            btn_checkup_now.UseVisualStyleBackColor = false;
            pnl_clean_dashboard.Controls.Add(btn_checkup_now);
            Label lbl_hint = new Label();
            lbl_hint.AutoSize = true;
            lbl_hint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_hint.Location = new System.Drawing.Point(17, 22);
            lbl_hint.Name = "label2";
            lbl_hint.Size = new System.Drawing.Size(441, 14);
            lbl_hint.TabIndex = 21;
            lbl_hint.Text = "With more Unwanted files, PC startup time will be longer and PC will become slower";
            pnl_clean_dashboard.Controls.Add(lbl_hint);
            Label label3 = new Label();
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(18, 48);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(241, 13);
            label3.TabIndex = 22;
            label3.Text = "Pure Optimizer PC Security remove those Files";
            pnl_clean_dashboard.Controls.Add(label3);
            //
            // panel2
            //

            pic_down.Visible = false;
            // 559x120 at (11, 158) inside the 571x284 dashboard, which leaves a strip along the
            // bottom for the icons.
            pnl_slider.Location = new System.Drawing.Point(11, 158);
            
            pnl_slider.Name = "panel2";
            pnl_slider.Size = new System.Drawing.Size(559, 120);
            pnl_slider.BackgroundImage = Properties.Resources.slider_back;
            pnl_slider.TabIndex = 39;

            pnl_clean_dashboard.Controls.Add(pnl_slider);
            // 
            // pictureBox_internet_optimizetion
            // 
            pic_internetoptimize.BackColor = System.Drawing.Color.Transparent;
            pic_internetoptimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // The four main icons are 50 pixels wide at x 63, 193, 321 and 440, roughly 128 pixels
            // apart, with their labels on y 82 below them.
            pic_internetoptimize.Location = new System.Drawing.Point(63, 22);
            pic_internetoptimize.Name = "pic_internetoptimize";
            pic_internetoptimize.Size = new System.Drawing.Size(50, 50);
            pic_internetoptimize.TabIndex = 1;
            pic_internetoptimize.TabStop = false;
            pic_internetoptimize.BackgroundImage = Properties.Resources.internet_optimize;

            pnl_slider.Controls.Add(pic_internetoptimize);

            lbl_internet_optimizetion.AutoSize = true;
            lbl_internet_optimizetion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_internet_optimizetion.ForeColor = System.Drawing.Color.White;
            lbl_internet_optimizetion.BackColor = System.Drawing.Color.Transparent;
            lbl_internet_optimizetion.Location = new System.Drawing.Point(31, 82);
            lbl_internet_optimizetion.Name = "label2";
            lbl_internet_optimizetion.Size = new System.Drawing.Size(123, 14);
            lbl_internet_optimizetion.TabIndex = 4;
            lbl_internet_optimizetion.Text = "Internet Optimization";

            pnl_slider.Controls.Add(lbl_internet_optimizetion);
            //
            // pictureBox_memory_optimize
            // 
            pic_memory_optimize.BackColor = System.Drawing.Color.Transparent;
            pic_memory_optimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_memory_optimize.Location = new System.Drawing.Point(193, 22);
            pic_memory_optimize.Name = "pic_internetoptimize";
            pic_memory_optimize.Size = new System.Drawing.Size(50, 50);
            pic_memory_optimize.TabIndex = 1;
            pic_memory_optimize.TabStop = false;
            pic_memory_optimize.BackgroundImage = Properties.Resources.memory_optimize;

            pnl_slider.Controls.Add(pic_memory_optimize);
            lbl_memory_optimize.AutoSize = true;
            lbl_memory_optimize.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_memory_optimize.ForeColor = System.Drawing.Color.White;
            lbl_memory_optimize.BackColor = System.Drawing.Color.Transparent;
            lbl_memory_optimize.Location = new System.Drawing.Point(160, 82);
            lbl_memory_optimize.Name = "label2";
            lbl_memory_optimize.Size = new System.Drawing.Size(120, 14);
            lbl_memory_optimize.TabIndex = 4;
            lbl_memory_optimize.Text = "System Optimization";

            pnl_slider.Controls.Add(lbl_memory_optimize);
            //
            // pictureBox_disk_defragment
            // 
            pic_disk_defragment.BackColor = System.Drawing.Color.Transparent;
            pic_disk_defragment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_disk_defragment.Location = new System.Drawing.Point(321, 21);
            pic_disk_defragment.Name = "pic_internetoptimize";
            pic_disk_defragment.Size = new System.Drawing.Size(50, 50);
            pic_disk_defragment.TabIndex = 1;
            pic_disk_defragment.TabStop = false;
            pic_disk_defragment.BackgroundImage = Properties.Resources.startup;
           
            pnl_slider.Controls.Add(pic_disk_defragment);


            lbl_startup.AutoSize = true;
            lbl_startup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_startup.ForeColor = System.Drawing.Color.White;
            lbl_startup.BackColor = System.Drawing.Color.Transparent;
            lbl_startup.Location = new System.Drawing.Point(290, 82);
            lbl_startup.Name = "label2";
            lbl_startup.Size = new System.Drawing.Size(120, 14);
            lbl_startup.TabIndex = 4;
            lbl_startup.Text = "Start up Optimization";
            
            pnl_slider.Controls.Add(lbl_startup);


            // No Location is set here; pic_box_rightize_Click and pic_box_above_Click position
            // this label and lbl_addone.
            lbl_disdefragment.AutoSize = true;
            lbl_disdefragment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_disdefragment.ForeColor = System.Drawing.Color.White;
            lbl_disdefragment.BackColor = System.Drawing.Color.Transparent;  
            lbl_disdefragment.Name = "label2";
            lbl_disdefragment.Size = new System.Drawing.Size(120, 14);
            lbl_disdefragment.TabIndex = 4;
            lbl_disdefragment.Text = "Shutdown time Boot";

            pnl_slider.Controls.Add(lbl_disdefragment);
            
            
            lbl_addone.AutoSize = true;
            lbl_addone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_addone.ForeColor = System.Drawing.Color.White;
            lbl_addone.BackColor = System.Drawing.Color.Transparent;
            lbl_addone.Name = "label2";
            lbl_addone.Size = new System.Drawing.Size(120, 14);
            lbl_addone.TabIndex = 4;
            lbl_addone.Text = "Boot UP Optimize";
            
            pnl_slider.Controls.Add(lbl_addone);
             //
            // pictureBox_service_optimizetion
            // 
            pic_service_optimizetion.BackColor = System.Drawing.Color.Transparent;
            pic_service_optimizetion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_service_optimizetion.Location = new System.Drawing.Point(440, 22);
            pic_service_optimizetion.Name = "pic_internetoptimize";
            pic_service_optimizetion.Size = new System.Drawing.Size(50, 50);
            pic_service_optimizetion.TabIndex = 1;
            pic_service_optimizetion.TabStop = false;
            pic_service_optimizetion.BackgroundImage = Properties.Resources.service_optimize;

            pnl_slider.Controls.Add(pic_service_optimizetion);

            lbl_service_optimizetion.AutoSize = true;
            lbl_service_optimizetion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_service_optimizetion.ForeColor = System.Drawing.Color.White;
            lbl_service_optimizetion.BackColor = System.Drawing.Color.Transparent;
            lbl_service_optimizetion.Location = new System.Drawing.Point(420, 82);
            lbl_service_optimizetion.Name = "label2";
            lbl_service_optimizetion.Size = new System.Drawing.Size(120, 14);
            lbl_service_optimizetion.TabIndex = 4;
            lbl_service_optimizetion.Text = "Service Optimization";

            pnl_slider.Controls.Add(lbl_service_optimizetion);








            pic_box_addone.BackColor = System.Drawing.Color.Transparent;
            pic_box_addone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // At x 630 and 690 these two icons lie beyond the slider's 559-pixel width, so they
            // are out of view on the first page until pic_box_rightize_Click moves them inside.
            pic_box_addone.Location = new System.Drawing.Point(630, 22);
            pic_box_addone.Name = "pic_box_addone";
            pic_box_addone.Size = new System.Drawing.Size(50, 50);
            pic_box_addone.TabIndex = 1;
            pic_box_addone.TabStop = false;
            pic_box_addone.BackgroundImage = Properties.Resources.add_one_;
            pnl_slider.Controls.Add(pic_box_addone);


            pic_box_startup.BackColor = System.Drawing.Color.Transparent;
            pic_box_startup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_startup.Location = new System.Drawing.Point(690, 22);
            pic_box_startup.Name = "pic_box_addone";
            pic_box_startup.Size = new System.Drawing.Size(50, 50);
            pic_box_startup.TabIndex = 1;
            pic_box_startup.TabStop = false;
            pic_box_startup.BackgroundImage = Properties.Resources.disk_defrag;
            pnl_slider.Controls.Add(pic_box_startup);

            // 
            // pictureBox10
            // 
            pic_box_above.BackColor = System.Drawing.Color.Transparent;
            // Centred near the top of the strip; pic_down uses the same spot, and page_load hides
            // pic_down so only the up arrow shows at first.
            pic_box_above.Location = new System.Drawing.Point(239, -1);
            pic_box_above.Name = "pictureBox10";
            pic_box_above.Size = new System.Drawing.Size(40, 24);
            pic_box_above.TabIndex = 5;
            pic_box_above.TabStop = false;
            pic_box_above.Image = Properties.Resources.up_arrow;
            pnl_slider.Controls.Add(pic_box_above);
            // 
            // pictureBox_down
            // 
            pic_down.BackColor = System.Drawing.Color.Transparent;
            pic_down.Location = new System.Drawing.Point(239, 2);
            pic_down.Name = "pictureBox10";
            pic_down.Size = new System.Drawing.Size(40, 24);
            pic_down.TabIndex = 5;
            pic_down.TabStop = false;
            pic_down.Image = Properties.Resources.down_arrow;
            
            pnl_slider.Controls.Add(pic_down);




            pic_box_leftarrow.BackColor = System.Drawing.Color.Transparent;
            // The left arrow starts at x -5 and the right arrow ends at 535 + 25 = 560, so both
            // sit at the strip's edges.
            pic_box_leftarrow.Location = new System.Drawing.Point(-5, 43);
            pic_box_leftarrow.Name = "pictureBox10";
            pic_box_leftarrow.Size = new System.Drawing.Size(25, 25);
            pic_box_leftarrow.TabIndex = 4;
            pic_box_leftarrow.TabStop = false;
            pic_box_leftarrow.BackgroundImage = global::BrimeLor.Properties.Resources.arrow_left;

            pnl_slider.Controls.Add(pic_box_leftarrow);
            // 
            // pictureBox_right
            // 
            pic_box_right.BackColor = System.Drawing.Color.Transparent;
            pic_box_right.Location = new System.Drawing.Point(535, 51);
            pic_box_right.Name = "pictureBox11";
            pic_box_right.Size = new System.Drawing.Size(25, 25);
            pic_box_right.TabIndex = 5;
            pic_box_right.TabStop = false;
            pic_box_right.BackgroundImage = Properties.Resources.arrow_right;

            pnl_slider.Controls.Add(pic_box_right);

        }

         /// <summary>
         /// Load runs page_load and then fills the history labels from the Protection key. The key
         /// must exist, because OpenSubKey returns null otherwise.
         /// </summary>
         private void Clean_up_Load(object sender, EventArgs e)
         {

             button2.Visible = false;
             page_load();
             RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
             string lastScanDate;
             lastScanDate = Convert.ToString(objRsk.GetValue("last time scan date"));
             string lastScanCheck;
             lastScanCheck = Convert.ToString(objRsk.GetValue("last time scan check"));

             int acti_cleanup;
             // The value is stored as the string "1" by bck_mru_RunWorkerCompleted. A missing
             // value converts to 0, so before the first finished check-up the labels keep their
             // "No Record" text.
             acti_cleanup = Convert.ToInt32(objRsk.GetValue("acti_cleanup"));
             if (acti_cleanup == 1)
             {
                 // The first history label gets the stored check text and the second gets the
                 // stored date string.
                 lbl_1st_history_sys_scan.Text = lastScanCheck ?? "";
                 lbl_2nd_history_sys_scan.Text = lastScanDate ?? "";
             }


             } 
           
        
        #region Directory Demanded Permission

        /// <summary>
        /// Lists every file under the per-user temp path into listBox1, or shows a message when the
        /// folder has neither files nor subfolders.
        /// </summary>
        public void Searchtemp()
        {
            String temppath = Path.GetTempPath();
            try
            {
                if (System.IO.Directory.GetFiles(temppath).Length == 0 && System.IO.Directory.GetDirectories(temppath).Length == 0)
                {
                    MessageBox.Show("Folder is Empty");
                }

                else
                {

                    // EnumerateFiles is lazy, so access errors in subfolders come up inside the
                    // foreach below. Only IOException is caught, and an
                    // UnauthorizedAccessException passes through this method.
                    IEnumerable<string> files = System.IO.Directory.EnumerateFiles(temppath, "*.*", SearchOption.AllDirectories);
                    DirectoryInfo dir = new DirectoryInfo(temppath);

                    foreach (String item in files)
                    {
                        listBox1.Items.Add(string.Format("{0}", item));
                    }



                }

            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show("Access Permissions Required" + ex.Message, "User msg", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        #endregion

        /// <summary>
        /// Empties the per-user temp path. If listing that folder throws, the status label text
        /// changes instead; errors on single items are already absorbed inside EmptyFolderContents.
        /// </summary>
        public void deleteTemp()
        {
            try
            {
                String temppath = Path.GetTempPath();
                EmptyFolderContents(temppath);
            }
            catch (Exception ex)
            {
                cleanup_level.Text = "File In Used";
            }
        }

        /// <summary>
        /// Same pass as EmptyFolderContents1, subfolders first and then files, each in its own try.
        /// The difference is that an error while listing folderName itself goes back to the caller.
        /// </summary>
        private void EmptyFolderContents(string folderName)
        {
            foreach (string directory in Directory.GetDirectories(folderName))
            {
                try
                {

                    Directory.Delete(directory, true); //deleting all folder and files
                }
                catch (Exception ex)
                { }
            }

            foreach (string file in Directory.GetFiles(folderName))
            {
                try
                {
                    System.IO.File.Delete(file); //deleting all files
                }
                catch (Exception ex)
                { }
            }





        }

        /// <summary>
        /// Wired to the hidden "Start up" designer button. It clears the dashboard and runs the
        /// memory scan chain, which clears the dashboard again itself.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            pnl_clean_dashboard.Controls.Clear();
            memory_optimizetion();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Click handler for btn_cleanup ("Rescan"), which is visible only after
        /// bck_mru_RunWorkerCompleted. By then the whole check-up chain has finished, so none of
        /// its workers is busy when check_up_now starts them again.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Btn_cancel.Visible = true;
            lnk_back.Visible = false;
            check_up_now();
        }

        /// <summary>
        /// Empties the Internet cache special folder. bck_internetoptimize_RunWorkerCompleted calls
        /// it, so it runs on the UI thread.
        /// </summary>
        public void delete()
        {

            String _IEcookie = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);

            EmptyFolderContents_temp(_IEcookie);

        }
        /// <summary>
        /// Static copy of the two-pass emptying; as in EmptyFolderContents, an error while listing
        /// folderName reaches the caller.
        /// </summary>
        public static void EmptyFolderContents_temp(string folderName)
        {
            foreach (string directory in Directory.GetDirectories(folderName))
            {

                try
                {
                    Directory.Delete(directory, true); //deleting all folder and files

                }
                catch (Exception ex)
                { }
            }

            foreach (string file in Directory.GetFiles(folderName))
            {
                try
                {
                    System.IO.File.Delete(file); //deleting all files
                }
                catch (Exception ex)
                { }
            }
        }

        /// <summary>
        /// First row of the check-up table: section title at y 65, icon and text at y 87–91, count
        /// label at x 370 and the row Clean button at x 477. The following row builders continue
        /// downward to the MRU row at y 256.
        /// </summary>
        public void temp_clean()
        {
            // 
            // label6
            // 
            Label lbl_temp_public = new Label();
            lbl_temp_public.AutoSize = true;
            lbl_temp_public.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            lbl_temp_public.ForeColor = System.Drawing.Color.FromArgb(30, 136, 193);
            lbl_temp_public.Location = new System.Drawing.Point(17, 65);
            lbl_temp_public.Name = "label6";
            lbl_temp_public.Size = new System.Drawing.Size(97, 16);
            lbl_temp_public.TabIndex = 4;
            lbl_temp_public.Text = "Internet Security";
            pnl_clean_dashboard.Controls.Add(lbl_temp_public);
            // 
            // pic_box_temp_icon
            // 
            pic_box_temp_icon.Location = new System.Drawing.Point(10, 87);
            pic_box_temp_icon.Name = "pic_box_temp_after_scan";
            pic_box_temp_icon.Size = new System.Drawing.Size(20, 20);
            pic_box_temp_icon.TabIndex = 5;
            pic_box_temp_icon.TabStop = false;
            pic_box_temp_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // check_up_now reset the icons from the last run to this temp image; the completion
            // handlers later swap in the tick image.
            pic_box_temp_icon.Image = Properties.Resources.temp;
            pnl_clean_dashboard.Controls.Add(pic_box_temp_icon);

            // 
            // label7
            // 
            Label lbl_cean_temp_file = new Label();
            lbl_cean_temp_file.AutoSize = true;
            lbl_cean_temp_file.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_cean_temp_file.Location = new System.Drawing.Point(43, 91);
            lbl_cean_temp_file.Name = "lbl_cean_temp_file";
            lbl_cean_temp_file.Size = new System.Drawing.Size(192, 15);
            lbl_cean_temp_file.TabIndex = 6;
            lbl_cean_temp_file.Text = "Cleaning Temporary Internet Files";
            pnl_clean_dashboard.Controls.Add(lbl_cean_temp_file);
            // 
            // btn_clean_temp
            // 

            btn_temp_clean.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);
            btn_temp_clean.Location = new System.Drawing.Point(477, 65);
            btn_temp_clean.Name = "btn_clean_temp";
            btn_temp_clean.Size = new System.Drawing.Size(70, 26);
            btn_temp_clean.TabIndex = 8;
            btn_temp_clean.Text = "Clean";
            btn_temp_clean.UseVisualStyleBackColor = false;
            // One button serves both the temp-files row and the cache row: bck_internetoptimize
            // updates both count labels.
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
        /// <summary>
        /// Second check-up row, at y 116–121. It has no button of its own, because btn_temp_clean
        /// cleans it together with the row above.
        /// </summary>
        public void cache()
        {
            // 
            // pic_box_cache
            // 
            pic_box_cache.Location = new System.Drawing.Point(10, 116);
            pic_box_cache.Name = "pictureBox4";
            pic_box_cache.Size = new System.Drawing.Size(20, 20);
            pic_box_cache.TabIndex = 9;
            pic_box_cache.TabStop = false;
            pic_box_cache.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // This row marks its progress through BackgroundImage, and
            // bck_cache_RunWorkerCompleted later sets that image to the tick.
            pic_box_cache.BackgroundImage = Properties.Resources._1384955644_Location_HTTP;
            pnl_clean_dashboard.Controls.Add(pic_box_cache);    
            // 
            // lbl_cache
            // 
            lbl_cache.AutoSize = true;
            lbl_cache.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_cache.Location = new System.Drawing.Point(43, 120);
            lbl_cache.Name = "lbl_cache";
            lbl_cache.Size = new System.Drawing.Size(40, 15);
            lbl_cache.TabIndex = 10;
            lbl_cache.Text = "cache";
            pnl_clean_dashboard.Controls.Add(lbl_cache);
            //
            // lbl_count
            //
            lbl_count_cache.AutoSize = true;
            lbl_count_cache.Location = new System.Drawing.Point(370, 121);
            lbl_count_cache.Name = "lbl_count";
            lbl_count_cache.Size = new System.Drawing.Size(35, 13);
            lbl_count_cache.TabIndex = 11;
            lbl_count_cache.Text = "Count";
            lbl_count_cache.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_cache);
        }
        /// <summary>
        /// Third check-up row, the "Device Explorer" section at y 148–179. btn_fix_explorer covers
        /// it and the thumbnail row below, since bckexplorer_RunWorkerCompleted marks both.
        /// </summary>
        public void disk_cleanup()
        {
            // 
            // lbl_device_explorer
            // 
            Label lbl_device_explorer = new Label();
            lbl_device_explorer.AutoSize = true;
            lbl_device_explorer.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_device_explorer.ForeColor = System.Drawing.Color.FromArgb(30, 136, 193);
            lbl_device_explorer.Location = new System.Drawing.Point(19, 148);
            lbl_device_explorer.Name = "lbl_device_explorer";
            lbl_device_explorer.Size = new System.Drawing.Size(90, 16);
            lbl_device_explorer.TabIndex = 12;
            lbl_device_explorer.Text = "Device Explorer";
            pnl_clean_dashboard.Controls.Add(lbl_device_explorer);
            
     
            btn_fix_explorer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btn_fix_explorer.Location = new System.Drawing.Point(480, 151);
            btn_fix_explorer.Name = "btn_fix_exploere";
            btn_fix_explorer.Size = new System.Drawing.Size(70, 26);
            btn_fix_explorer.TabIndex = 16;
            btn_fix_explorer.Text = "Clean";
            btn_fix_explorer.UseVisualStyleBackColor = false;
            pnl_clean_dashboard.Controls.Add(btn_fix_explorer);
            // 
            // pic_box_explorer
            // 
            pic_box_explorer.Location = new System.Drawing.Point(10, 172);
            pic_box_explorer.Name = "pictureBox5";
            pic_box_explorer.Size = new System.Drawing.Size(20, 20);
            pic_box_explorer.TabIndex = 13;
            pic_box_explorer.TabStop = false;
            pic_box_explorer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch; 
            pic_box_explorer.BackgroundImage = Properties.Resources._1384955644_Location_HTTP;
            pnl_clean_dashboard.Controls.Add(pic_box_explorer);
            // 
            // label9
            // 
            Label lbl_temp_file_explorer = new Label();
            lbl_temp_file_explorer.AutoSize = true;
            lbl_temp_file_explorer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_temp_file_explorer.Location = new System.Drawing.Point(43, 177);
            lbl_temp_file_explorer.Name = "lbl_temp_file_explorer";
            lbl_temp_file_explorer.Size = new System.Drawing.Size(192, 15);
            lbl_temp_file_explorer.TabIndex = 14;
            lbl_temp_file_explorer.Text = "Cleaning Temporary Files";
            pnl_clean_dashboard.Controls.Add(lbl_temp_file_explorer);
            //
            // lb_count_temp_expl
            //
            lb_count_temp_expl.AutoSize = true;
            lb_count_temp_expl.Location = new System.Drawing.Point(370, 179);
            lb_count_temp_expl.Name = "lb_count_temp_expl";
            lb_count_temp_expl.Size = new System.Drawing.Size(35, 13);
            lb_count_temp_expl.TabIndex = 15;
            lb_count_temp_expl.ForeColor = System.Drawing.Color.Crimson;
            lb_count_temp_expl.Text = "Count";
            pnl_clean_dashboard.Controls.Add(lb_count_temp_expl);
        }
        /// <summary>
        /// Fourth check-up row, at y 201–208, with no button of its own.
        /// </summary>
        public void thumbalincache()
        {
            // 
            // pic_box_thumb
            // 
            pic_box_thumb.Location = new System.Drawing.Point(10, 201);
            pic_box_thumb.Name = "pic_box_thumb";
            pic_box_thumb.Size = new System.Drawing.Size(20, 20);
            pic_box_thumb.TabIndex = 17;
            pic_box_thumb.TabStop = false;
            pic_box_thumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch; 
            pic_box_thumb.BackgroundImage = Properties.Resources.download;
            pnl_clean_dashboard.Controls.Add(pic_box_thumb);
            // 
            // lbl_thumb
            // 
            Label lbl_thumb = new Label();
            lbl_thumb.AutoSize = true;
            lbl_thumb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_thumb.Location = new System.Drawing.Point(43, 206);
            lbl_thumb.Name = "lbl_thumb";
            lbl_thumb.Size = new System.Drawing.Size(192, 15);
            lbl_thumb.TabIndex = 18;
            lbl_thumb.Text = "Cleaning Thumbnail Cache";
            pnl_clean_dashboard.Controls.Add(lbl_thumb);
    
            // 
            // lbl_count_thumb
            // 
            lbl_count_thumb.AutoSize = true;
            lbl_count_thumb.Location = new System.Drawing.Point(370, 208);
            lbl_count_thumb.Name = "lbl_count_thumb";
            lbl_count_thumb.Size = new System.Drawing.Size(35, 13);
            lbl_count_thumb.TabIndex = 19;
            lbl_count_thumb.Text = "Count";
            lbl_count_thumb.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_thumb);
           
        }

        /// <summary>
        /// Last check-up row, the "System Security" section at y 228–256, with btn_mru for the
        /// recent-items clean.
        /// </summary>
        public void mru()
        {
            // 
            // label19
            // 
            Label label19 = new Label();

            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColor = System.Drawing.Color.FromArgb(30, 136, 193);
            label19.Location = new System.Drawing.Point(19, 228);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(94, 16);
            label19.TabIndex = 20;
            label19.Text = "System Security";
            pnl_clean_dashboard.Controls.Add(label19);
           

            btn_mru.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            pic_box_mru.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch; 
            pic_box_mru.BackgroundImage = Properties.Resources.download;
            
            pnl_clean_dashboard.Controls.Add(pic_box_mru);
            // 
            // lbl_mru
            // 
            Label lbl_mru = new Label();
            lbl_mru.AutoSize = true;
            lbl_mru.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_mru.Location = new System.Drawing.Point(43, 254);
            lbl_mru.Name = "lbl_mru";
            lbl_mru.Size = new System.Drawing.Size(192, 15);
            lbl_mru.TabIndex = 22;
            lbl_mru.Text = "Cleaning MRU";
            pnl_clean_dashboard.Controls.Add(lbl_mru);
            //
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
        /// First check-up stage. It only counts files and deletes nothing. Each file sets lbl_path,
        /// bumps the row count, sleeps 50 ms and writes the running count to er_cnt_int_tempfile,
        /// so 200 files take about 10 seconds. If MachineOS matches none of the three tags, no
        /// branch runs and the count label keeps its "Count" text.
        /// </summary>
        private void bck_internet_file_clean_DoWork(object sender, DoWorkEventArgs e)
        {

                
            if (Module.MachineOS.Contains("7"))
            { 

                Int32 i = 0; ;
                // GetFiles builds the whole array before the loop. With AllDirectories, one
                // subfolder that cannot be read makes the entire call throw. That exception goes
                // to RunWorkerCompleted's e.Error, which the handler does not read, so the chain
                // moves on.
                IEnumerable<string> hupl = Directory.GetFiles(IETempIntFilesWinXP, "*.*", SearchOption.AllDirectories);
                // 100 is divided by the file count plus one as integers, and only then converted:
                // 4 files give 100 / 5 = 20 and intpPerc = 40, while 150 files give 0.
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            
                foreach (string IEtemporaryinternetfiles in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_temp, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(50);
                    // The key is opened and disposed on every file, so the stored count is current
                    // even if the loop stops early.
                    using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                        objRsk.SetValue("er_cnt_int_tempfile", i.ToString(), RegistryValueKind.String);
                }

                Application.DoEvents();
                // True only when the loop never ran, so this is the one path that writes "(0 Item
                // Found)".
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_temp, "(" + i.ToString() + " Item Found)");
                }
            }
            else if (Module.MachineOS.Contains("8"))
            { 

                // Unlike the "7" and XP branches, this branch swallows every exception, so a
                // listing failure leaves the label and er_cnt_int_tempfile as they were.
                try
                {
                    Int32 i = 0; ;
                    IEnumerable<string> hupl = Directory.GetFiles(IETempIntFilesWinXP, "*.*", SearchOption.AllDirectories);
                    Double tot = 100 / (hupl.ToList().Count + 1);
                    Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                    SetProgressShow_ThreadSafe(progressBar1, true);
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                    foreach (String IEtemporaryinternetfiles in hupl)
                    {
                        SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                        i++;
                        SetLabelValue_ThreadSafe(lbl_count_temp, "(" + i.ToString() + " Item Found)");
                        System.Threading.Thread.Sleep(50);

                        using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                            objRsk.SetValue("er_cnt_int_tempfile", i.ToString(), RegistryValueKind.String);
                    }
                    Application.DoEvents();
                    if (i < 1)
                    {
                        SetLabelValue_ThreadSafe(lbl_count_temp, "(" + i.ToString() + " Item Found)");
                    }
                }
                catch (Exception ex)
                { }

            }
            else if (Module.MachineOS.Contains("XP"))
            {
                Int32 i = 0; ;
                // The XP branch counts the Internet cache special folder rather than
                // IETempIntFilesWinXP.
                IEnumerable<string> hupl = Directory.GetFiles(IECache, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                {
                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_temp, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(50);
                    using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                        objRsk.SetValue("er_cnt_int_tempfile", i.ToString(), RegistryValueKind.String);
                }
                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_temp, "(" + i.ToString() + " Item Found)");
                }

            }
        }

        /// <summary>
        /// Adds e.ProgressPercentage to progressBar1 through SetProgress_ThreadSafe; it fires only
        /// when the worker calls ReportProgress.
        /// </summary>
        private void bck_internet_file_clean_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Runs on the UI thread. The cache row is added before bck_cache starts, so its count
        /// label is on screen when the worker writes to it.
        /// </summary>
        private void bck_internet_file_clean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            cache();
            bck_cache.RunWorkerAsync();

            pic_box_temp_icon.Image = Properties.Resources.right;
        }
        
        /// <summary>
        /// First memory-scan row, at the same height as the check-up's temp row; it reuses field
        /// controls, so their state carries over between runs.
        /// </summary>
        public void recent_ducument()
        {
            lbl_system_opti.AutoSize = true;
            lbl_system_opti.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            lbl_system_opti.ForeColor = System.Drawing.Color.FromArgb(30, 136, 193);
            lbl_system_opti.Location = new System.Drawing.Point(17, 65);
            lbl_system_opti.Name = "label6";
            lbl_system_opti.Size = new System.Drawing.Size(97, 16);
            lbl_system_opti.TabIndex = 4;
            lbl_system_opti.Text = " SYSTEM OPTIMIZATION";
            pnl_clean_dashboard.Controls.Add(lbl_system_opti);
            // 
            // pic_box_recent_memopti
            // 
            pic_box_recent_memopti.Location = new System.Drawing.Point(10, 87);
            pic_box_recent_memopti.Name = "pic_box_temp_after_scan";
            pic_box_recent_memopti.Size = new System.Drawing.Size(20, 20);
            pic_box_recent_memopti.TabIndex = 5;
            pic_box_recent_memopti.TabStop = false;
            pic_box_recent_memopti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_recent_memopti.Image = Properties.Resources.recent;
            pnl_clean_dashboard.Controls.Add(pic_box_recent_memopti);

            // 
            // lbl_recent_clean_mem_opti
            // 
            
            lbl_recent_clean_mem_opti.AutoSize = true;
            lbl_recent_clean_mem_opti.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_recent_clean_mem_opti.Location = new System.Drawing.Point(43, 91);
            lbl_recent_clean_mem_opti.Name = "lbl_cean_temp_file";
            lbl_recent_clean_mem_opti.Size = new System.Drawing.Size(192, 15);
            lbl_recent_clean_mem_opti.TabIndex = 6;
            lbl_recent_clean_mem_opti.Text = "Cleaning Recent Ducument Files";
            pnl_clean_dashboard.Controls.Add(lbl_recent_clean_mem_opti);
            // 
            // lbl_count_recent_mem_opti
            // 
            lbl_count_recent_mem_opti.AutoSize = true;
            lbl_count_recent_mem_opti.Location = new System.Drawing.Point(370, 92);
            lbl_count_recent_mem_opti.Name = "lbl_count_temp";
            lbl_count_recent_mem_opti.Size = new System.Drawing.Size(35, 13);
            lbl_count_recent_mem_opti.TabIndex = 7;
            lbl_count_recent_mem_opti.Text = "Count";
            lbl_count_recent_mem_opti.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_recent_mem_opti);
        }

        /// <summary>
        /// Second memory row. It reuses the lbl_cache field that cache() also uses, so that label
        /// reads "cache" or "Temporary Files" depending on which builder ran last.
        /// </summary>
        public void temporary_file()
        {
            // 
            // pic_box_temp_mem_opti
            // 
            pic_box_temp_mem_opti.Location = new System.Drawing.Point(10, 116);
            pic_box_temp_mem_opti.Name = "pictureBox4";
            pic_box_temp_mem_opti.Size = new System.Drawing.Size(20, 20);
            pic_box_temp_mem_opti.TabIndex = 9;
            pic_box_temp_mem_opti.TabStop = false;
            pic_box_temp_mem_opti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_temp_mem_opti.Image = Properties.Resources.temp;
            pnl_clean_dashboard.Controls.Add(pic_box_temp_mem_opti);
            // 
            // lbl_cache
            // 
            lbl_cache.AutoSize = true;
            lbl_cache.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_cache.Location = new System.Drawing.Point(43, 120);
            lbl_cache.Name = "lbl_cache";
            lbl_cache.Size = new System.Drawing.Size(40, 15);
            lbl_cache.TabIndex = 10;
            lbl_cache.Text = "Temporary Files";
            pnl_clean_dashboard.Controls.Add(lbl_cache);
            //
            // lbl_count
            //
            lbl_count_temp_mem_opti.AutoSize = true;
            lbl_count_temp_mem_opti.Location = new System.Drawing.Point(370, 121);
            lbl_count_temp_mem_opti.Name = "lbl_count";
            lbl_count_temp_mem_opti.Size = new System.Drawing.Size(35, 13);
            lbl_count_temp_mem_opti.TabIndex = 11;
            lbl_count_temp_mem_opti.Text = "Count";
            lbl_count_temp_mem_opti.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_temp_mem_opti);
        }

        /// <summary>
        /// Third memory row, at y 148.
        /// </summary>
        public void prefetch_memory_opti()
        {
            // 
            // pic_box_prefetch_memory_opti
            // 
            pic_box_prefetch_memory_opti.Location = new System.Drawing.Point(10, 148);
            pic_box_prefetch_memory_opti.Name = "pictureBox4";
            pic_box_prefetch_memory_opti.Size = new System.Drawing.Size(20, 20);
            pic_box_prefetch_memory_opti.TabIndex = 9;
            pic_box_prefetch_memory_opti.TabStop = false;
            pic_box_prefetch_memory_opti.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_prefetch_memory_opti.Image = Properties.Resources.prefetch;
            pnl_clean_dashboard.Controls.Add(pic_box_prefetch_memory_opti);
            // 
            // lbl_prefetch
            // 
            lbl_prefetch.AutoSize = true;
            lbl_prefetch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_prefetch.Location = new System.Drawing.Point(43, 148);
            lbl_prefetch.Name = "lbl_cache";
            lbl_prefetch.Size = new System.Drawing.Size(40, 15);
            lbl_prefetch.TabIndex = 10;
            lbl_prefetch.Text = "Prefetch";
            pnl_clean_dashboard.Controls.Add(lbl_prefetch);
            //
            // lbl_count
            //
            lbl_count_prefetch_memory.AutoSize = true;
            lbl_count_prefetch_memory.Location = new System.Drawing.Point(370, 148);
            lbl_count_prefetch_memory.Name = "lbl_count";
            lbl_count_prefetch_memory.Size = new System.Drawing.Size(35, 13);
            lbl_count_prefetch_memory.TabIndex = 11;
            lbl_count_prefetch_memory.Text = "Count";
            lbl_count_prefetch_memory.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_prefetch_memory);
        }



        /// <summary>
        /// Fourth memory row, at y 172–179.
        /// </summary>
        public void thumbalin_memory_opti()
        {
            // 
            // pic_box_thumabalin
            // 
            pic_box_thumabalin.Location = new System.Drawing.Point(10, 172);
            pic_box_thumabalin.Name = "pictureBox5";
            pic_box_thumabalin.Size = new System.Drawing.Size(20, 20);
            pic_box_thumabalin.TabIndex = 13;
            pic_box_thumabalin.TabStop = false;
            pic_box_thumabalin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_thumabalin.Image = Properties.Resources.thumbalin;
            pnl_clean_dashboard.Controls.Add(pic_box_thumabalin);
            // 
            // label9
            // 
            lbl_thumbalin_cahe.AutoSize = true;
            lbl_thumbalin_cahe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_thumbalin_cahe.Location = new System.Drawing.Point(43, 177);
            lbl_thumbalin_cahe.Name = "lbl_temp_file_explorer";
            lbl_thumbalin_cahe.Size = new System.Drawing.Size(192, 15);
            lbl_thumbalin_cahe.TabIndex = 14;
            lbl_thumbalin_cahe.Text = "Cleaning Thumbalin Files";
            pnl_clean_dashboard.Controls.Add(lbl_thumbalin_cahe);
            //
            // lb_count_temp_expl
            //
            lbl_count_thumbalin.AutoSize = true;
            lbl_count_thumbalin.Location = new System.Drawing.Point(370, 179);
            lbl_count_thumbalin.Name = "lb_count_temp_expl";
            lbl_count_thumbalin.Size = new System.Drawing.Size(35, 13);
            lbl_count_thumbalin.TabIndex = 15;
            lbl_count_thumbalin.ForeColor = System.Drawing.Color.Crimson;
            lbl_count_thumbalin.Text = "Count";
            pnl_clean_dashboard.Controls.Add(lbl_count_thumbalin);
        }

        /// <summary>
        /// Fifth memory row, at y 201–208.
        /// </summary>
        public void log_file()
        {
            // 
            // pic_box_log_file
            // 
            pic_box_log_file.Location = new System.Drawing.Point(10, 201);
            pic_box_log_file.Name = "pic_box_thumb";
            pic_box_log_file.Size = new System.Drawing.Size(20, 20);
            pic_box_log_file.TabIndex = 17;
            pic_box_log_file.TabStop = false;
            pic_box_log_file.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_log_file.Image = Properties.Resources.log;
            pnl_clean_dashboard.Controls.Add(pic_box_log_file);
            // 
            // lbl_thumb
            // 
            lbl_log.AutoSize = true;
            lbl_log.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_log.Location = new System.Drawing.Point(43, 206);
            lbl_log.Name = "lbl_thumb";
            lbl_log.Size = new System.Drawing.Size(192, 15);
            lbl_log.TabIndex = 18;
            lbl_log.Text = "System Log Files";
            pnl_clean_dashboard.Controls.Add(lbl_log);
           
            // 
            // lbl_count_thumb
            // 
            lbl_count_log.AutoSize = true;
            lbl_count_log.Location = new System.Drawing.Point(370, 208);
            lbl_count_log.Name = "lbl_count_thumb";
            lbl_count_log.Size = new System.Drawing.Size(35, 13);
            lbl_count_log.TabIndex = 19;
            lbl_count_log.Text = "Count";
            lbl_count_log.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_log);
           
        }

        /// <summary>
        /// Sixth memory row, at y 228.
        /// </summary>
        public void memory_dump()
        {
            // 
            // pic_dumpfile
            // 
            pic_dumpfile.Location = new System.Drawing.Point(10, 228);
            pic_dumpfile.Name = "pic_box_thumb";
            pic_dumpfile.Size = new System.Drawing.Size(20, 20);
            pic_dumpfile.TabIndex = 17;
            pic_dumpfile.TabStop = false;
            pic_dumpfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_dumpfile.Image = Properties.Resources.memory_dump;
            pnl_clean_dashboard.Controls.Add(pic_dumpfile);
            // 
            // lbl_thumb
            // 
            lbl_dump.AutoSize = true;
            lbl_dump.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);
            lbl_dump.Location = new System.Drawing.Point(43, 228);
            lbl_dump.Name = "lbl_thumb";
            lbl_dump.Size = new System.Drawing.Size(192, 15);
            lbl_dump.TabIndex = 18;
            lbl_dump.Text = "Memory dump";
            pnl_clean_dashboard.Controls.Add(lbl_dump);

            // 
            // lbl_count_thumb
            // 
            lbl_count_dump.AutoSize = true;
            lbl_count_dump.Location = new System.Drawing.Point(370, 228);
            lbl_count_dump.Name = "lbl_count_thumb";
            lbl_count_dump.Size = new System.Drawing.Size(35, 13);
            lbl_count_dump.TabIndex = 19;
            lbl_count_dump.Text = "Count";
            lbl_count_dump.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_dump);

        }

        /// <summary>
        /// Last memory row, at y 251–256.
        /// </summary>
        public void clipboard()
        {
            // 
            // pic_box_clip_board
            // 
            pic_box_clip_board.Location = new System.Drawing.Point(10, 251);
            pic_box_clip_board.Name = "pic_box_mru";
            pic_box_clip_board.Size = new System.Drawing.Size(20, 20);
            pic_box_clip_board.TabIndex = 21;
            pic_box_clip_board.TabStop = false;
            pic_box_clip_board.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pic_box_clip_board.Image =Properties.Resources.clip_board;
            pnl_clean_dashboard.Controls.Add(pic_box_clip_board);
            // 
            // lbl_mru
            // 
            lbl_clip_memory_opti.AutoSize = true;
            lbl_clip_memory_opti.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbl_clip_memory_opti.Location = new System.Drawing.Point(43, 254);
            lbl_clip_memory_opti.Name = "lbl_mru";
            lbl_clip_memory_opti.Size = new System.Drawing.Size(192, 15);
            lbl_clip_memory_opti.TabIndex = 22;
            lbl_clip_memory_opti.Text = " Clip Board";
            pnl_clean_dashboard.Controls.Add(lbl_clip_memory_opti);
            // 
            // lbl_count_mru
            // 
            lbl_count_clip.AutoSize = true;
            lbl_count_clip.Location = new System.Drawing.Point(370, 256);
            lbl_count_clip.Name = "lbl_count_mru";
            lbl_count_clip.Size = new System.Drawing.Size(35, 13);
            lbl_count_clip.TabIndex = 23;
            lbl_count_clip.Text = "Count";
            lbl_count_clip.ForeColor = System.Drawing.Color.Crimson;
            pnl_clean_dashboard.Controls.Add(lbl_count_clip);
        }

        /// <summary>
        /// First memory stage. It counts files under Recent, sleeping 100 ms per file, so 30
        /// shortcuts take about 3 seconds. It deletes nothing. There is no try, so a listing error
        /// reaches e.Error and the completion handler still starts the next stage.
        /// </summary>
        private void bck_recent_mem_opt_DoWork(object sender, DoWorkEventArgs e)
        {

            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                SetLabelValue_ThreadSafe(lbl_path, item);
                i++;
                SetLabelValue_ThreadSafe(lbl_count_recent_mem_opti, "(" + i.ToString() + " Item Found)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
            if (i < 1)
            {
                SetLabelValue_ThreadSafe(lbl_count_recent_mem_opti, "(" + i.ToString() + " Item Found)");
                // ForeColor is set on the UI thread. Green marks a row with nothing found.
                Invoke((MethodInvoker)(() => lbl_count_recent_mem_opti.ForeColor = Color.Green));
            }
        }

        /// <summary>
        /// Builds the temp row and starts the next worker; these two steps are repeated by each
        /// stage of this chain.
        /// </summary>
        private void bck_recent_mem_opt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            temporary_file();
            bck_temp_mem_opt.RunWorkerAsync();
         
        }

        /// <summary>
        /// Counts the machine-wide Windows\Temp folder, 100 ms per file; a listing error ends the
        /// stage through e.Error.
        /// </summary>
        private void bck_temp_mem_opt_DoWork(object sender, DoWorkEventArgs e)
        {

            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(temp, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                SetLabelValue_ThreadSafe(lbl_path, item);
                i++;
                SetLabelValue_ThreadSafe(lbl_count_temp_mem_opti, "(" + i.ToString() + " Item Found)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
            if (i < 1)
            {
                SetLabelValue_ThreadSafe(lbl_count_temp_mem_opti, "(" + i.ToString() + " Item Found)");
                Invoke((MethodInvoker)(() => lbl_count_temp_mem_opti.ForeColor = Color.Green));
            }
        }

        private void bck_temp_mem_opt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            prefetch_memory_opti();
            bck_prefetch_memo_opt.RunWorkerAsync();
        }

        /// <summary>
        /// Counts the Prefetch folder in the same way.
        /// </summary>
        private void bck_prefetch_memo_opt_DoWork(object sender, DoWorkEventArgs e)
        {

            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                SetLabelValue_ThreadSafe(lbl_path, item);
                i++;
                SetLabelValue_ThreadSafe(lbl_count_prefetch_memory, "(" + i.ToString() + " Item Found)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
            if (i < 1)
            {
                SetLabelValue_ThreadSafe(lbl_count_prefetch_memory, "(" + i.ToString() + " Item Found)");
                Invoke((MethodInvoker)(() => lbl_count_prefetch_memory.ForeColor = Color.Green));
            }

        }

        /// <summary>
        /// Unlike the other stages, the worker is started before its row is added; the row builder
        /// runs right after, on the UI thread.
        /// </summary>
        private void bck_prefetch_memo_opt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {   
            bck_thumb_mem_opt.RunWorkerAsync();
            thumbalin_memory_opti();
        }

        /// <summary>
        /// Counts thumbnail-cache files, picking the folder from the OS string; on a string with no
        /// match, the row keeps its "Count" text.
        /// </summary>
        private void bck_thumb_mem_opt_DoWork(object sender, DoWorkEventArgs e)
        {

            if (Module.MachineOS.Contains("7"))
            {

                Int32 i = 0; ;
                IEnumerable<string> hupl = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (string item in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, item);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                }

                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumbalin.ForeColor = Color.Green));
                }
            }
            else if (Module.MachineOS.Contains("8"))
            {

                Int32 i = 0; ;
                IEnumerable<string> hupl = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                }


                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumbalin.ForeColor = Color.Green));
                }

            }
            else if (Module.MachineOS.Contains("XP"))
            {


                Int32 i = 0;
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Microsoft\Windows\Explorer";
                String subfolder = Path.Combine(folder, "SubFolder");
                // CreateDirectory does nothing if the folder exists and creates any missing
                // parents, so the XP listing below always has the Explorer folder to read.
                Directory.CreateDirectory(subfolder);
                // Path.Combine with a single element returns that element unchanged.
                subfolder = Path.Combine(new string[] { subfolder });

                IEnumerable<string> hupl = Directory.GetFiles(folder, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                }

                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumbalin, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumbalin.ForeColor = Color.Green));
                }
            }
        }

        private void bck_thumb_mem_opt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            log_file();
            bck_log.RunWorkerAsync();

        }

        /// <summary>
        /// Counts log files for "7" and "8"; the XP branch differs (see its comment) and also shows
        /// "Please Wait..." rather than each path.
        /// </summary>
        private void bck_log_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Module.MachineOS.Contains("7"))
            {

                Int32 i = 0; ;
                IEnumerable<string> hupl = Directory.GetFiles(log, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (string item in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, item);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                }

                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_log.ForeColor = Color.Green));
                }
            }
            else if (Module.MachineOS.Contains("8"))
            {

                Int32 i = 0; ;
                IEnumerable<string> hupl = Directory.GetFiles(log, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                }
                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_log.ForeColor = Color.Green));
                }

            }
            else if (Module.MachineOS.Contains("XP"))
            {

                Int32 i = 0; ;
                // The XP branch counts the prefetch folder, not the Logs folder.
                IEnumerable<string> hupl = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, " Please Wait...");
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                }

                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_log, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_log.ForeColor = Color.Green));

                }
            }
        }

        private void bck_log_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            memory_dump();
            bck_dump.RunWorkerAsync();
        }

        /// <summary>
        /// Lists Prefetch only to pace the stage. The dump row always reads "(No issues found)",
        /// and the file count affects only how long the stage takes.
        /// </summary>
        private void bck_dump_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> hupl = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (hupl.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();
            foreach (String IEtemporaryinternetfiles in hupl)
            {

                SetLabelValue_ThreadSafe(lbl_path, " Please Wait...");
                i++;
                SetLabelValue_ThreadSafe(lbl_count_dump, "(No issues found)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
            if (i < 1)
            {
                SetLabelValue_ThreadSafe(lbl_count_dump, "(No issues found)");
                Invoke((MethodInvoker)(() => lbl_count_dump.ForeColor = Color.Green));

            }
        }

        private void bck_dump_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            clipboard();
            bck_clip.RunWorkerAsync();
        }

        /// <summary>
        /// Same pacing as bck_dump_DoWork: the clipboard row always reads "( No issues found)".
        /// </summary>
        private void bck_clip_DoWork(object sender, DoWorkEventArgs e)
        {

            Int32 i = 0; ;
            IEnumerable<string> hupl = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (hupl.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();
            foreach (String IEtemporaryinternetfiles in hupl)
            {
                SetLabelValue_ThreadSafe(lbl_path, " Please Wait...");
                i++;
                SetLabelValue_ThreadSafe(lbl_count_clip, "( No issues found)");
                System.Threading.Thread.Sleep(100);
                
            }
            Application.DoEvents();
            if (i < 1)
            {
                SetLabelValue_ThreadSafe(lbl_count_clip, "( No issues found)");
                Invoke((MethodInvoker)(() => lbl_count_clip.ForeColor = Color.Green));

            }

        }

        /// <summary>
        /// End of the memory scan. It hides the progress bar and Cancel and shows Clean Now, Scan
        /// Again and Back. Clean Now leads to btn_clean_mem_optim_Click and the seven-stage clean
        /// chain.
        /// </summary>
        private void bck_clip_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
          
            progressBar1.Visible = false;
            pic_box_main_progrees_icon.Image = Properties.Resources.download;
            lbl_path.Text = "successfully Scan Completed ";
            btn_clean_mem_optim.Visible = true;
            Btn_cancel.Visible = false;
            linkLabel_rescan.Visible = true;
            lnk_back.Visible = true;
        }

        /// <summary>
        /// First clean stage. The worker only counts Recent files and shows "( Please Wait)" for
        /// about 100 ms each; the deleting is done afterwards in the completion handler on the UI
        /// thread.
        /// </summary>
        private void bck_rec_mem_clean_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
              
                i++;
                SetLabelValue_ThreadSafe(lbl_count_recent_mem_opti, "( Please Wait)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Deletes the Recent files synchronously, marks the row cleaned in green, and starts the
        /// temp stage. The next row's label turns blue (30, 136, 193) to show which row is in
        /// progress.
        /// </summary>
        private void bck_rec_mem_clean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DeleteRecentDocuments();

            lbl_count_recent_mem_opti.Text = "Cleaned";
            pic_box_recent_memopti.Image = Properties.Resources.right;
            pic_box_temp_mem_opti.Image = Properties.Resources.roller_cleaning;
            bck_temp_mem_clean.RunWorkerAsync();
            lbl_count_recent_mem_opti.ForeColor = Color.Green;
            lbl_count_temp_mem_opti.ForeColor = Color.FromArgb(30, 136, 193);

        }

        /// <summary>
        /// Paces the temp clean stage over the Windows\Temp file count; the emptying itself is done
        /// in the completion handler.
        /// </summary>
        private void bck_temp_mem_clean_DoWork(object sender, DoWorkEventArgs e)
        {

            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(temp, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                
                i++;
                SetLabelValue_ThreadSafe(lbl_count_temp_mem_opti, "( Please Wait)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
            
        }

        /// <summary>
        /// CleanTemporaryFolders empties temp, prefetch and OS-dependent folders here, before the
        /// prefetch stage starts.
        /// </summary>
        private void bck_temp_mem_clean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CleanTemporaryFolders();
            lbl_count_temp_mem_opti.Text = "Cleaned";
            pic_box_temp_mem_opti.Image = Properties.Resources.right;
            pic_box_prefetch_memory_opti.Image = Properties.Resources.roller_cleaning;
            bck_prefetch_mem_clean.RunWorkerAsync();
            lbl_count_temp_mem_opti.ForeColor = Color.Green;
            lbl_count_prefetch_memory.ForeColor = Color.FromArgb(30, 136, 193);


        }

        /// <summary>
        /// The file count it paces over is taken after the previous handler emptied Prefetch, so
        /// this stage is usually short.
        /// </summary>
        private void bck_prefetch_mem_clean_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                
                i++;
                SetLabelValue_ThreadSafe(lbl_count_prefetch_memory, "( Please Wait)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
        
        }

        /// <summary>
        /// CleanTemporaryFolders runs a second time here and empties the same set of folders again.
        /// </summary>
        private void bck_prefetch_mem_clean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            CleanTemporaryFolders();
            lbl_count_prefetch_memory.Text = "Cleaned";
            pic_box_prefetch_memory_opti.Image = Properties.Resources.right;
            pic_box_thumabalin.Image = Properties.Resources.roller_cleaning;
            bck_thumb_mem_clean.RunWorkerAsync();
            lbl_count_prefetch_memory.ForeColor = Color.Green;
            lbl_count_thumbalin.ForeColor = Color.FromArgb(30, 136, 193);

        }

        /// <summary>
        /// Paces over ThmbCache_Path on every OS, with no OS branch. If that folder is missing,
        /// GetFiles throws and the completed handler still moves on.
        /// </summary>
        private void bck_thumb_mem_clean_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                
                i++;
                SetLabelValue_ThreadSafe(lbl_count_thumbalin, "( Please Wait)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// No deletion happens in this handler; the thumbnail folder was emptied for "7" and "8" by
        /// the earlier CleanTemporaryFolders calls.
        /// </summary>
        private void bck_thumb_mem_clean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            lbl_count_thumbalin.Text = "Cleaned";
            pic_box_thumabalin.Image = Properties.Resources.right;
            pic_box_log_file.Image = Properties.Resources.roller_cleaning;
            bck_log_mem_clean.RunWorkerAsync();
            lbl_count_thumbalin.ForeColor = Color.Green;
            lbl_count_log.ForeColor = Color.FromArgb(30, 136, 193);


        }

        /// <summary>
        /// Paces over the Prefetch file count; nothing is deleted in this stage or its completion
        /// handler.
        /// </summary>
        private void bck_log_mem_clean_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                i++;
                SetLabelValue_ThreadSafe(lbl_count_log, "( Please Wait)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
        
        }

        private void bck_log_mem_clean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lbl_count_log.Text = "Cleaned";
            pic_box_log_file.Image = Properties.Resources.right;
            pic_dumpfile.Image = Properties.Resources.roller_cleaning;
            bck_dump_mem_clean.RunWorkerAsync();
            lbl_count_log.ForeColor = Color.Green;
            lbl_count_dump.ForeColor = Color.FromArgb(30, 136, 193);

        }

        /// <summary>
        /// Paces over the Prefetch file count for the dump row.
        /// </summary>
        private void bck_dump_mem_clean_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                i++;
                SetLabelValue_ThreadSafe(lbl_count_dump, "( Please Wait)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Shows "Fixed issues" and starts the last clean stage.
        /// </summary>
        private void bck_dump_mem_clean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            lbl_count_dump.Text = "Fixed issues";
            pic_dumpfile.Image = Properties.Resources.right;
            pic_box_clip_board.Image = Properties.Resources.roller_cleaning;
            bck_clip_mem_clean.RunWorkerAsync();
            lbl_count_dump.ForeColor = Color.Green;
            lbl_count_clip.ForeColor = Color.FromArgb(30, 136, 193);
        }

        /// <summary>
        /// Paces over the Prefetch file count for the clipboard row; nothing reads or changes the
        /// clipboard here.
        /// </summary>
        private void bck_clip_mem_clean_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> files = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (files.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();

            foreach (string item in files)
            {
                
                i++;
                SetLabelValue_ThreadSafe(lbl_count_clip, "( Please Wait)");
                System.Threading.Thread.Sleep(100);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// End of the clean chain: it hides the progress bar and shows Back, Scan Again and Home.
        /// </summary>
        private void bck_clip_mem_clean_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            lbl_count_clip.Text = "Fixed issues";
            lbl_count_clip.ForeColor = Color.Green;
            pic_box_clip_board.Image = Properties.Resources.right;
            progressBar1.Visible = false;
            lbl_path.Text = "successfully Item Cleaned";
            lnk_back.Visible = true;
            linkLabel_rescan.Visible = true;
            btn_home.Visible = true;


        }

        /// <summary>
        /// When called from a worker, Invoke blocks that worker until the UI thread has run this
        /// same method again, where InvokeRequired is false and the text is set directly. While a
        /// label has no window handle yet, InvokeRequired is also false.
        /// </summary>
        public static void SetLabelValue_ThreadSafe(Label lbl1, string strValue)
        {
            if (lbl1.InvokeRequired)
                lbl1.Invoke(new SetLabelValue_Delegate1(SetLabelValue_ThreadSafe), lbl1, strValue);
            else
                lbl1.Text = strValue;
        }

        /// <summary>
        /// Marshals the same way as SetLabelValue_ThreadSafe; any exception from setting Visible is
        /// swallowed.
        /// </summary>
        public static void SetProgressShow_ThreadSafe(System.Windows.Forms.ProgressBar ProgressBar, Boolean val)
        {
            if (ProgressBar.InvokeRequired)
                ProgressBar.Invoke(new SetProgressShow_Delegate(SetProgressShow_ThreadSafe), ProgressBar, val);
            else
            {
                try { ProgressBar.Visible = val; }
                catch (Exception ex)
                { }
            }
        }
 
        /// <summary>
        /// perc is truncated by the int cast before it is added, so 12.9 adds 12 and 0.9 adds
        /// nothing.
        /// </summary>
        public static void SetProgress_ThreadSafe(System.Windows.Forms.ProgressBar ProgressBar, double perc)
        {

            if (ProgressBar.InvokeRequired)
                ProgressBar.Invoke(new SetProgress_Delegate(SetProgress_ThreadSafe), ProgressBar, perc);
            else
            {
                // The value is added to the current Value, not assigned. For example, 90 + 20 =
                // 110 exceeds Maximum 100, so the bar stops at 100.
                try { ProgressBar.Value = Math.Min(ProgressBar.Maximum, ProgressBar.Value + (int)perc); }
                catch (Exception ex)
                { }
            }
        }
    
        /// <summary>
        /// Marshals like the other helpers and assigns Maximum directly.
        /// </summary>
        public static void SetProgressMax_ThreadSafe(System.Windows.Forms.ProgressBar ProgressBar, int max)
        {
            if (ProgressBar.InvokeRequired)
                ProgressBar.Invoke(new SetProgressMax_Delegate(SetProgressMax_ThreadSafe), ProgressBar, max);
            else
            { ProgressBar.Maximum = max; }
        }

        /// <summary>
        /// Second check-up stage. It counts IECache files at 50 ms each and writes er_cnt_cache
        /// every file. Everything is inside one try, so a listing failure leaves er_cnt_cache at
        /// the "0" set by check_up_now and the label at "Count".
        /// </summary>
        private void bck_cache_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Int32 i = 0; ;
                IEnumerable<string> hupl = Directory.GetFiles(IECache, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                {
                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_cache, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(50);
                    using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                        objRsk.SetValue("er_cnt_cache", i.ToString(), RegistryValueKind.String);
                }

                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_cache, "(" + i.ToString() + " Item Found)");
                }
            }
            catch (Exception ex)
            { }
        }

        private void bck_cache_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Builds the explorer row and starts bck_explorer, then marks this row and the first one
        /// with the tick image.
        /// </summary>
        private void bck_cache_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

           
            disk_cleanup();
            bck_explorer.RunWorkerAsync();

            pic_box_cache.BackgroundImage = Properties.Resources.right;
            pic_box_temp_icon.Image = Properties.Resources.right;
        }

        /// <summary>
        /// Third check-up stage: it counts Prefetch files under the temp-files row at 100 ms each,
        /// writing er_cnt_temp_exp each time. If CancellationPending becomes true between files, it
        /// sets e.Cancel and stops.
        /// </summary>
        private void bck_explorer_DoWork(object sender, DoWorkEventArgs e)
        {

            Int32 i = 0; ;
            IEnumerable<string> hupl = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (hupl.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();
            foreach (string IEtemporaryinternetfiles in hupl)
            {

                SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                i++;

                SetLabelValue_ThreadSafe(lb_count_temp_expl, "(" + i.ToString() + " Item Found)");
                System.Threading.Thread.Sleep(100);
                using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                    objRsk.SetValue("er_cnt_temp_exp", i.ToString(), RegistryValueKind.String);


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
                Invoke((MethodInvoker)(() => lb_count_temp_expl.ForeColor = Color.Green));
            }
        }

        private void bck_explorer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Builds the thumbnail row and starts bck_thumb.
        /// </summary>
        private void bck_explorer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            thumbalincache();
            bck_thumb.RunWorkerAsync();
            pic_box_explorer.BackgroundImage = Properties.Resources.right;
            pic_box_temp_icon.Image = Properties.Resources.right;
        }

        /// <summary>
        /// Fourth check-up stage. It counts thumbnail files at 100 ms each and writes er_cnt_thumb.
        /// On XP it lists the wider ThmbCache_Path_xp folder, so the count includes everything
        /// under it.
        /// </summary>
        private void bck_thumb_DoWork(object sender, DoWorkEventArgs e)
        {

            if (Module.MachineOS.Contains("7"))
            {

                Int32 i = 0; ;
                IEnumerable<string> hupl = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (string IEtemporaryinternetfiles in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                    using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                        objRsk.SetValue("er_cnt_thumb", i.ToString(), RegistryValueKind.String);
                }

                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumb.ForeColor = Color.Green));
                }
            }
            else if (Module.MachineOS.Contains("8"))
            {

                Int32 i = 0; ;
                IEnumerable<string> hupl = Directory.GetFiles(ThmbCache_Path, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                { 

                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                    using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                        objRsk.SetValue("er_cnt_thumb", i.ToString(), RegistryValueKind.String);
                }

                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumb.ForeColor = Color.Green));
                }

            }
            else if (Module.MachineOS.Contains("XP"))
            {

                Int32 i = 0; ;
               
                IEnumerable<string> hupl = Directory.GetFiles(ThmbCache_Path_xp, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                {

                    SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    System.Threading.Thread.Sleep(100);
                    using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                        objRsk.SetValue("er_cnt_thumb", i.ToString(), RegistryValueKind.String);
                }

                Application.DoEvents();
                if (i < 1)
                {
                    SetLabelValue_ThreadSafe(lbl_count_thumb, "(" + i.ToString() + " Item Found)");
                    Invoke((MethodInvoker)(() => lbl_count_thumb.ForeColor = Color.Green));
                }

            }
        }

        private void bck_thumb_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Builds the MRU row and starts the last stage, bck_mru.
        /// </summary>
        private void bck_thumb_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mru();
            bck_mru.RunWorkerAsync();

            pic_box_thumb.BackgroundImage = Properties.Resources.right;
            pic_box_temp_icon.Image = Properties.Resources.right;
        }

        private void bck_mru_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SetProgress_ThreadSafe(progressBar1, e.ProgressPercentage);
        }

        /// <summary>
        /// Last check-up stage: it counts files under Recent at 100 ms each and writes er_cnt_mru.
        /// </summary>
        private void bck_mru_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> hupl = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (hupl.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();
            foreach (string IEtemporaryinternetfiles in hupl)
            {

                SetLabelValue_ThreadSafe(lbl_path, IEtemporaryinternetfiles);
                i++;
                SetLabelValue_ThreadSafe(lbl_count_mru, "(" + i.ToString() + " Item Found)");
                System.Threading.Thread.Sleep(100);
                using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true))
                    objRsk.SetValue("er_cnt_mru", i.ToString(), RegistryValueKind.String);
                
            }

            Application.DoEvents();
            if (i < 1)
            {
                SetLabelValue_ThreadSafe(lbl_count_mru, "(" + i.ToString() + " Item Found)");
                Invoke((MethodInvoker)(() => lbl_count_mru.ForeColor = Color.Green));
            }
        }
        /// <summary>
        /// Opens one fixed package subkey under HKEY_LOCAL_MACHINE for writing. The result is
        /// neither returned nor stored, so the call has no effect on the form.
        /// </summary>
        public void getregistry_name()
        {
        RegistryKey key = Registry.LocalMachine;

        key = key.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Component Based Servicing\Packages\Package_for_KB958488~31bf3856ad364e35~amd64~~6.2.7600.16513", true); }

        /// <summary>
        /// Ends the check-up chain. It restores the buttons and sums the five er_cnt values: counts
        /// 12, 30, 5, 8 and 4 give 59, shown as "59  error found" and "59 error found". It also
        /// records this run as the latest check in the Protection key.
        /// </summary>
        private void bck_mru_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

           
            pic_box_main_progrees_icon.Image = Properties.Resources.download;
            progressBar1.Visible = false;
            pic_box_mru.BackgroundImage = Properties.Resources.right;
            pic_box_temp_icon.Image = Properties.Resources.right;
            btn_cleanup.Visible = true;
            lnk_back.Visible = true;
            this.Btn_cancel.Visible = false;
            btn_temp_clean.Enabled = true;
            btn_fix_explorer.Enabled = true;
            btn_mru.Enabled = true;
            lbl_path.Text = "successfully Scan Completed ";


            DateTime date2 = DateTime.Now;
            // Formats the date as abbreviated weekday, two-digit day, abbreviated month and
            // four-digit year, then a 12-hour hour and minute and the AM/PM designator.
            string datee2 = date2.ToString("ddd, dd MMM yyyy ,hh:mm: tt");


            RegistryKey objReg = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
            int er_cnt_int_tempfile;
            er_cnt_int_tempfile = Convert.ToInt32(objReg.GetValue("er_cnt_int_tempfile"));

            int er_cnt_cache;
            er_cnt_cache = Convert.ToInt32(objReg.GetValue("er_cnt_cache"));
            
            
            int er_cnt_temp_exp;
            er_cnt_temp_exp = Convert.ToInt32(objReg.GetValue("er_cnt_temp_exp"));
            int er_cnt_thumb;
            er_cnt_thumb = Convert.ToInt32(objReg.GetValue("er_cnt_thumb"));
            int er_cnt_mru;
            er_cnt_mru = Convert.ToInt32(objReg.GetValue("er_cnt_mru"));
            int er_cnt_temp;
            er_cnt_temp = er_cnt_int_tempfile + er_cnt_cache + er_cnt_temp_exp+ er_cnt_thumb + er_cnt_mru;
            lbl_error_count.Text = er_cnt_temp + "  error found";
            lbl_total_count.Text = er_cnt_temp + " error found";


            // CreateSubKey returns the existing subkey if it is already there. The row Clean
            // buttons are enabled only above in this handler, after a full scan, so the fix subkey
            // exists before any fix worker opens it.
            objReg.CreateSubKey("fix");
            objReg.SetValue("last time scan date", datee2, RegistryValueKind.String);
            // Setting acti_cleanup to "1" is what makes Clean_up_Load show the stored history on
            // later loads.
            objReg.SetValue("acti_cleanup", 1.ToString(), RegistryValueKind.String);
            objReg.SetValue("last time scan check", "Check up", RegistryValueKind.String);
            object objj;
            string pass;
            objj = objReg.GetValue("last time scan date");
            pass = Convert.ToString(objj);
            object objj1;
            string pass1;
            objj1 = objReg.GetValue("last time scan check");
            pass1 = Convert.ToString(objj1);
            lbl_1st_history_sys_scan.Text = pass1 ?? "";
            lbl_1st_date_time.Text =pass ?? "";
            
            // The second history label gets only the current date as abbreviated month, day and
            // year joined by hyphens.
            lbl_2nd_history_sys_scan.Text = DateTime.Now.ToString("MMM-dd-yyyy");

        }

        /// <summary>
        /// Counts IECache files at 20 ms each and stores the running count in fix_int_opti under
        /// the fix subkey. Both row labels show "(Please wait)". The files are deleted afterwards
        /// by delete() in the completion handler.
        /// </summary>
        private void bck_internetoptimize_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Int32 i = 0; ;
                IEnumerable<string> hupl = Directory.GetFiles(IECache, "*.*", SearchOption.AllDirectories);
                Double tot = 100 / (hupl.ToList().Count + 1);
                Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
                SetProgressShow_ThreadSafe(progressBar1, true);
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                foreach (String IEtemporaryinternetfiles in hupl)
                {
                    i++;
                    SetLabelValue_ThreadSafe(lbl_count_temp, "(Please wait)");
                    SetLabelValue_ThreadSafe(lbl_count_cache, "(Please wait)");
                    System.Threading.Thread.Sleep(20);
                    using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection\fix", true))
                        objRsk.SetValue("fix_int_opti", i.ToString(), RegistryValueKind.String);
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            { }


            
        }

        private void bck_internetoptimize_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Empties the cache on the UI thread and then reports fix_int_opti: 40 files give "40
        /// error fixed". If the cache was already empty, this run writes no new value, and the
        /// number from the previous run is shown.
        /// </summary>
        private void bck_internetoptimize_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.delete();
            btn_temp_clean.Enabled = true;
            btn_fix_explorer.Enabled = true;
            btn_mru.Enabled = true;
            pic_box_temp_icon.Image = Properties.Resources.right;
            pic_box_cache.Image = Properties.Resources.right;
            lbl_count_cache.Text = "Cleaned";
            lbl_count_temp.Text = "Cleaned";
            lbl_count_cache.ForeColor = Color.Green;
            lbl_count_temp.ForeColor = Color.Green;
            progressBar1.Visible = false;
            RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection\fix", true);
            lbl_path.Text = "successfully Item Cleaned";

            int fix_int_opti;
            fix_int_opti = Convert.ToInt32(objRsk.GetValue("fix_int_opti"));
            lbl_error_fixed.Text =fix_int_opti + " error fixed";
        }

        /// <summary>
        /// Paces the explorer and thumbnail clean over the Prefetch file count at 200 ms per file,
        /// so 150 files take about 30 seconds. The count is stored in fix_explorere.
        /// </summary>
        private void bckexplorer_DoWork(object sender, DoWorkEventArgs e)
        {

            Int32 i = 0; ;
            IEnumerable<string> hupl = Directory.GetFiles(prefetch, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (hupl.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();
            foreach (String IEtemporaryinternetfiles in hupl)
            {

                i++;
                SetLabelValue_ThreadSafe(lb_count_temp_expl, "(Please Wait)");
                SetLabelValue_ThreadSafe(lbl_count_thumb, "(Please Wait)");
                System.Threading.Thread.Sleep(200);
                using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection\fix", true))
                    objRsk.SetValue("fix_explorere", i.ToString(), RegistryValueKind.String);
            }

            Application.DoEvents();
        }

        private void bckexplorer_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs CleanTemporaryFolders on the UI thread, marks both rows cleaned, and shows
        /// fix_int_opti plus fix_explorere as the fixed total.
        /// </summary>
        private void bckexplorer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CleanTemporaryFolders();
            btn_temp_clean.Enabled = true;
            btn_fix_explorer.Enabled = true;
            btn_mru.Enabled = true;
            btn_fix_explorer.Enabled = true;
            pic_box_explorer.Image = Properties.Resources.right;
            pic_box_thumb.Image = Properties.Resources.right;
            lb_count_temp_expl.Text = "Cleaned";
            lbl_count_thumb.Text = "Cleaned";
            progressBar1.Visible = false;
            lb_count_temp_expl.ForeColor = Color.Green;
            lbl_count_thumb.ForeColor = Color.Green;
            lbl_path.Text = "successfully Item Cleaned";
            RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection\fix", true);
            int fix_int_opti;
            fix_int_opti = Convert.ToInt32(objRsk.GetValue("fix_int_opti"));

            int fix_explorere;
            fix_explorere = Convert.ToInt32(objRsk.GetValue("fix_explorere"));
            int total;
            total = fix_int_opti + fix_explorere ;
            lbl_error_fixed.Text = total + " error fixed";

        }

        /// <summary>
        /// Counts Recent files at 100 ms each and stores the count in fix_mru; deleting is left to
        /// the completion handler.
        /// </summary>
        private void cleaning_mru_DoWork(object sender, DoWorkEventArgs e)
        {
            Int32 i = 0; ;
            IEnumerable<string> hupl = Directory.GetFiles(recent_path, "*.*", SearchOption.AllDirectories);
            Double tot = 100 / (hupl.ToList().Count + 1);
            Double intpPerc = Math.Round(tot * 2, MidpointRounding.AwayFromZero);
            SetProgressShow_ThreadSafe(progressBar1, true);
            System.Threading.Thread.Sleep(50);
            Application.DoEvents();
            foreach (String IEtemporaryinternetfiles in hupl)
            {

                i++;
                SetLabelValue_ThreadSafe(lbl_count_mru, "( Please Wait)");
                System.Threading.Thread.Sleep(100);
                using (RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection\fix", true))
                    objRsk.SetValue("fix_mru", i.ToString(), RegistryValueKind.String);
            }

            Application.DoEvents();

        }

        private void cleaning_mru_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the Recent files on the UI thread and shows the sum of all three fix counts: 40
        /// + 150 + 25 gives "215 error fixed". A count not written this session still holds its
        /// earlier value.
        /// </summary>
        private void cleaning_mru_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DeleteRecentDocuments();
            btn_temp_clean.Enabled = true;
            btn_fix_explorer.Enabled = true;
            btn_mru.Enabled = true;
            pic_box_mru.Image = Properties.Resources.right;
            lbl_count_mru.Text = "Cleaned";
            progressBar1.Visible = false;
            lbl_count_mru.ForeColor = Color.Green;
            lbl_path.Text = "successfully Item Cleaned";
            RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection\fix", true);
            int fix_int_opti;
            fix_int_opti = Convert.ToInt32(objRsk.GetValue("fix_int_opti"));
            int fix_explorere;
            fix_explorere = Convert.ToInt32(objRsk.GetValue("fix_explorere"));
            int fix_mru;
            fix_mru = Convert.ToInt32(objRsk.GetValue("fix_mru"));
            int total;
            total = fix_int_opti + fix_explorere + fix_mru;
            lbl_error_fixed.Text = total + " error fixed";
        }

        /// <summary>
        /// Back link: it clears the dashboard and rebuilds the start page.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.pnl_clean_dashboard.Controls.Clear();
            this.page_load();
        }

       

        /// <summary>
        /// Hidden designer button; it shows the Service control the same way as the service icon,
        /// but leaves button2 hidden.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            getregistry_name();
            Service _Service = new Service();

            pnl_clean_dashboard.Controls.Clear();
            pnl_clean_dashboard.Controls.Add(_Service);

        }

        /// <summary>
        /// Back from the Startup or Service control: it hides itself and rebuilds the start page.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            button2.Visible = false;
            pnl_clean_dashboard.Controls.Clear();
            page_load();
        }

        private void button3_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hidden designer button that starts the memory scan chain.
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            memory_optimizetion();
        }

        /// <summary>
        /// Starts the seven-stage clean chain at the recent-documents row; the rest of the chain
        /// follows from the completion handlers.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            pic_box_recent_memopti.Image = Properties.Resources.roller_cleaning;
            bck_rec_mem_clean.RunWorkerAsync();
            lbl_count_recent_mem_opti.ForeColor = Color.FromArgb(30, 136, 193);
            lbl_path.Text = "Please Wait";
        }

        /// <summary>
        /// Starts the memory clean chain after the same status_details check as the row buttons. It
        /// then hides Clean Now, Scan Again and Back until bck_clip_mem_clean_RunWorkerCompleted
        /// shows Back and Scan Again again.
        /// </summary>
        private void btn_clean_mem_optim_Click(object sender, EventArgs e)
        {
            RegistryKey objRsk = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
            object Obj;
            int status_dtails;
            Obj = objRsk.GetValue("status_details");
            status_dtails = Convert.ToInt32(Obj);
            if (status_dtails == 3986841)
            {
                trial_period_form _trial_period_form = new trial_period_form();
                _trial_period_form.ShowDialog();
            }
            else
            {
                pic_box_recent_memopti.Image = Properties.Resources.roller_cleaning;
                bck_rec_mem_clean.RunWorkerAsync();
                lbl_count_recent_mem_opti.ForeColor = Color.FromArgb(30, 136, 193);
                lbl_path.Text = "Please Wait";
                btn_clean_mem_optim.Visible = false;
                Btn_cancel.Visible = true;
                linkLabel_rescan.Visible = false;
                lnk_back.Visible = false;
            }


        }

        /// <summary>
        /// Reruns the memory scan chain. The buttons are hidden after the call because
        /// memory_optimizetion itself only shows Btn_cancel.
        /// </summary>
        private void linkLabel_rescan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            memory_optimizetion();
            linkLabel_rescan.Visible = false;
            lnk_back.Visible = false;
            this.Btn_cancel.Visible = true;
            btn_clean_mem_optim.Visible = false;
            btn_home.Visible = false;
        }

        /// <summary>
        /// Rebuilds the start page after a finished clean chain.
        /// </summary>
        private void btn_home_Click(object sender, EventArgs e)
        {
            this.pnl_clean_dashboard.Controls.Clear();
            page_load();
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {

        }
 
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The bar advances 1 per tick up to 99. With the default 100 ms interval, a run from 0
            // takes about 10 seconds; each run starts from 0.
            if (progressBar2.Value < 99)
            {
                // flag is true when the click starts the timer, so the first tick sets it to false
                // and each later tick flips it.
                if (flag)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
                // Starting from 0, Value reaches 99 after 99 ticks, and the tick after that takes
                // the stop branch.
                progressBar2.Value += 1;
                if (progressBar2.Value > 70)
                {
                }
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
                progressBar2.Visible = false;
                label2.Text = "Boot UP Optimize Sucessfully completed";
                pic_box_main_progrees_icon.Image = Properties.Resources.Capture;
                pnl_clean_dashboard.Enabled = true;
                
            }
        
        }

        /// <summary>
        /// Same stepping as timer1_Tick. At 99 it stops timer2, writes its message to lbl_path, and
        /// enables the dashboard again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
        if (progressBar2.Value < 99)
            {
                if (flag)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
                progressBar2.Value += 1;
                if (progressBar2.Value > 70)
                {
                }
            }
            else
            {
                timer2.Stop();
                timer2.Enabled = false;
                progressBar2.Visible = false;
                lbl_path.Text = "Shutdown time Boot Sucessfully completed ";
                pic_box_main_progrees_icon.Image = Properties.Resources.Capture;
                pnl_clean_dashboard.Enabled = true;
            }
        }



        /// <summary>
        /// Deletes a folder tree, keeping files named test.txt and subfolders named data; the names
        /// are matched in lower case. The public overload takes a path string and hands it to the
        /// recursive static walker.
        /// </summary>
        public class ScanDirectory
        {
            public void WalkDirectory(string directory)
            {
                WalkDirectory(new DirectoryInfo(directory));
            }

            static void WalkDirectory(DirectoryInfo directory)
            {
                try
                {
                    // One try wraps both loops, so the first error in a directory ends the rest of
                    // the work in that directory; earlier deletions stay done.
                    foreach (var allFiles in directory.GetFiles())
                    {
                        // The ReadOnly bit is cleared first, or Delete would throw on such a file.
                        allFiles.Attributes &= ~FileAttributes.ReadOnly;
                         var path = allFiles.Name;
                         String path1 = path.ToLower();
                         
                         if (path1 != "test.txt")
                         { allFiles.Delete(); }
                       
                    }
                    // Each subfolder is walked before it is deleted. DirectoryInfo.Delete without
                    // arguments needs an empty folder, so a subfolder still holding test.txt or a
                    // data folder throws, and the catch then skips the remaining subfolders at
                    // this level.
                    foreach (var allFiles1 in directory.GetDirectories())
                    {
                        WalkDirectory(allFiles1);
                        allFiles1.Attributes &= FileAttributes.ReadOnly;
                        var path = allFiles1.Name;
                        String path1 = path.ToLower();

                        // The lower-cased name is compared, so a folder named "Data" or "DATA" is
                        // kept too.
                        if (path1 != "data")
                        { allFiles1.Delete(); }
                    }
                }
                catch { }
            }
        }
    }
}
