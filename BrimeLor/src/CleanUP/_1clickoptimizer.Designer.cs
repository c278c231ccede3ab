namespace BrimeLor.CleanUP
{
    partial class _1clickoptimizer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.linkLabel_rescan = new System.Windows.Forms.LinkLabel();
            this.Btn_cancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl_path = new System.Windows.Forms.Label();
            this.cleanup_level = new System.Windows.Forms.Label();
            this.pnl_clean_dashboard = new System.Windows.Forms.Panel();
            this.cleaning_mru = new System.ComponentModel.BackgroundWorker();
            this.bckexplorer = new System.ComponentModel.BackgroundWorker();
            this.bck_internetoptimize = new System.ComponentModel.BackgroundWorker();
            this.bck_mru = new System.ComponentModel.BackgroundWorker();
            this.bck_thumb = new System.ComponentModel.BackgroundWorker();
            this.bck_explorer = new System.ComponentModel.BackgroundWorker();
            this.bck_cache = new System.ComponentModel.BackgroundWorker();
            this.bck_internet_file_clean = new System.ComponentModel.BackgroundWorker();
            this.btn_clean_mem_optim = new System.Windows.Forms.Button();
            this.pic_box_main_progrees_icon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_main_progrees_icon)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel_rescan
            // 
            this.linkLabel_rescan.AutoSize = true;
            this.linkLabel_rescan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_rescan.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.linkLabel_rescan.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabel_rescan.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            this.linkLabel_rescan.Location = new System.Drawing.Point(400, 12);
            this.linkLabel_rescan.Name = "linkLabel_rescan";
            this.linkLabel_rescan.Size = new System.Drawing.Size(79, 15);
            this.linkLabel_rescan.TabIndex = 68;
            this.linkLabel_rescan.TabStop = true;
            this.linkLabel_rescan.Text = "Scan Again";
            this.linkLabel_rescan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel_rescan.Visible = false;
            this.linkLabel_rescan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_rescan_LinkClicked);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.Location = new System.Drawing.Point(479, 8);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new System.Drawing.Size(88, 30);
            this.Btn_cancel.TabIndex = 66;
            this.Btn_cancel.Text = "Cancel";
            this.Btn_cancel.UseVisualStyleBackColor = false;
            this.Btn_cancel.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(87, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(326, 17);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 65;
            this.progressBar1.Visible = false;
            // 
            // lbl_path
            // 
            this.lbl_path.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_path.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_path.Location = new System.Drawing.Point(85, 24);
            this.lbl_path.Name = "lbl_path";
            this.lbl_path.Size = new System.Drawing.Size(375, 14);
            this.lbl_path.TabIndex = 64;
            this.lbl_path.Text = "Please select what to clean and press \"Scan now\" to begin";
            // 
            // cleanup_level
            // 
            this.cleanup_level.AutoSize = true;
            this.cleanup_level.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cleanup_level.ForeColor = System.Drawing.Color.Black;
            this.cleanup_level.Location = new System.Drawing.Point(83, 7);
            this.cleanup_level.Name = "cleanup_level";
            this.cleanup_level.Size = new System.Drawing.Size(129, 17);
            this.cleanup_level.TabIndex = 62;
            this.cleanup_level.Text = "Clean  and  Repair";
            // 
            // pnl_clean_dashboard
            // 
            this.pnl_clean_dashboard.Location = new System.Drawing.Point(8, 40);
            this.pnl_clean_dashboard.Name = "pnl_clean_dashboard";
            this.pnl_clean_dashboard.Size = new System.Drawing.Size(571, 270);
            this.pnl_clean_dashboard.TabIndex = 61;
            // 
            // cleaning_mru
            // 
            this.cleaning_mru.DoWork += new System.ComponentModel.DoWorkEventHandler(this.cleaning_mru_DoWork);
            this.cleaning_mru.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.cleaning_mru_RunWorkerCompleted);
            // 
            // bckexplorer
            // 
            this.bckexplorer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bckexplorer_DoWork);
            this.bckexplorer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bckexplorer_RunWorkerCompleted);
            // 
            // bck_internetoptimize
            // 
            this.bck_internetoptimize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_internetoptimize_DoWork);
            this.bck_internetoptimize.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_internetoptimize_RunWorkerCompleted);
            // 
            // bck_mru
            // 
            this.bck_mru.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_mru_DoWork);
            this.bck_mru.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_mru_RunWorkerCompleted);
            // 
            // bck_thumb
            // 
            this.bck_thumb.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_thumb_DoWork);
            this.bck_thumb.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_thumb_RunWorkerCompleted);
            // 
            // bck_explorer
            // 
            this.bck_explorer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_explorer_DoWork);
            this.bck_explorer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_explorer_RunWorkerCompleted);
            // 
            // bck_cache
            // 
            this.bck_cache.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_cache_DoWork);
            this.bck_cache.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_cache_RunWorkerCompleted);
            // 
            // bck_internet_file_clean
            // 
            this.bck_internet_file_clean.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_internet_file_clean_DoWork);
            this.bck_internet_file_clean.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_internet_file_clean_RunWorkerCompleted);
            // 
            // btn_clean_mem_optim
            // 
            this.btn_clean_mem_optim.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
            this.btn_clean_mem_optim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_clean_mem_optim.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clean_mem_optim.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_clean_mem_optim.ForeColor = System.Drawing.Color.White;
            this.btn_clean_mem_optim.Location = new System.Drawing.Point(486, 6);
            this.btn_clean_mem_optim.Name = "btn_clean_mem_optim";
            this.btn_clean_mem_optim.Size = new System.Drawing.Size(88, 30);
            this.btn_clean_mem_optim.TabIndex = 67;
            this.btn_clean_mem_optim.Text = "Clean Now";
            this.btn_clean_mem_optim.UseVisualStyleBackColor = true;
            this.btn_clean_mem_optim.Visible = false;
            // 
            // pic_box_main_progrees_icon
            // 
            this.pic_box_main_progrees_icon.BackColor = System.Drawing.Color.Transparent;
            this.pic_box_main_progrees_icon.BackgroundImage = global::BrimeLor.Properties.Resources.Capture;
            this.pic_box_main_progrees_icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_box_main_progrees_icon.Location = new System.Drawing.Point(24, 4);
            this.pic_box_main_progrees_icon.Name = "pic_box_main_progrees_icon";
            this.pic_box_main_progrees_icon.Size = new System.Drawing.Size(37, 36);
            this.pic_box_main_progrees_icon.TabIndex = 63;
            this.pic_box_main_progrees_icon.TabStop = false;
            // 
            // _1clickoptimizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.linkLabel_rescan);
            this.Controls.Add(this.btn_clean_mem_optim);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbl_path);
            this.Controls.Add(this.cleanup_level);
            this.Controls.Add(this.pnl_clean_dashboard);
            this.Controls.Add(this.pic_box_main_progrees_icon);
            this.Name = "_1clickoptimizer";
            this.Size = new System.Drawing.Size(587, 310);
            this.Load += new System.EventHandler(this._1clickoptimizer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_main_progrees_icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel linkLabel_rescan;
        private System.Windows.Forms.Button btn_clean_mem_optim;
        private System.Windows.Forms.Button Btn_cancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lbl_path;
        private System.Windows.Forms.Label cleanup_level;
        private System.Windows.Forms.Panel pnl_clean_dashboard;
        private System.Windows.Forms.PictureBox pic_box_main_progrees_icon;
        private System.ComponentModel.BackgroundWorker cleaning_mru;
        private System.ComponentModel.BackgroundWorker bckexplorer;
        private System.ComponentModel.BackgroundWorker bck_internetoptimize;
        private System.ComponentModel.BackgroundWorker bck_mru;
        private System.ComponentModel.BackgroundWorker bck_thumb;
        private System.ComponentModel.BackgroundWorker bck_explorer;
        private System.ComponentModel.BackgroundWorker bck_cache;
        private System.ComponentModel.BackgroundWorker bck_internet_file_clean;
    }
}
