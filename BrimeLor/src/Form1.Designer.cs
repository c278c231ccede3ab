namespace BrimeLor
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.pnl_header = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_clean_up = new System.Windows.Forms.Button();
            this.btn_one_click = new System.Windows.Forms.Button();
            this.btn_internet = new System.Windows.Forms.Button();
            this.btn_maintenance = new System.Windows.Forms.Button();
            this.btn_website_block = new System.Windows.Forms.Button();
            this.btn_master_password = new System.Windows.Forms.Button();
            this.pnl_clean_dashboard = new System.Windows.Forms.Panel();
            this.pnl_header.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_header
            // 
            this.pnl_header.BackgroundImage = global::BrimeLor.Properties.Resources.metro_header;
            this.pnl_header.Controls.AddRange(new System.Windows.Forms.Control[] { this.btn_clean_up, this.btn_one_click, this.btn_internet, this.btn_maintenance, this.btn_website_block, this.btn_master_password });
            this.pnl_header.Location = new System.Drawing.Point(0, 0);
            this.pnl_header.Name = "pnl_header";
            this.pnl_header.Padding = new System.Windows.Forms.Padding(10, 45, 10, 0);
            this.pnl_header.Size = new System.Drawing.Size(897, 129);
            // 
            // header buttons
            // 
            this.btn_clean_up.Name = "btn_clean_up";
            this.btn_clean_up.Size = new System.Drawing.Size(140, 40);
            this.btn_clean_up.Text = "Clean Up";
            this.btn_clean_up.Click += new System.EventHandler(this.btn_clean_up_Click);
            this.btn_one_click.Name = "btn_one_click";
            this.btn_one_click.Size = new System.Drawing.Size(140, 40);
            this.btn_one_click.Text = "1-Click Optimizer";
            this.btn_one_click.Click += new System.EventHandler(this.btn_one_click_Click);
            this.btn_internet.Name = "btn_internet";
            this.btn_internet.Size = new System.Drawing.Size(140, 40);
            this.btn_internet.Text = "Internet Optimization";
            this.btn_internet.Click += new System.EventHandler(this.btn_internet_Click);
            this.btn_maintenance.Name = "btn_maintenance";
            this.btn_maintenance.Size = new System.Drawing.Size(140, 40);
            this.btn_maintenance.Text = "Maintenance";
            this.btn_maintenance.Click += new System.EventHandler(this.btn_maintenance_Click);
            this.btn_website_block.Name = "btn_website_block";
            this.btn_website_block.Size = new System.Drawing.Size(140, 40);
            this.btn_website_block.Text = "Website Block";
            this.btn_website_block.Click += new System.EventHandler(this.btn_website_block_Click);
            this.btn_master_password.Name = "btn_master_password";
            this.btn_master_password.Size = new System.Drawing.Size(140, 40);
            this.btn_master_password.Text = "Master Password";
            this.btn_master_password.Click += new System.EventHandler(this.btn_master_password_Click);
            // 
            // pnl_clean_dashboard
            // 
            this.pnl_clean_dashboard.Location = new System.Drawing.Point(0, 129);
            this.pnl_clean_dashboard.Name = "pnl_clean_dashboard";
            this.pnl_clean_dashboard.Size = new System.Drawing.Size(897, 429);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(897, 558);
            this.Controls.Add(this.pnl_clean_dashboard);
            this.Controls.Add(this.pnl_header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrimeLor";
            this.pnl_header.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.FlowLayoutPanel pnl_header;
        internal System.Windows.Forms.Button btn_clean_up;
        internal System.Windows.Forms.Button btn_one_click;
        internal System.Windows.Forms.Button btn_internet;
        internal System.Windows.Forms.Button btn_maintenance;
        internal System.Windows.Forms.Button btn_website_block;
        internal System.Windows.Forms.Button btn_master_password;
        internal System.Windows.Forms.Panel pnl_clean_dashboard;
    }
}
