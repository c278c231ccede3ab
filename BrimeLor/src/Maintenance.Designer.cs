namespace BrimeLor
{
    partial class Maintenance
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_maintains_dashboard = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_backup = new System.Windows.Forms.Panel();
            this.pnl_undelete_files = new System.Windows.Forms.Panel();
            this.pnl_computer_recover = new System.Windows.Forms.Panel();
            this.pnl_restore = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_line2 = new System.Windows.Forms.Label();
            this.lbl_line1 = new System.Windows.Forms.Label();
            this.lbl_subject = new System.Windows.Forms.Label();
            this.panel_maintains_dashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_maintains_dashboard
            // 
            this.panel_maintains_dashboard.BackgroundImage = global::BrimeLor.Properties.Resources.maintains_back_dashboard;
            this.panel_maintains_dashboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel_maintains_dashboard.Controls.Add(this.button1);
            this.panel_maintains_dashboard.Controls.Add(this.pictureBox1);
            this.panel_maintains_dashboard.Controls.Add(this.groupBox1);
            this.panel_maintains_dashboard.Controls.Add(this.label1);
            this.panel_maintains_dashboard.Controls.Add(this.lbl_line2);
            this.panel_maintains_dashboard.Controls.Add(this.lbl_line1);
            this.panel_maintains_dashboard.Controls.Add(this.lbl_subject);
            this.panel_maintains_dashboard.Location = new System.Drawing.Point(32, 22);
            this.panel_maintains_dashboard.Name = "panel_maintains_dashboard";
            this.panel_maintains_dashboard.Size = new System.Drawing.Size(840, 390);
            this.panel_maintains_dashboard.TabIndex = 1;
            this.panel_maintains_dashboard.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(735, 341);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::BrimeLor.Properties.Resources.maintains_icon;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(31, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.pnl_backup);
            this.groupBox1.Controls.Add(this.pnl_undelete_files);
            this.groupBox1.Controls.Add(this.pnl_computer_recover);
            this.groupBox1.Controls.Add(this.pnl_restore);
            this.groupBox1.Location = new System.Drawing.Point(38, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(785, 228);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tools";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::BrimeLor.Properties.Resources.restart_safemode_main;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(631, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(139, 152);
            this.panel1.TabIndex = 6;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel1.MouseHover += new System.EventHandler(this.panel1_MouseHover);
            // 
            // pnl_backup
            // 
            this.pnl_backup.BackgroundImage = global::BrimeLor.Properties.Resources.backup_main;
            this.pnl_backup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_backup.Location = new System.Drawing.Point(324, 30);
            this.pnl_backup.Name = "pnl_backup";
            this.pnl_backup.Size = new System.Drawing.Size(139, 152);
            this.pnl_backup.TabIndex = 3;
            this.pnl_backup.Click += new System.EventHandler(this.pnl_backup_Click);
            this.pnl_backup.MouseLeave += new System.EventHandler(this.pnl_backup_MouseLeave);
            this.pnl_backup.MouseHover += new System.EventHandler(this.pnl_backup_MouseHover);
            // 
            // pnl_undelete_files
            // 
            this.pnl_undelete_files.BackgroundImage = global::BrimeLor.Properties.Resources.deletefile_option;
            this.pnl_undelete_files.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_undelete_files.Location = new System.Drawing.Point(478, 30);
            this.pnl_undelete_files.Name = "pnl_undelete_files";
            this.pnl_undelete_files.Size = new System.Drawing.Size(139, 152);
            this.pnl_undelete_files.TabIndex = 5;
            this.pnl_undelete_files.Click += new System.EventHandler(this.pnl_undelete_files_Click);
            this.pnl_undelete_files.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_undelete_files_Paint);
            this.pnl_undelete_files.MouseLeave += new System.EventHandler(this.pnl_undelete_files_MouseLeave);
            this.pnl_undelete_files.MouseHover += new System.EventHandler(this.pnl_undelete_files_MouseHover);
            // 
            // pnl_computer_recover
            // 
            this.pnl_computer_recover.BackgroundImage = global::BrimeLor.Properties.Resources.computer_restore;
            this.pnl_computer_recover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_computer_recover.Location = new System.Drawing.Point(168, 29);
            this.pnl_computer_recover.Name = "pnl_computer_recover";
            this.pnl_computer_recover.Size = new System.Drawing.Size(139, 152);
            this.pnl_computer_recover.TabIndex = 4;
            this.pnl_computer_recover.Click += new System.EventHandler(this.pnl_computer_recover_Click);
            this.pnl_computer_recover.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_computer_recover_Paint_1);
            this.pnl_computer_recover.MouseLeave += new System.EventHandler(this.pnl_computer_recover_MouseLeave);
            this.pnl_computer_recover.MouseHover += new System.EventHandler(this.pnl_computer_recover_MouseHover);
            // 
            // pnl_restore
            // 
            this.pnl_restore.BackgroundImage = global::BrimeLor.Properties.Resources.maintains_main;
            this.pnl_restore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_restore.Location = new System.Drawing.Point(13, 29);
            this.pnl_restore.Name = "pnl_restore";
            this.pnl_restore.Size = new System.Drawing.Size(139, 152);
            this.pnl_restore.TabIndex = 2;
            this.pnl_restore.Click += new System.EventHandler(this.pnl_restore_Click);
            this.pnl_restore.MouseLeave += new System.EventHandler(this.pnl_restore_MouseLeave);
            this.pnl_restore.MouseHover += new System.EventHandler(this.pnl_restore_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            this.label1.Location = new System.Drawing.Point(73, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 19);
            this.label1.TabIndex = 5;
            this.label1.Text = "Maintenance your pc";
            // 
            // lbl_line2
            // 
            this.lbl_line2.AutoSize = true;
            this.lbl_line2.Location = new System.Drawing.Point(114, 355);
            this.lbl_line2.Name = "lbl_line2";
            this.lbl_line2.Size = new System.Drawing.Size(437, 13);
            this.lbl_line2.TabIndex = 4;
            this.lbl_line2.Text = "You can use a restore point to restore your computer\'s system files to an earlier" +
    " point in time.";
            // 
            // lbl_line1
            // 
            this.lbl_line1.AutoSize = true;
            this.lbl_line1.Location = new System.Drawing.Point(113, 332);
            this.lbl_line1.Name = "lbl_line1";
            this.lbl_line1.Size = new System.Drawing.Size(391, 13);
            this.lbl_line1.TabIndex = 3;
            this.lbl_line1.Text = "A restore point is a representation of a stored state of your computer\'s system f" +
    "iles.";
            // 
            // lbl_subject
            // 
            this.lbl_subject.AutoSize = true;
            this.lbl_subject.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_subject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(193)))));
            this.lbl_subject.Location = new System.Drawing.Point(99, 307);
            this.lbl_subject.Name = "lbl_subject";
            this.lbl_subject.Size = new System.Drawing.Size(139, 16);
            this.lbl_subject.TabIndex = 2;
            this.lbl_subject.Text = "Create Restore Point";
            this.lbl_subject.Click += new System.EventHandler(this.lbl_subject_Click);
            // 
            // Maintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::BrimeLor.Properties.Resources.ESS_Bone_White_292x378px32;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(899, 429);
            this.Controls.Add(this.panel_maintains_dashboard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(-2, 128);
            this.Name = "Maintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Maintenance";
            this.Load += new System.EventHandler(this.Maintenance_Load);
            this.panel_maintains_dashboard.ResumeLayout(false);
            this.panel_maintains_dashboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel_maintains_dashboard;
        private System.Windows.Forms.Label lbl_subject;
        private System.Windows.Forms.Label lbl_line2;
        private System.Windows.Forms.Label lbl_line1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnl_backup;
        private System.Windows.Forms.Panel pnl_undelete_files;
        private System.Windows.Forms.Panel pnl_computer_recover;
        private System.Windows.Forms.Panel pnl_restore;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
    }
}
