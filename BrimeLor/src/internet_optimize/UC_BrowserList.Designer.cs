namespace BrimeLor.internet_optimize
{
    partial class UC_BrowserList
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.FLPnlBrowserList = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pic_box_list_browser_name = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.FLPnlBrowserList.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_list_browser_name)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.FLPnlBrowserList);
            this.panel1.Location = new System.Drawing.Point(4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 300);
            this.panel1.TabIndex = 0;
            // 
            // FLPnlBrowserList
            // 
            this.FLPnlBrowserList.AutoScroll = true;
            this.FLPnlBrowserList.BackColor = System.Drawing.Color.White;
            this.FLPnlBrowserList.Controls.Add(this.panel2);
            this.FLPnlBrowserList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLPnlBrowserList.Location = new System.Drawing.Point(2, 2);
            this.FLPnlBrowserList.Name = "FLPnlBrowserList";
            this.FLPnlBrowserList.Size = new System.Drawing.Size(628, 295);
            this.FLPnlBrowserList.TabIndex = 5;
            this.FLPnlBrowserList.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BackgroundImage = global::BrimeLor.Properties.Resources.brouser_details;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.pic_box_list_browser_name);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(554, 58);
            this.panel2.TabIndex = 6;
            this.panel2.Visible = false;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(69, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(375, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "This Cleaner clean your browser history etc,the faster your computer becomes!";
            // 
            // pic_box_list_browser_name
            // 
            this.pic_box_list_browser_name.BackgroundImage = global::BrimeLor.Properties.Resources.download;
            this.pic_box_list_browser_name.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_box_list_browser_name.Location = new System.Drawing.Point(28, 13);
            this.pic_box_list_browser_name.Name = "pic_box_list_browser_name";
            this.pic_box_list_browser_name.Size = new System.Drawing.Size(38, 38);
            this.pic_box_list_browser_name.TabIndex = 5;
            this.pic_box_list_browser_name.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(30, 136, 193);
            this.label1.Location = new System.Drawing.Point(71, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "List of Browsers:";
            // 
            // UC_BrowserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(640, 265);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 30);
            this.button1.Text = "Next";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.Controls.Add(this.button1);
            this.Name = "UC_BrowserList";
            this.Size = new System.Drawing.Size(802, 303);
            this.Load += new System.EventHandler(this.UC_BrowserList_Load);
            this.panel1.ResumeLayout(false);
            this.FLPnlBrowserList.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_box_list_browser_name)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Button button1;
        private System.Windows.Forms.FlowLayoutPanel FLPnlBrowserList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pic_box_list_browser_name;
        private System.Windows.Forms.Label label1;
    }
}
