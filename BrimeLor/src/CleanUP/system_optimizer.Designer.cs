namespace BrimeLor.CleanUP
{
    partial class system_optimizer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_clean_dashboard = new System.Windows.Forms.Panel();
            this.bck_temp_mem_opt = new System.ComponentModel.BackgroundWorker();
            this.bck_prefetch_memo_opt = new System.ComponentModel.BackgroundWorker();
            this.bck_thumb_mem_opt = new System.ComponentModel.BackgroundWorker();
            this.bck_log = new System.ComponentModel.BackgroundWorker();
            this.bck_dump = new System.ComponentModel.BackgroundWorker();
            this.bck_clip = new System.ComponentModel.BackgroundWorker();
            this.bck_rec_mem_clean = new System.ComponentModel.BackgroundWorker();
            this.bck_temp_mem_clean = new System.ComponentModel.BackgroundWorker();
            this.bck_prefetch_mem_clean = new System.ComponentModel.BackgroundWorker();
            this.bck_thumb_mem_clean = new System.ComponentModel.BackgroundWorker();
            this.bck_log_mem_clean = new System.ComponentModel.BackgroundWorker();
            this.bck_dump_mem_clean = new System.ComponentModel.BackgroundWorker();
            this.bck_clip_mem_clean = new System.ComponentModel.BackgroundWorker();
            this.linkLabel_rescan = new System.Windows.Forms.LinkLabel();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_path = new System.Windows.Forms.Label();
            this.cleanup_level = new System.Windows.Forms.Label();
            this.bck_recent_mem_opt = new System.ComponentModel.BackgroundWorker();
            this.btn_clean_mem_optim = new System.Windows.Forms.Button();
            this.pic_box_main_progrees_icon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_main_progrees_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_clean_dashboard
            // 
            this.pnl_clean_dashboard.Location = new System.Drawing.Point(7, 38);
            this.pnl_clean_dashboard.Name = "pnl_clean_dashboard";
            this.pnl_clean_dashboard.Size = new System.Drawing.Size(571, 267);
            this.pnl_clean_dashboard.TabIndex = 40;
            // 
            // bck_temp_mem_opt
            // 
            this.bck_temp_mem_opt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_temp_mem_opt_DoWork);
            this.bck_temp_mem_opt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_temp_mem_opt_RunWorkerCompleted);
            // 
            // bck_prefetch_memo_opt
            // 
            this.bck_prefetch_memo_opt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_prefetch_memo_opt_DoWork);
            this.bck_prefetch_memo_opt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_prefetch_memo_opt_RunWorkerCompleted);
            // 
            // bck_thumb_mem_opt
            // 
            this.bck_thumb_mem_opt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_thumb_mem_opt_DoWork);
            this.bck_thumb_mem_opt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_thumb_mem_opt_RunWorkerCompleted);
            // 
            // bck_log
            // 
            this.bck_log.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_log_DoWork);
            this.bck_log.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_log_RunWorkerCompleted);
            // 
            // bck_dump
            // 
            this.bck_dump.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_dump_DoWork);
            this.bck_dump.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_dump_RunWorkerCompleted);
            // 
            // bck_clip
            // 
            this.bck_clip.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_clip_DoWork);
            this.bck_clip.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_clip_RunWorkerCompleted);
            // 
            // bck_rec_mem_clean
            // 
            this.bck_rec_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_rec_mem_clean_DoWork);
            this.bck_rec_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_rec_mem_clean_RunWorkerCompleted);
            // 
            // bck_temp_mem_clean
            // 
            this.bck_temp_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_temp_mem_clean_DoWork);
            this.bck_temp_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_temp_mem_clean_RunWorkerCompleted);
            // 
            // bck_prefetch_mem_clean
            // 
            this.bck_prefetch_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_prefetch_mem_clean_DoWork);
            this.bck_prefetch_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_prefetch_mem_clean_RunWorkerCompleted);
            // 
            // bck_thumb_mem_clean
            // 
            this.bck_thumb_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_thumb_mem_clean_DoWork);
            this.bck_thumb_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_thumb_mem_clean_RunWorkerCompleted);
            // 
            // bck_log_mem_clean
            // 
            this.bck_log_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_log_mem_clean_DoWork);
            this.bck_log_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_log_mem_clean_RunWorkerCompleted);
            // 
            // bck_dump_mem_clean
            // 
            this.bck_dump_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_dump_mem_clean_DoWork);
            this.bck_dump_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_dump_mem_clean_RunWorkerCompleted);
            // 
            // bck_clip_mem_clean
            // 
            this.bck_clip_mem_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_clip_mem_clean_DoWork);
            this.bck_clip_mem_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_clip_mem_clean_RunWorkerCompleted);
            // 
            // linkLabel_rescan
            // 
            this.linkLabel_rescan.AutoSize = true;
            this.linkLabel_rescan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_rescan.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.linkLabel_rescan.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabel_rescan.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            this.linkLabel_rescan.Location = new System.Drawing.Point(387, 12);
            this.linkLabel_rescan.Name = "linkLabel_rescan";
            this.linkLabel_rescan.Size = new System.Drawing.Size(87, 16);
            this.linkLabel_rescan.TabIndex = 60;
            this.linkLabel_rescan.TabStop = true;
            this.linkLabel_rescan.Text = "Scan Again";
            this.linkLabel_rescan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel_rescan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_rescan_LinkClicked);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.Location = new System.Drawing.Point(478, 6);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(88, 30);
            this.Btn_cancel.TabIndex = 57;
            this.Btn_cancel.Text = "Cancel";
            this.Btn_cancel.UseVisualStyleBackColor = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(86, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(326, 17);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 55;
            this.progressBar1.Visible = false;
            // 
            // lbl_path
            // 
            this.lbl_path.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_path.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_path.Location = new System.Drawing.Point(84, 24);
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(375, 14);
            this.lbl_path.TabIndex = 53;
            this.lbl_path.Text = "Please select what to clean and press \"Scan now\" to begin";
            // 
            // cleanup_level
            // 
            this.cleanup_level.AutoSize = true;
            this.cleanup_level.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cleanup_level.ForeColor = System.Drawing.Color.Black;
            this.cleanup_level.Location = new System.Drawing.Point(82, 5);
            this.cleanup_level.Name = "cleanup_level";
            this.cleanup_level.Size = new System.Drawing.Size(129, 17);
            this.cleanup_level.TabIndex = 51;
            this.cleanup_level.Text = "Clean  and  Repair";
            // 
            // bck_recent_mem_opt
            // 
            this.bck_recent_mem_opt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_recent_mem_opt_DoWork);
            this.bck_recent_mem_opt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_recent_mem_opt_RunWorkerCompleted);
            // 
            // btn_clean_mem_optim
            // 
            this.btn_clean_mem_optim.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
            this.btn_clean_mem_optim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_clean_mem_optim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clean_mem_optim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_clean_mem_optim.ForeColor = System.Drawing.Color.White;
            this.btn_clean_mem_optim.Location = new System.Drawing.Point(478, 5);
            this.btn_clean_mem_optim.Name = "btn_clean_mem_optim";
            this.btn_clean_mem_optim.Size = new System.Drawing.Size(88, 30);
            this.btn_clean_mem_optim.TabIndex = 59;
            this.btn_clean_mem_optim.Text = "Clean Now";
            this.btn_clean_mem_optim.UseVisualStyleBackColor = true;
            this.btn_clean_mem_optim.Click += new System.EventHandler(this.btn_clean_mem_optim_Click);
            // 
            // pic_box_main_progrees_icon
            // 
            this.pic_box_main_progrees_icon.BackColor = System.Drawing.Color.Transparent;
            this.pic_box_main_progrees_icon.BackgroundImage = global::BrimeLor.Properties.Resources.Capture;
            this.pic_box_main_progrees_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_box_main_progrees_icon.Location = new System.Drawing.Point(23, 2);
            this.pic_box_main_progrees_icon.Name = "pic_box_main_progrees_icon";
            this.pic_box_main_progrees_icon.Size = new System.Drawing.Size(37, 36);
            this.pic_box_main_progrees_icon.TabIndex = 52;
            this.pic_box_main_progrees_icon.TabStop = false;
            // 
            // system_optimizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_clean_mem_optim);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.linkLabel_rescan);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbl_path);
            this.Controls.Add(this.pic_box_main_progrees_icon);
            this.Controls.Add(this.cleanup_level);
            this.Controls.Add(this.pnl_clean_dashboard);
            this.Name = "system_optimizer";
            this.Size = new System.Drawing.Size(587, 310);
            this.Load += new System.EventHandler(this.system_optimizer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_main_progrees_icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public string IETempIntFilesWinXP = System.Environment.GetFolderPath(
                              System.Environment.SpecialFolder.LocalApplicationData) +
                              "\\Microsoft\\Windows\\Temporary Internet Files\\";
        public string IECache = System.Environment.GetFolderPath(
                       System.Environment.SpecialFolder.InternetCache); 
        public string FirefoxPath = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Roaming\\Mozilla\\Firefox\\";
        public static string GooglePath = System.Environment.GetEnvironmentVariable("USERPROFILE") + "\\AppData\\Local\\Google\\Chrome\\User Data\\Default\\Cache\\";
        public string prefetch = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Prefetch";
        public string temp = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Temp";
        public string log = System.Environment.ExpandEnvironmentVariables("%SYSTEMROOT%") + "\\Logs";
        public string Logsystem_Path = System.Environment.ExpandEnvironmentVariables("%SystemRoot%\\System32\\winevt\\Logs\\System.evtx");
        public string ThmbCache_Path = System.Environment.GetFolderPath(
                                            System.Environment.SpecialFolder.LocalApplicationData) +
                        "\\Microsoft\\Windows\\Explorer";
        public string ThmbCache_Path_xp = System.Environment.GetFolderPath(
                                            System.Environment.SpecialFolder.LocalApplicationData) +
                        "\\Microsoft\\Windows\\";
        private string recent_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Recent);

        private delegate void SetProgressShow_Delegate(System.Windows.Forms.ProgressBar ProgressBar, bool val);
        private delegate void SetProgress_Delegate(System.Windows.Forms.ProgressBar ProgressBar, System.Double perc);
        private delegate void SetProgressMax_Delegate(System.Windows.Forms.ProgressBar ProgressBar, int max);

        System.Windows.Forms.Label lbl_system_opti = new System.Windows.Forms.Label();
        
        System.Windows.Forms.PictureBox pic_box_recent_memopti = new System.Windows.Forms.PictureBox();
        System.Windows.Forms.Label lbl_recent_clean_mem_opti = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lbl_count_recent_mem_opti = new System.Windows.Forms.Label();
        
        System.Windows.Forms.PictureBox pic_box_temp_mem_opti = new System.Windows.Forms.PictureBox();
        System.Windows.Forms.Label lbl_count_temp_mem_opti = new System.Windows.Forms.Label();

        System.Windows.Forms.PictureBox pic_box_prefetch_memory_opti = new System.Windows.Forms.PictureBox(); 
        System.Windows.Forms.Label lbl_prefetch = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lbl_count_prefetch_memory = new System.Windows.Forms.Label();
   
        System.Windows.Forms.PictureBox pic_box_thumabalin = new System.Windows.Forms.PictureBox();
        System.Windows.Forms.Label lbl_thumbalin_cahe = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lbl_cache = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lbl_count_thumbalin = new System.Windows.Forms.Label();
  
        System.Windows.Forms.PictureBox pic_box_log_file = new System.Windows.Forms.PictureBox();
        System.Windows.Forms.Label lbl_log = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lbl_count_log = new System.Windows.Forms.Label();

        System.Windows.Forms.PictureBox pic_dumpfile = new System.Windows.Forms.PictureBox();   
        System.Windows.Forms.Label lbl_dump = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lbl_count_dump = new System.Windows.Forms.Label();
  
        System.Windows.Forms.PictureBox pic_box_clip_board = new System.Windows.Forms.PictureBox();
        System.Windows.Forms.Label lbl_clip_memory_opti = new System.Windows.Forms.Label();
        System.Windows.Forms.Label lbl_count_clip = new System.Windows.Forms.Label();
        public static string MemDump_Path = "SYSTEM\\CurrentControlSet\\Control\\CrashControl";
        private System.Windows.Forms.Panel pnl_clean_dashboard;
        private System.ComponentModel.BackgroundWorker bck_temp_mem_opt;
        private System.ComponentModel.BackgroundWorker bck_prefetch_memo_opt;
        private System.ComponentModel.BackgroundWorker bck_thumb_mem_opt;
        private System.ComponentModel.BackgroundWorker bck_log;
        private System.ComponentModel.BackgroundWorker bck_dump;
        private System.ComponentModel.BackgroundWorker bck_clip;
        private System.ComponentModel.BackgroundWorker bck_rec_mem_clean;
        private System.ComponentModel.BackgroundWorker bck_temp_mem_clean;
        private System.ComponentModel.BackgroundWorker bck_prefetch_mem_clean;
        private System.ComponentModel.BackgroundWorker bck_thumb_mem_clean;
        private System.ComponentModel.BackgroundWorker bck_log_mem_clean;
        private System.ComponentModel.BackgroundWorker bck_dump_mem_clean;
        private System.ComponentModel.BackgroundWorker bck_clip_mem_clean;
        private System.Windows.Forms.LinkLabel linkLabel_rescan;
        private System.Windows.Forms.Button btn_clean_mem_optim;
        private System.Windows.Forms.Button Btn_cancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbl_path;
        private System.Windows.Forms.PictureBox pic_box_main_progrees_icon;
        private System.Windows.Forms.Label cleanup_level;
        private System.ComponentModel.BackgroundWorker bck_recent_mem_opt;
    }
}
