using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    partial class trial_period_form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel plnl_vista;
        private Panel pnl_dashboard;
        private PictureBox pic_box_close;
        private PictureBox pic_box_minimize;
        private PictureBox pic_help;
        private Label lbl_under_line;
        private Label lbl_help;
        private Label lbl_setting;
        private PictureBox pic_seeting;
        private PictureBox pictureBox3;
        private PictureBox pictureBox1;
        private Label lbl_version;
        private Label lbl_pure_optimizer;
        private PictureBox pic_box_upgrade;
        private Label lbl_Upgrade_button;
        private Label Lbl__upgrade_faster;
        private Label lbl_new_features;
        private PictureBox issu_pic_main;
        private Label Lbl_status_warning;
        private PictureBox pic_fix_it;
        private Label lbl_fix_it;
        private Label issus_path;
        private PictureBox metro_btn_tools;
        private PictureBox metro_button_registry;
        private PictureBox metro_button_backup;
        private PictureBox metro_btn_maintenance;
        private Label lbl_metro_btn_registry;
        private Label lbl_metro_tool;
        private Label lbl_metro_maintance;
        private PictureBox metro_btn_restore;
        private Label lbl_metro_backup;
        private Label lbl_metro_restore;
        private PictureBox metro_btn_recovery;
        private Label lbl_metro_recovery;
        private Panel issu_pnl_temp_int;
        private Panel issu_pnl_prefetch;
        private Panel issu_pnl_temp;
        private Panel issu_pnl_log;
        private Panel issu_pnl_thumb;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private Label lbl_temp_internet_files;
        private Label label5;
        private Label lbl_log_files;
        private Label lbl_prefetch;
        private Label lbl_temp_file;
        private PictureBox issu_pic_temp_int;
        private PictureBox issu_pic_tuumb;
        private PictureBox issu_pic_log;
        private PictureBox issu_pic_prefetch;
        private PictureBox issu_pic_temp;
        private Label issu_lbl_log;
        private Label issu_lbl_prefetch;
        private Label issu_lbl_temp;
        private Label issu_lbl_temp_int;
        private Label issu_lbl_tumb;
        private System.ComponentModel.BackgroundWorker bck_temp_int;
        private BackgroundWorker bck_temp;
        private BackgroundWorker bck_prefetch;
        private BackgroundWorker bck_log;
        private BackgroundWorker bck_thumb;
        private LinkLabel lnk_recsan;
        private PictureBox pic_btn_cancel;
        private Label lbl_cancel;
        private Label label20;
        private Label label1;
        private PictureBox pictureBox4;
        private Label label3;
        private Label label2;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(trial_period_form));
            this.plnl_vista = new System.Windows.Forms.Panel();
            this.pnl_dashboard = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbl_cancel = new System.Windows.Forms.Label();
            this.pic_btn_cancel = new System.Windows.Forms.PictureBox();
            this.lnk_recsan = new System.Windows.Forms.LinkLabel();
            this.issu_pnl_thumb = new System.Windows.Forms.Panel();
            this.issu_lbl_tumb = new System.Windows.Forms.Label();
            this.issu_pic_tuumb = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.issu_pnl_log = new System.Windows.Forms.Panel();
            this.issu_lbl_log = new System.Windows.Forms.Label();
            this.issu_pic_log = new System.Windows.Forms.PictureBox();
            this.lbl_log_files = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.issu_pnl_prefetch = new System.Windows.Forms.Panel();
            this.issu_lbl_prefetch = new System.Windows.Forms.Label();
            this.issu_pic_prefetch = new System.Windows.Forms.PictureBox();
            this.lbl_prefetch = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.issu_pnl_temp = new System.Windows.Forms.Panel();
            this.issu_lbl_temp = new System.Windows.Forms.Label();
            this.issu_pic_temp = new System.Windows.Forms.PictureBox();
            this.lbl_temp_file = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.issu_pnl_temp_int = new System.Windows.Forms.Panel();
            this.issu_lbl_temp_int = new System.Windows.Forms.Label();
            this.issu_pic_temp_int = new System.Windows.Forms.PictureBox();
            this.lbl_temp_internet_files = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lbl_metro_recovery = new System.Windows.Forms.Label();
            this.metro_btn_recovery = new System.Windows.Forms.PictureBox();
            this.lbl_metro_restore = new System.Windows.Forms.Label();
            this.metro_btn_restore = new System.Windows.Forms.PictureBox();
            this.lbl_metro_backup = new System.Windows.Forms.Label();
            this.lbl_metro_tool = new System.Windows.Forms.Label();
            this.lbl_metro_maintance = new System.Windows.Forms.Label();
            this.metro_btn_maintenance = new System.Windows.Forms.PictureBox();
            this.lbl_metro_btn_registry = new System.Windows.Forms.Label();
            this.metro_button_backup = new System.Windows.Forms.PictureBox();
            this.metro_btn_tools = new System.Windows.Forms.PictureBox();
            this.metro_button_registry = new System.Windows.Forms.PictureBox();
            this.issus_path = new System.Windows.Forms.Label();
            this.lbl_fix_it = new System.Windows.Forms.Label();
            this.pic_fix_it = new System.Windows.Forms.PictureBox();
            this.Lbl_status_warning = new System.Windows.Forms.Label();
            this.issu_pic_main = new System.Windows.Forms.PictureBox();
            this.lbl_new_features = new System.Windows.Forms.Label();
            this.Lbl__upgrade_faster = new System.Windows.Forms.Label();
            this.lbl_Upgrade_button = new System.Windows.Forms.Label();
            this.pic_box_upgrade = new System.Windows.Forms.PictureBox();
            this.lbl_version = new System.Windows.Forms.Label();
            this.lbl_pure_optimizer = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lbl_setting = new System.Windows.Forms.Label();
            this.pic_seeting = new System.Windows.Forms.PictureBox();
            this.pic_help = new System.Windows.Forms.PictureBox();
            this.lbl_under_line = new System.Windows.Forms.Label();
            this.lbl_help = new System.Windows.Forms.Label();
            this.pic_box_minimize = new System.Windows.Forms.PictureBox();
            this.pic_box_close = new System.Windows.Forms.PictureBox();
            this.bck_temp_int = new System.ComponentModel.BackgroundWorker();
            this.bck_temp = new System.ComponentModel.BackgroundWorker();
            this.bck_prefetch = new System.ComponentModel.BackgroundWorker();
            this.bck_log = new System.ComponentModel.BackgroundWorker();
            this.bck_thumb = new System.ComponentModel.BackgroundWorker();
            this.plnl_vista.SuspendLayout();
            this.pnl_dashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_cancel)).BeginInit();
            this.issu_pnl_thumb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_tuumb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.issu_pnl_log.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.issu_pnl_prefetch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_prefetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.issu_pnl_temp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.issu_pnl_temp_int.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_temp_int)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_btn_recovery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_btn_restore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_btn_maintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_button_backup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_btn_tools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_button_registry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_fix_it)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_upgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_seeting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_minimize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_close)).BeginInit();
            this.SuspendLayout();
            // 
            // plnl_vista
            // 
            this.plnl_vista.Controls.Add(this.pnl_dashboard);
            this.plnl_vista.Location = new System.Drawing.Point(0, 0);
            this.plnl_vista.Name = "plnl_vista";
            this.plnl_vista.Size = new System.Drawing.Size(673, 455);
            this.plnl_vista.TabIndex = 0;
            this.plnl_vista.Paint += new System.Windows.Forms.PaintEventHandler(this.plnl_vista_Paint);
            // 
            // pnl_dashboard
            // 
            this.pnl_dashboard.BackgroundImage = global::BrimeLor.Properties.Resources.metro_style_dashboard;
            this.pnl_dashboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_dashboard.Controls.Add(this.label2);
            this.pnl_dashboard.Controls.Add(this.label3);
            this.pnl_dashboard.Controls.Add(this.pictureBox4);
            this.pnl_dashboard.Controls.Add(this.label1);
            this.pnl_dashboard.Controls.Add(this.label20);
            this.pnl_dashboard.Controls.Add(this.lbl_cancel);
            this.pnl_dashboard.Controls.Add(this.pic_btn_cancel);
            this.pnl_dashboard.Controls.Add(this.lnk_recsan);
            this.pnl_dashboard.Controls.Add(this.issu_pnl_thumb);
            this.pnl_dashboard.Controls.Add(this.issu_pnl_log);
            this.pnl_dashboard.Controls.Add(this.issu_pnl_prefetch);
            this.pnl_dashboard.Controls.Add(this.issu_pnl_temp);
            this.pnl_dashboard.Controls.Add(this.issu_pnl_temp_int);
            this.pnl_dashboard.Controls.Add(this.lbl_metro_recovery);
            this.pnl_dashboard.Controls.Add(this.metro_btn_recovery);
            this.pnl_dashboard.Controls.Add(this.lbl_metro_restore);
            this.pnl_dashboard.Controls.Add(this.metro_btn_restore);
            this.pnl_dashboard.Controls.Add(this.lbl_metro_backup);
            this.pnl_dashboard.Controls.Add(this.lbl_metro_tool);
            this.pnl_dashboard.Controls.Add(this.lbl_metro_maintance);
            this.pnl_dashboard.Controls.Add(this.metro_btn_maintenance);
            this.pnl_dashboard.Controls.Add(this.lbl_metro_btn_registry);
            this.pnl_dashboard.Controls.Add(this.metro_button_backup);
            this.pnl_dashboard.Controls.Add(this.metro_btn_tools);
            this.pnl_dashboard.Controls.Add(this.metro_button_registry);
            this.pnl_dashboard.Controls.Add(this.issus_path);
            this.pnl_dashboard.Controls.Add(this.lbl_fix_it);
            this.pnl_dashboard.Controls.Add(this.pic_fix_it);
            this.pnl_dashboard.Controls.Add(this.Lbl_status_warning);
            this.pnl_dashboard.Controls.Add(this.issu_pic_main);
            this.pnl_dashboard.Controls.Add(this.lbl_new_features);
            this.pnl_dashboard.Controls.Add(this.Lbl__upgrade_faster);
            this.pnl_dashboard.Controls.Add(this.lbl_Upgrade_button);
            this.pnl_dashboard.Controls.Add(this.pic_box_upgrade);
            this.pnl_dashboard.Controls.Add(this.lbl_version);
            this.pnl_dashboard.Controls.Add(this.lbl_pure_optimizer);
            this.pnl_dashboard.Controls.Add(this.pictureBox1);
            this.pnl_dashboard.Controls.Add(this.pictureBox3);
            this.pnl_dashboard.Controls.Add(this.lbl_setting);
            this.pnl_dashboard.Controls.Add(this.pic_seeting);
            this.pnl_dashboard.Controls.Add(this.pic_help);
            this.pnl_dashboard.Controls.Add(this.lbl_under_line);
            this.pnl_dashboard.Controls.Add(this.lbl_help);
            this.pnl_dashboard.Controls.Add(this.pic_box_minimize);
            this.pnl_dashboard.Controls.Add(this.pic_box_close);
            this.pnl_dashboard.Location = new System.Drawing.Point(7, 6);
            this.pnl_dashboard.Name = "pnl_dashboard";
            this.pnl_dashboard.Size = new System.Drawing.Size(658, 432);
            this.pnl_dashboard.TabIndex = 0;
            this.pnl_dashboard.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_dashboard_Paint_3);
            this.pnl_dashboard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_dashboard_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Crimson;
            this.label2.Location = new System.Drawing.Point(10, 402);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(187, 15);
            this.label2.TabIndex = 53;
            this.label2.Text = "The trial version is now expired!";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(152)))), ((int)(((byte)(15)))));
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(270, 392);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 18);
            this.label3.TabIndex = 52;
            this.label3.Text = "Register";
            this.label3.Click += new System.EventHandler(this.label3_Click_1);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.White;
            this.pictureBox4.BackgroundImage = global::BrimeLor.Properties.Resources.upgrade_button;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(236, 386);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(122, 30);
            this.pictureBox4.TabIndex = 51;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.SteelBlue;
            this.label1.Location = new System.Drawing.Point(124, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(297, 22);
            this.label1.TabIndex = 49;
            this.label1.Text = "Support Number: 800-555-0100";
            this.label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(494, 403);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(151, 15);
            this.label20.TabIndex = 41;
            this.label20.Text = "Copy © Pure PC Optimizer";
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // lbl_cancel
            // 
            this.lbl_cancel.AutoSize = true;
            this.lbl_cancel.BackColor = System.Drawing.Color.White;
            this.lbl_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_cancel.Location = new System.Drawing.Point(348, 92);
            this.lbl_cancel.Name = "lbl_cancel";
            this.lbl_cancel.Size = new System.Drawing.Size(52, 16);
            this.lbl_cancel.TabIndex = 40;
            this.lbl_cancel.Text = "Cancel";
            this.lbl_cancel.Click += new System.EventHandler(this.label1_Click);
            this.lbl_cancel.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            this.lbl_cancel.MouseHover += new System.EventHandler(this.label1_MouseHover);
            // 
            // pic_btn_cancel
            // 
            this.pic_btn_cancel.BackColor = System.Drawing.Color.White;
            this.pic_btn_cancel.BackgroundImage = global::BrimeLor.Properties.Resources.metro_cancel_button;
            this.pic_btn_cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_btn_cancel.Location = new System.Drawing.Point(330, 82);
            this.pic_btn_cancel.Name = "pic_btn_cancel";
            this.pic_btn_cancel.Size = new System.Drawing.Size(90, 35);
            this.pic_btn_cancel.TabIndex = 39;
            this.pic_btn_cancel.TabStop = false;
            this.pic_btn_cancel.Click += new System.EventHandler(this.pic_btn_cancel_Click);
            this.pic_btn_cancel.MouseLeave += new System.EventHandler(this.pic_btn_cancel_MouseLeave);
            this.pic_btn_cancel.MouseHover += new System.EventHandler(this.pic_btn_cancel_MouseHover);
            // 
            // lnk_recsan
            // 
            this.lnk_recsan.AutoSize = true;
            this.lnk_recsan.BackColor = System.Drawing.Color.White;
            this.lnk_recsan.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnk_recsan.LinkColor = System.Drawing.Color.DodgerBlue;
            this.lnk_recsan.Location = new System.Drawing.Point(283, 98);
            this.lnk_recsan.Name = "lnk_recsan";
            this.lnk_recsan.Size = new System.Drawing.Size(40, 15);
            this.lnk_recsan.TabIndex = 38;
            this.lnk_recsan.TabStop = true;
            this.lnk_recsan.Text = "Rescan";
            this.lnk_recsan.Click += new System.EventHandler(this.lnk_recsan_Click);
            // 
            // issu_pnl_thumb
            // 
            this.issu_pnl_thumb.BackColor = System.Drawing.Color.White;
            this.issu_pnl_thumb.BackgroundImage = global::BrimeLor.Properties.Resources.white;
            this.issu_pnl_thumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pnl_thumb.Controls.Add(this.issu_lbl_tumb);
            this.issu_pnl_thumb.Controls.Add(this.issu_pic_tuumb);
            this.issu_pnl_thumb.Controls.Add(this.label5);
            this.issu_pnl_thumb.Controls.Add(this.pictureBox9);
            this.issu_pnl_thumb.Location = new System.Drawing.Point(10, 331);
            this.issu_pnl_thumb.Name = "issu_pnl_thumb";
            this.issu_pnl_thumb.Size = new System.Drawing.Size(408, 45);
            this.issu_pnl_thumb.TabIndex = 37;
            // 
            // issu_lbl_tumb
            // 
            this.issu_lbl_tumb.AutoSize = true;
            this.issu_lbl_tumb.BackColor = System.Drawing.Color.White;
            this.issu_lbl_tumb.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.issu_lbl_tumb.ForeColor = System.Drawing.Color.Crimson;
            this.issu_lbl_tumb.Location = new System.Drawing.Point(305, 12);
            this.issu_lbl_tumb.Name = "issu_lbl_tumb";
            this.issu_lbl_tumb.Size = new System.Drawing.Size(54, 14);
            this.issu_lbl_tumb.TabIndex = 46;
            this.issu_lbl_tumb.Text = "0 Issues";
            // 
            // issu_pic_tuumb
            // 
            this.issu_pic_tuumb.BackColor = System.Drawing.Color.White;
            this.issu_pic_tuumb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pic_tuumb.Image = global::BrimeLor.Properties.Resources.metro_small_loading_cirlce;
            this.issu_pic_tuumb.Location = new System.Drawing.Point(283, 12);
            this.issu_pic_tuumb.Name = "issu_pic_tuumb";
            this.issu_pic_tuumb.Size = new System.Drawing.Size(15, 15);
            this.issu_pic_tuumb.TabIndex = 45;
            this.issu_pic_tuumb.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(38, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 14);
            this.label5.TabIndex = 44;
            this.label5.Text = "Cleaning Thumbalin Files";
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.White;
            this.pictureBox9.BackgroundImage = global::BrimeLor.Properties.Resources.Untitled_2_copy;
            this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox9.Location = new System.Drawing.Point(14, 13);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.TabIndex = 43;
            this.pictureBox9.TabStop = false;
            // 
            // issu_pnl_log
            // 
            this.issu_pnl_log.BackColor = System.Drawing.Color.White;
            this.issu_pnl_log.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pnl_log.Controls.Add(this.issu_lbl_log);
            this.issu_pnl_log.Controls.Add(this.issu_pic_log);
            this.issu_pnl_log.Controls.Add(this.lbl_log_files);
            this.issu_pnl_log.Controls.Add(this.pictureBox8);
            this.issu_pnl_log.Location = new System.Drawing.Point(11, 284);
            this.issu_pnl_log.Name = "issu_pnl_log";
            this.issu_pnl_log.Size = new System.Drawing.Size(408, 45);
            this.issu_pnl_log.TabIndex = 36;
            // 
            // issu_lbl_log
            // 
            this.issu_lbl_log.AutoSize = true;
            this.issu_lbl_log.BackColor = System.Drawing.Color.White;
            this.issu_lbl_log.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.issu_lbl_log.ForeColor = System.Drawing.Color.Crimson;
            this.issu_lbl_log.Location = new System.Drawing.Point(304, 12);
            this.issu_lbl_log.Name = "issu_lbl_log";
            this.issu_lbl_log.Size = new System.Drawing.Size(54, 14);
            this.issu_lbl_log.TabIndex = 45;
            this.issu_lbl_log.Text = "0 Issues";
            // 
            // issu_pic_log
            // 
            this.issu_pic_log.BackColor = System.Drawing.Color.White;
            this.issu_pic_log.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pic_log.Image = global::BrimeLor.Properties.Resources.metro_small_loading_cirlce;
            this.issu_pic_log.Location = new System.Drawing.Point(282, 11);
            this.issu_pic_log.Name = "issu_pic_log";
            this.issu_pic_log.Size = new System.Drawing.Size(15, 15);
            this.issu_pic_log.TabIndex = 44;
            this.issu_pic_log.TabStop = false;
            // 
            // lbl_log_files
            // 
            this.lbl_log_files.AutoSize = true;
            this.lbl_log_files.BackColor = System.Drawing.Color.White;
            this.lbl_log_files.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_log_files.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_log_files.Location = new System.Drawing.Point(38, 11);
            this.lbl_log_files.Name = "lbl_log_files";
            this.lbl_log_files.Size = new System.Drawing.Size(102, 14);
            this.lbl_log_files.TabIndex = 43;
            this.lbl_log_files.Text = "System Log Files";
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.White;
            this.pictureBox8.BackgroundImage = global::BrimeLor.Properties.Resources._1408795291_file_excel_alt;
            this.pictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox8.Location = new System.Drawing.Point(14, 11);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(20, 20);
            this.pictureBox8.TabIndex = 42;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // issu_pnl_prefetch
            // 
            this.issu_pnl_prefetch.BackColor = System.Drawing.Color.White;
            this.issu_pnl_prefetch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pnl_prefetch.Controls.Add(this.issu_lbl_prefetch);
            this.issu_pnl_prefetch.Controls.Add(this.issu_pic_prefetch);
            this.issu_pnl_prefetch.Controls.Add(this.lbl_prefetch);
            this.issu_pnl_prefetch.Controls.Add(this.pictureBox7);
            this.issu_pnl_prefetch.Location = new System.Drawing.Point(11, 238);
            this.issu_pnl_prefetch.Name = "issu_pnl_prefetch";
            this.issu_pnl_prefetch.Size = new System.Drawing.Size(408, 45);
            this.issu_pnl_prefetch.TabIndex = 35;
            // 
            // issu_lbl_prefetch
            // 
            this.issu_lbl_prefetch.AutoSize = true;
            this.issu_lbl_prefetch.BackColor = System.Drawing.Color.White;
            this.issu_lbl_prefetch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.issu_lbl_prefetch.ForeColor = System.Drawing.Color.Crimson;
            this.issu_lbl_prefetch.Location = new System.Drawing.Point(304, 15);
            this.issu_lbl_prefetch.Name = "issu_lbl_prefetch";
            this.issu_lbl_prefetch.Size = new System.Drawing.Size(54, 14);
            this.issu_lbl_prefetch.TabIndex = 44;
            this.issu_lbl_prefetch.Text = "0 Issues";
            // 
            // issu_pic_prefetch
            // 
            this.issu_pic_prefetch.BackColor = System.Drawing.Color.White;
            this.issu_pic_prefetch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pic_prefetch.Image = global::BrimeLor.Properties.Resources.metro_small_loading_cirlce;
            this.issu_pic_prefetch.Location = new System.Drawing.Point(282, 15);
            this.issu_pic_prefetch.Name = "issu_pic_prefetch";
            this.issu_pic_prefetch.Size = new System.Drawing.Size(15, 15);
            this.issu_pic_prefetch.TabIndex = 43;
            this.issu_pic_prefetch.TabStop = false;
            // 
            // lbl_prefetch
            // 
            this.lbl_prefetch.AutoSize = true;
            this.lbl_prefetch.BackColor = System.Drawing.Color.White;
            this.lbl_prefetch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_prefetch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_prefetch.Location = new System.Drawing.Point(38, 10);
            this.lbl_prefetch.Name = "lbl_prefetch";
            this.lbl_prefetch.Size = new System.Drawing.Size(54, 14);
            this.lbl_prefetch.TabIndex = 42;
            this.lbl_prefetch.Text = "Prefetch";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.White;
            this.pictureBox7.BackgroundImage = global::BrimeLor.Properties.Resources._1408795280_file;
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox7.Location = new System.Drawing.Point(14, 10);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.TabIndex = 41;
            this.pictureBox7.TabStop = false;
            // 
            // issu_pnl_temp
            // 
            this.issu_pnl_temp.BackColor = System.Drawing.Color.White;
            this.issu_pnl_temp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pnl_temp.Controls.Add(this.issu_lbl_temp);
            this.issu_pnl_temp.Controls.Add(this.issu_pic_temp);
            this.issu_pnl_temp.Controls.Add(this.lbl_temp_file);
            this.issu_pnl_temp.Controls.Add(this.pictureBox6);
            this.issu_pnl_temp.Location = new System.Drawing.Point(11, 192);
            this.issu_pnl_temp.Name = "issu_pnl_temp";
            this.issu_pnl_temp.Size = new System.Drawing.Size(408, 45);
            this.issu_pnl_temp.TabIndex = 34;
            // 
            // issu_lbl_temp
            // 
            this.issu_lbl_temp.AutoSize = true;
            this.issu_lbl_temp.BackColor = System.Drawing.Color.White;
            this.issu_lbl_temp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.issu_lbl_temp.ForeColor = System.Drawing.Color.Crimson;
            this.issu_lbl_temp.Location = new System.Drawing.Point(304, 15);
            this.issu_lbl_temp.Name = "issu_lbl_temp";
            this.issu_lbl_temp.Size = new System.Drawing.Size(54, 14);
            this.issu_lbl_temp.TabIndex = 43;
            this.issu_lbl_temp.Text = "0 Issues";
            // 
            // issu_pic_temp
            // 
            this.issu_pic_temp.BackColor = System.Drawing.Color.White;
            this.issu_pic_temp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pic_temp.Image = global::BrimeLor.Properties.Resources.metro_small_loading_cirlce;
            this.issu_pic_temp.Location = new System.Drawing.Point(282, 13);
            this.issu_pic_temp.Name = "issu_pic_temp";
            this.issu_pic_temp.Size = new System.Drawing.Size(15, 15);
            this.issu_pic_temp.TabIndex = 42;
            this.issu_pic_temp.TabStop = false;
            // 
            // lbl_temp_file
            // 
            this.lbl_temp_file.AutoSize = true;
            this.lbl_temp_file.BackColor = System.Drawing.Color.White;
            this.lbl_temp_file.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_temp_file.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_temp_file.Location = new System.Drawing.Point(38, 10);
            this.lbl_temp_file.Name = "lbl_temp_file";
            this.lbl_temp_file.Size = new System.Drawing.Size(96, 14);
            this.lbl_temp_file.TabIndex = 41;
            this.lbl_temp_file.Text = "Temporary Files";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.White;
            this.pictureBox6.BackgroundImage = global::BrimeLor.Properties.Resources._1408795513_file_warning;
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox6.Location = new System.Drawing.Point(13, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.TabIndex = 40;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            // 
            // issu_pnl_temp_int
            // 
            this.issu_pnl_temp_int.BackgroundImage = global::BrimeLor.Properties.Resources.pnl_scan_background;
            this.issu_pnl_temp_int.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pnl_temp_int.Controls.Add(this.issu_lbl_temp_int);
            this.issu_pnl_temp_int.Controls.Add(this.issu_pic_temp_int);
            this.issu_pnl_temp_int.Controls.Add(this.lbl_temp_internet_files);
            this.issu_pnl_temp_int.Controls.Add(this.pictureBox5);
            this.issu_pnl_temp_int.Location = new System.Drawing.Point(11, 146);
            this.issu_pnl_temp_int.Name = "issu_pnl_temp_int";
            this.issu_pnl_temp_int.Size = new System.Drawing.Size(408, 45);
            this.issu_pnl_temp_int.TabIndex = 33;
            // 
            // issu_lbl_temp_int
            // 
            this.issu_lbl_temp_int.AutoSize = true;
            this.issu_lbl_temp_int.BackColor = System.Drawing.Color.White;
            this.issu_lbl_temp_int.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.issu_lbl_temp_int.ForeColor = System.Drawing.Color.Crimson;
            this.issu_lbl_temp_int.Location = new System.Drawing.Point(304, 17);
            this.issu_lbl_temp_int.Name = "issu_lbl_temp_int";
            this.issu_lbl_temp_int.Size = new System.Drawing.Size(54, 14);
            this.issu_lbl_temp_int.TabIndex = 42;
            this.issu_lbl_temp_int.Text = "0 Issues";
            // 
            // issu_pic_temp_int
            // 
            this.issu_pic_temp_int.BackColor = System.Drawing.Color.White;
            this.issu_pic_temp_int.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pic_temp_int.Image = global::BrimeLor.Properties.Resources.metro_small_loading_cirlce;
            this.issu_pic_temp_int.Location = new System.Drawing.Point(282, 16);
            this.issu_pic_temp_int.Name = "issu_pic_temp_int";
            this.issu_pic_temp_int.Size = new System.Drawing.Size(15, 15);
            this.issu_pic_temp_int.TabIndex = 41;
            this.issu_pic_temp_int.TabStop = false;
            // 
            // lbl_temp_internet_files
            // 
            this.lbl_temp_internet_files.AutoSize = true;
            this.lbl_temp_internet_files.BackColor = System.Drawing.Color.White;
            this.lbl_temp_internet_files.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_temp_internet_files.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_temp_internet_files.Location = new System.Drawing.Point(38, 12);
            this.lbl_temp_internet_files.Name = "lbl_temp_internet_files";
            this.lbl_temp_internet_files.Size = new System.Drawing.Size(143, 14);
            this.lbl_temp_internet_files.TabIndex = 40;
            this.lbl_temp_internet_files.Text = "Temporary Internet Files";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.BackgroundImage = global::BrimeLor.Properties.Resources._1408795169_file_delete;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Location = new System.Drawing.Point(14, 11);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.TabIndex = 39;
            this.pictureBox5.TabStop = false;
            // 
            // lbl_metro_recovery
            // 
            this.lbl_metro_recovery.AutoSize = true;
            this.lbl_metro_recovery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(28)))), ((int)(((byte)(72)))));
            this.lbl_metro_recovery.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lbl_metro_recovery.ForeColor = System.Drawing.Color.White;
            this.lbl_metro_recovery.Location = new System.Drawing.Point(507, 357);
            this.lbl_metro_recovery.Name = "lbl_metro_recovery";
            this.lbl_metro_recovery.Size = new System.Drawing.Size(53, 13);
            this.lbl_metro_recovery.TabIndex = 32;
            this.lbl_metro_recovery.Text = "Recovery";
            this.lbl_metro_recovery.Click += new System.EventHandler(this.lbl_metro_recovery_Click);
            this.lbl_metro_recovery.MouseLeave += new System.EventHandler(this.lbl_metro_recovery_MouseLeave);
            this.lbl_metro_recovery.MouseHover += new System.EventHandler(this.lbl_metro_recovery_MouseHover);
            // 
            // metro_btn_recovery
            // 
            this.metro_btn_recovery.BackgroundImage = global::BrimeLor.Properties.Resources.metro_style_recovery;
            this.metro_btn_recovery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metro_btn_recovery.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.metro_btn_recovery.Location = new System.Drawing.Point(504, 304);
            this.metro_btn_recovery.Name = "metro_btn_recovery";
            this.metro_btn_recovery.Size = new System.Drawing.Size(68, 70);
            this.metro_btn_recovery.TabIndex = 31;
            this.metro_btn_recovery.TabStop = false;
            this.metro_btn_recovery.Click += new System.EventHandler(this.pictureBox9_Click);
            this.metro_btn_recovery.MouseLeave += new System.EventHandler(this.metro_btn_recovery_MouseLeave);
            this.metro_btn_recovery.MouseHover += new System.EventHandler(this.metro_btn_recovery_MouseHover);
            // 
            // lbl_metro_restore
            // 
            this.lbl_metro_restore.AutoSize = true;
            this.lbl_metro_restore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(195)))), ((int)(((byte)(11)))));
            this.lbl_metro_restore.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lbl_metro_restore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_metro_restore.Location = new System.Drawing.Point(435, 358);
            this.lbl_metro_restore.Name = "lbl_metro_restore";
            this.lbl_metro_restore.Size = new System.Drawing.Size(44, 13);
            this.lbl_metro_restore.TabIndex = 30;
            this.lbl_metro_restore.Text = "Restore";
            this.lbl_metro_restore.Click += new System.EventHandler(this.lbl_metro_restore_Click);
            this.lbl_metro_restore.MouseLeave += new System.EventHandler(this.lbl_metro_restore_MouseLeave);
            this.lbl_metro_restore.MouseHover += new System.EventHandler(this.lbl_metro_restore_MouseHover);
            // 
            // metro_btn_restore
            // 
            this.metro_btn_restore.BackgroundImage = global::BrimeLor.Properties.Resources.metro_style_restore_your_computer;
            this.metro_btn_restore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metro_btn_restore.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.metro_btn_restore.Location = new System.Drawing.Point(432, 304);
            this.metro_btn_restore.Name = "metro_btn_restore";
            this.metro_btn_restore.Size = new System.Drawing.Size(68, 70);
            this.metro_btn_restore.TabIndex = 29;
            this.metro_btn_restore.TabStop = false;
            this.metro_btn_restore.Click += new System.EventHandler(this.metro_btn_restore_Click);
            this.metro_btn_restore.MouseLeave += new System.EventHandler(this.metro_btn_restore_MouseLeave);
            this.metro_btn_restore.MouseHover += new System.EventHandler(this.metro_btn_restore_MouseHover);
            // 
            // lbl_metro_backup
            // 
            this.lbl_metro_backup.AutoSize = true;
            this.lbl_metro_backup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(134)))), ((int)(((byte)(65)))));
            this.lbl_metro_backup.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lbl_metro_backup.ForeColor = System.Drawing.Color.White;
            this.lbl_metro_backup.Location = new System.Drawing.Point(580, 208);
            this.lbl_metro_backup.Name = "lbl_metro_backup";
            this.lbl_metro_backup.Size = new System.Drawing.Size(49, 13);
            this.lbl_metro_backup.TabIndex = 28;
            this.lbl_metro_backup.Text = "Back Up";
            this.lbl_metro_backup.Click += new System.EventHandler(this.lbl_metro_backup_Click);
            this.lbl_metro_backup.MouseLeave += new System.EventHandler(this.lbl_metro_backup_MouseLeave);
            this.lbl_metro_backup.MouseHover += new System.EventHandler(this.lbl_metro_backup_MouseHover);
            // 
            // lbl_metro_tool
            // 
            this.lbl_metro_tool.AutoSize = true;
            this.lbl_metro_tool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(45)))), ((int)(((byte)(145)))));
            this.lbl_metro_tool.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lbl_metro_tool.ForeColor = System.Drawing.Color.White;
            this.lbl_metro_tool.Location = new System.Drawing.Point(509, 208);
            this.lbl_metro_tool.Name = "lbl_metro_tool";
            this.lbl_metro_tool.Size = new System.Drawing.Size(33, 13);
            this.lbl_metro_tool.TabIndex = 27;
            this.lbl_metro_tool.Text = "Tools";
            this.lbl_metro_tool.Click += new System.EventHandler(this.label4_Click);
            this.lbl_metro_tool.MouseLeave += new System.EventHandler(this.lbl_metro_tool_MouseLeave);
            this.lbl_metro_tool.MouseHover += new System.EventHandler(this.lbl_metro_tool_MouseHover);
            // 
            // lbl_metro_maintance
            // 
            this.lbl_metro_maintance.AutoSize = true;
            this.lbl_metro_maintance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(113)))), ((int)(((byte)(187)))));
            this.lbl_metro_maintance.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lbl_metro_maintance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_metro_maintance.ForeColor = System.Drawing.Color.White;
            this.lbl_metro_maintance.Location = new System.Drawing.Point(483, 281);
            this.lbl_metro_maintance.Name = "lbl_metro_maintance";
            this.lbl_metro_maintance.Size = new System.Drawing.Size(110, 15);
            this.lbl_metro_maintance.TabIndex = 26;
            this.lbl_metro_maintance.Text = "Maintenance Tools";
            this.lbl_metro_maintance.Click += new System.EventHandler(this.lbl_metro_maintance_Click);
            this.lbl_metro_maintance.MouseLeave += new System.EventHandler(this.lbl_metro_maintance_MouseLeave);
            this.lbl_metro_maintance.MouseHover += new System.EventHandler(this.lbl_metro_maintance_MouseHover);
            // 
            // metro_btn_maintenance
            // 
            this.metro_btn_maintenance.BackgroundImage = global::BrimeLor.Properties.Resources.metro_style_maintains;
            this.metro_btn_maintenance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metro_btn_maintenance.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.metro_btn_maintenance.Location = new System.Drawing.Point(432, 229);
            this.metro_btn_maintenance.Name = "metro_btn_maintenance";
            this.metro_btn_maintenance.Size = new System.Drawing.Size(213, 70);
            this.metro_btn_maintenance.TabIndex = 25;
            this.metro_btn_maintenance.TabStop = false;
            this.metro_btn_maintenance.Click += new System.EventHandler(this.pictureBox7_Click);
            this.metro_btn_maintenance.MouseLeave += new System.EventHandler(this.metro_btn_maintenance_MouseLeave);
            this.metro_btn_maintenance.MouseHover += new System.EventHandler(this.metro_btn_maintenance_MouseHover);
            // 
            // lbl_metro_btn_registry
            // 
            this.lbl_metro_btn_registry.AutoSize = true;
            this.lbl_metro_btn_registry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(188)))));
            this.lbl_metro_btn_registry.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lbl_metro_btn_registry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_metro_btn_registry.ForeColor = System.Drawing.Color.White;
            this.lbl_metro_btn_registry.Location = new System.Drawing.Point(434, 207);
            this.lbl_metro_btn_registry.Name = "lbl_metro_btn_registry";
            this.lbl_metro_btn_registry.Size = new System.Drawing.Size(45, 13);
            this.lbl_metro_btn_registry.TabIndex = 24;
            this.lbl_metro_btn_registry.Text = "Registry";
            this.lbl_metro_btn_registry.Click += new System.EventHandler(this.lbl_metro_btn_registry_Click);
            this.lbl_metro_btn_registry.MouseLeave += new System.EventHandler(this.lbl_metro_btn_registry_MouseLeave);
            this.lbl_metro_btn_registry.MouseHover += new System.EventHandler(this.lbl_metro_btn_registry_MouseHover);
            // 
            // metro_button_backup
            // 
            this.metro_button_backup.BackgroundImage = global::BrimeLor.Properties.Resources.metro_style_backup;
            this.metro_button_backup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metro_button_backup.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.metro_button_backup.Location = new System.Drawing.Point(577, 156);
            this.metro_button_backup.Name = "metro_button_backup";
            this.metro_button_backup.Size = new System.Drawing.Size(68, 68);
            this.metro_button_backup.TabIndex = 23;
            this.metro_button_backup.TabStop = false;
            this.metro_button_backup.Click += new System.EventHandler(this.metro_button_backup_Click);
            this.metro_button_backup.MouseLeave += new System.EventHandler(this.metro_button_backup_MouseLeave);
            this.metro_button_backup.MouseHover += new System.EventHandler(this.metro_button_backup_MouseHover);
            // 
            // metro_btn_tools
            // 
            this.metro_btn_tools.BackgroundImage = global::BrimeLor.Properties.Resources.System_optimize;
            this.metro_btn_tools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metro_btn_tools.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.metro_btn_tools.Location = new System.Drawing.Point(504, 156);
            this.metro_btn_tools.Name = "metro_btn_tools";
            this.metro_btn_tools.Size = new System.Drawing.Size(68, 68);
            this.metro_btn_tools.TabIndex = 22;
            this.metro_btn_tools.TabStop = false;
            this.metro_btn_tools.Click += new System.EventHandler(this.metro_btn_tools_Click);
            this.metro_btn_tools.MouseLeave += new System.EventHandler(this.metro_btn_tools_MouseLeave);
            this.metro_btn_tools.MouseHover += new System.EventHandler(this.metro_btn_tools_MouseHover);
            // 
            // metro_button_registry
            // 
            this.metro_button_registry.BackgroundImage = global::BrimeLor.Properties.Resources.metro_registry;
            this.metro_button_registry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metro_button_registry.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.metro_button_registry.Location = new System.Drawing.Point(432, 156);
            this.metro_button_registry.Name = "metro_button_registry";
            this.metro_button_registry.Size = new System.Drawing.Size(68, 68);
            this.metro_button_registry.TabIndex = 21;
            this.metro_button_registry.TabStop = false;
            this.metro_button_registry.Click += new System.EventHandler(this.metro_button_registry_Click);
            this.metro_button_registry.MouseLeave += new System.EventHandler(this.metro_button_registry_MouseLeave);
            this.metro_button_registry.MouseHover += new System.EventHandler(this.metro_button_registry_MouseHover);
            // 
            // issus_path
            // 
            this.issus_path.BackColor = System.Drawing.Color.White;
            this.issus_path.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.issus_path.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.issus_path.Location = new System.Drawing.Point(76, 102);
            this.issus_path.Name = "issus_path";
            this.issus_path.Size = new System.Drawing.Size(230, 15);
            this.issus_path.TabIndex = 19;
            this.issus_path.Text = "Issues Found";
            this.issus_path.Click += new System.EventHandler(this.issus_path_Click);
            // 
            // lbl_fix_it
            // 
            this.lbl_fix_it.AutoSize = true;
            this.lbl_fix_it.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(191)))), ((int)(((byte)(29)))));
            this.lbl_fix_it.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_fix_it.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fix_it.ForeColor = System.Drawing.Color.White;
            this.lbl_fix_it.Location = new System.Drawing.Point(357, 91);
            this.lbl_fix_it.Name = "lbl_fix_it";
            this.lbl_fix_it.Size = new System.Drawing.Size(34, 19);
            this.lbl_fix_it.TabIndex = 18;
            this.lbl_fix_it.Text = "FIX";
            this.lbl_fix_it.Click += new System.EventHandler(this.lbl_fix_it_Click);
            this.lbl_fix_it.MouseLeave += new System.EventHandler(this.lbl_fix_it_MouseLeave);
            this.lbl_fix_it.MouseHover += new System.EventHandler(this.lbl_fix_it_MouseHover);
            // 
            // pic_fix_it
            // 
            this.pic_fix_it.BackgroundImage = global::BrimeLor.Properties.Resources.metro_fix_it;
            this.pic_fix_it.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_fix_it.Location = new System.Drawing.Point(333, 85);
            this.pic_fix_it.Name = "pic_fix_it";
            this.pic_fix_it.Size = new System.Drawing.Size(80, 30);
            this.pic_fix_it.TabIndex = 17;
            this.pic_fix_it.TabStop = false;
            this.pic_fix_it.Click += new System.EventHandler(this.pic_fix_it_Click);
            this.pic_fix_it.MouseLeave += new System.EventHandler(this.pic_fix_it_MouseLeave);
            this.pic_fix_it.MouseHover += new System.EventHandler(this.pic_fix_it_MouseHover);
            // 
            // Lbl_status_warning
            // 
            this.Lbl_status_warning.AutoSize = true;
            this.Lbl_status_warning.BackColor = System.Drawing.Color.White;
            this.Lbl_status_warning.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_status_warning.ForeColor = System.Drawing.Color.Crimson;
            this.Lbl_status_warning.Location = new System.Drawing.Point(74, 84);
            this.Lbl_status_warning.Name = "Lbl_status_warning";
            this.Lbl_status_warning.Size = new System.Drawing.Size(214, 15);
            this.Lbl_status_warning.TabIndex = 16;
            this.Lbl_status_warning.Text = "An instant clean up is recommended";
            // 
            // issu_pic_main
            // 
            this.issu_pic_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.issu_pic_main.Image = global::BrimeLor.Properties.Resources._1561;
            this.issu_pic_main.Location = new System.Drawing.Point(21, 77);
            this.issu_pic_main.Name = "issu_pic_main";
            this.issu_pic_main.Size = new System.Drawing.Size(50, 50);
            this.issu_pic_main.TabIndex = 15;
            this.issu_pic_main.TabStop = false;
            // 
            // lbl_new_features
            // 
            this.lbl_new_features.AutoSize = true;
            this.lbl_new_features.BackColor = System.Drawing.Color.White;
            this.lbl_new_features.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_new_features.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_new_features.Location = new System.Drawing.Point(431, 126);
            this.lbl_new_features.Name = "lbl_new_features";
            this.lbl_new_features.Size = new System.Drawing.Size(103, 16);
            this.lbl_new_features.TabIndex = 14;
            this.lbl_new_features.Text = "New Features :";
            // 
            // Lbl__upgrade_faster
            // 
            this.Lbl__upgrade_faster.AutoSize = true;
            this.Lbl__upgrade_faster.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(152)))), ((int)(((byte)(15)))));
            this.Lbl__upgrade_faster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl__upgrade_faster.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl__upgrade_faster.ForeColor = System.Drawing.Color.White;
            this.Lbl__upgrade_faster.Location = new System.Drawing.Point(485, 81);
            this.Lbl__upgrade_faster.Name = "Lbl__upgrade_faster";
            this.Lbl__upgrade_faster.Size = new System.Drawing.Size(108, 15);
            this.Lbl__upgrade_faster.TabIndex = 13;
            this.Lbl__upgrade_faster.Text = "Faster And More Secure";
            this.Lbl__upgrade_faster.Click += new System.EventHandler(this.Lbl__upgrade_faster_Click);
            this.Lbl__upgrade_faster.MouseLeave += new System.EventHandler(this.Lbl__upgrade_faster_MouseLeave);
            this.Lbl__upgrade_faster.MouseHover += new System.EventHandler(this.Lbl__upgrade_faster_MouseHover);
            // 
            // lbl_Upgrade_button
            // 
            this.lbl_Upgrade_button.AutoSize = true;
            this.lbl_Upgrade_button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(152)))), ((int)(((byte)(15)))));
            this.lbl_Upgrade_button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Upgrade_button.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Upgrade_button.ForeColor = System.Drawing.Color.White;
            this.lbl_Upgrade_button.Location = new System.Drawing.Point(483, 65);
            this.lbl_Upgrade_button.Name = "lbl_Upgrade_button";
            this.lbl_Upgrade_button.Size = new System.Drawing.Size(145, 15);
            this.lbl_Upgrade_button.TabIndex = 12;
            this.lbl_Upgrade_button.Text = "Upgrade To New Version";
            this.lbl_Upgrade_button.Click += new System.EventHandler(this.lbl_Upgrade_button_Click);
            this.lbl_Upgrade_button.MouseLeave += new System.EventHandler(this.lbl_Upgrade_button_MouseLeave);
            this.lbl_Upgrade_button.MouseHover += new System.EventHandler(this.lbl_Upgrade_button_MouseHover);
            // 
            // pic_box_upgrade
            // 
            this.pic_box_upgrade.BackgroundImage = global::BrimeLor.Properties.Resources.upgrade_button;
            this.pic_box_upgrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_box_upgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_box_upgrade.Location = new System.Drawing.Point(444, 60);
            this.pic_box_upgrade.Name = "pic_box_upgrade";
            this.pic_box_upgrade.Size = new System.Drawing.Size(189, 41);
            this.pic_box_upgrade.TabIndex = 11;
            this.pic_box_upgrade.TabStop = false;
            this.pic_box_upgrade.Click += new System.EventHandler(this.pic_box_upgrade_Click);
            this.pic_box_upgrade.MouseLeave += new System.EventHandler(this.pic_box_upgrade_MouseLeave);
            this.pic_box_upgrade.MouseHover += new System.EventHandler(this.pic_box_upgrade_MouseHover);
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.BackColor = System.Drawing.Color.White;
            this.lbl_version.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_version.Location = new System.Drawing.Point(66, 41);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(70, 14);
            this.lbl_version.TabIndex = 10;
            this.lbl_version.Text = "version 1.3.1";
            // 
            // lbl_pure_optimizer
            // 
            this.lbl_pure_optimizer.AutoSize = true;
            this.lbl_pure_optimizer.BackColor = System.Drawing.Color.White;
            this.lbl_pure_optimizer.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pure_optimizer.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl_pure_optimizer.Location = new System.Drawing.Point(62, 16);
            this.lbl_pure_optimizer.Name = "lbl_pure_optimizer";
            this.lbl_pure_optimizer.Size = new System.Drawing.Size(121, 23);
            this.lbl_pure_optimizer.TabIndex = 9;
            this.lbl_pure_optimizer.Text = "Pure Optimizer";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImage = global::BrimeLor.Properties.Resources.Logo_Icon;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(20, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::BrimeLor.Properties.Resources.metro_header;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(5, 10);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 50);
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // lbl_setting
            // 
            this.lbl_setting.AutoSize = true;
            this.lbl_setting.BackColor = System.Drawing.Color.White;
            this.lbl_setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_setting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_setting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(104)))), ((int)(((byte)(104)))));
            this.lbl_setting.Location = new System.Drawing.Point(474, 14);
            this.lbl_setting.Name = "lbl_setting";
            this.lbl_setting.Size = new System.Drawing.Size(47, 14);
            this.lbl_setting.TabIndex = 6;
            this.lbl_setting.Text = "Register";
            this.lbl_setting.Click += new System.EventHandler(this.lbl_setting_Click);
            this.lbl_setting.MouseLeave += new System.EventHandler(this.lbl_setting_MouseLeave);
            this.lbl_setting.MouseHover += new System.EventHandler(this.lbl_setting_MouseHover);
            // 
            // pic_seeting
            // 
            this.pic_seeting.BackColor = System.Drawing.Color.White;
            this.pic_seeting.BackgroundImage = global::BrimeLor.Properties.Resources.metro_seeting;
            this.pic_seeting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_seeting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_seeting.Location = new System.Drawing.Point(458, 13);
            this.pic_seeting.Name = "pic_seeting";
            this.pic_seeting.Size = new System.Drawing.Size(15, 15);
            this.pic_seeting.TabIndex = 5;
            this.pic_seeting.TabStop = false;
            this.pic_seeting.Click += new System.EventHandler(this.pic_seeting_Click);
            this.pic_seeting.MouseLeave += new System.EventHandler(this.pic_seeting_MouseLeave);
            this.pic_seeting.MouseHover += new System.EventHandler(this.pic_seeting_MouseHover);
            // 
            // pic_help
            // 
            this.pic_help.BackColor = System.Drawing.Color.White;
            this.pic_help.BackgroundImage = global::BrimeLor.Properties.Resources.metro_help;
            this.pic_help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_help.Location = new System.Drawing.Point(523, 14);
            this.pic_help.Name = "pic_help";
            this.pic_help.Size = new System.Drawing.Size(15, 15);
            this.pic_help.TabIndex = 4;
            this.pic_help.TabStop = false;
            this.pic_help.Click += new System.EventHandler(this.pic_help_Click);
            this.pic_help.MouseLeave += new System.EventHandler(this.pic_help_MouseLeave);
            this.pic_help.MouseHover += new System.EventHandler(this.pic_help_MouseHover);
            // 
            // lbl_under_line
            // 
            this.lbl_under_line.AutoSize = true;
            this.lbl_under_line.BackColor = System.Drawing.Color.White;
            this.lbl_under_line.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_under_line.ForeColor = System.Drawing.Color.Gray;
            this.lbl_under_line.Location = new System.Drawing.Point(511, 12);
            this.lbl_under_line.Name = "lbl_under_line";
            this.lbl_under_line.Size = new System.Drawing.Size(11, 16);
            this.lbl_under_line.TabIndex = 3;
            this.lbl_under_line.Text = "|";
            // 
            // lbl_help
            // 
            this.lbl_help.AutoSize = true;
            this.lbl_help.BackColor = System.Drawing.Color.White;
            this.lbl_help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_help.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_help.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(104)))), ((int)(((byte)(104)))));
            this.lbl_help.Location = new System.Drawing.Point(540, 15);
            this.lbl_help.Name = "lbl_help";
            this.lbl_help.Size = new System.Drawing.Size(28, 14);
            this.lbl_help.TabIndex = 2;
            this.lbl_help.Text = "Help";
            this.lbl_help.Click += new System.EventHandler(this.lbl_help_Click);
            this.lbl_help.MouseLeave += new System.EventHandler(this.lbl_help_MouseLeave);
            this.lbl_help.MouseHover += new System.EventHandler(this.lbl_help_MouseHover);
            // 
            // pic_box_minimize
            // 
            this.pic_box_minimize.BackColor = System.Drawing.Color.White;
            this.pic_box_minimize.BackgroundImage = global::BrimeLor.Properties.Resources.minimize_button;
            this.pic_box_minimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_box_minimize.Location = new System.Drawing.Point(607, 9);
            this.pic_box_minimize.Name = "pic_box_minimize";
            this.pic_box_minimize.Size = new System.Drawing.Size(20, 20);
            this.pic_box_minimize.TabIndex = 1;
            this.pic_box_minimize.TabStop = false;
            this.pic_box_minimize.Click += new System.EventHandler(this.pic_box_minimize_Click);
            this.pic_box_minimize.MouseLeave += new System.EventHandler(this.pic_box_minimize_MouseLeave);
            this.pic_box_minimize.MouseHover += new System.EventHandler(this.pic_box_minimize_MouseHover);
            // 
            // pic_box_close
            // 
            this.pic_box_close.BackColor = System.Drawing.Color.White;
            this.pic_box_close.BackgroundImage = global::BrimeLor.Properties.Resources.metro_style_close;
            this.pic_box_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_box_close.Location = new System.Drawing.Point(627, 9);
            this.pic_box_close.Name = "pic_box_close";
            this.pic_box_close.Size = new System.Drawing.Size(20, 20);
            this.pic_box_close.TabIndex = 0;
            this.pic_box_close.TabStop = false;
            this.pic_box_close.Click += new System.EventHandler(this.pic_box_close_Click);
            this.pic_box_close.MouseLeave += new System.EventHandler(this.pic_box_close_MouseLeave);
            this.pic_box_close.MouseHover += new System.EventHandler(this.pic_box_close_MouseHover);
            // 
            // bck_temp_int
            // 
            this.bck_temp_int.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_temp_int_DoWork);
            this.bck_temp_int.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_temp_int_RunWorkerCompleted);
            // 
            // bck_temp
            // 
            this.bck_temp.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_temp_DoWork);
            this.bck_temp.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_temp_RunWorkerCompleted);
            // 
            // bck_prefetch
            // 
            this.bck_prefetch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_prefetch_DoWork);
            this.bck_prefetch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_prefetch_RunWorkerCompleted);
            // 
            // bck_log
            // 
            this.bck_log.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_log_DoWork);
            this.bck_log.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_log_RunWorkerCompleted);
            // 
            // bck_thumb
            // 
            this.bck_thumb.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bck_thumb_DoWork);
            this.bck_thumb.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bck_thumb_RunWorkerCompleted);
            // 
            // trial_period_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(673, 452);
            this.Controls.Add(this.plnl_vista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "trial_period_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pure Optimizer";
            this.Load += new System.EventHandler(this.trial_period_form_Load);
            this.plnl_vista.ResumeLayout(false);
            this.pnl_dashboard.ResumeLayout(false);
            this.pnl_dashboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_btn_cancel)).EndInit();
            this.issu_pnl_thumb.ResumeLayout(false);
            this.issu_pnl_thumb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_tuumb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.issu_pnl_log.ResumeLayout(false);
            this.issu_pnl_log.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.issu_pnl_prefetch.ResumeLayout(false);
            this.issu_pnl_prefetch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_prefetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.issu_pnl_temp.ResumeLayout(false);
            this.issu_pnl_temp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.issu_pnl_temp_int.ResumeLayout(false);
            this.issu_pnl_temp_int.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_temp_int)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_btn_recovery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_btn_restore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_btn_maintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_button_backup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_btn_tools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metro_button_registry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_fix_it)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.issu_pic_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_upgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_seeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_minimize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_close)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
