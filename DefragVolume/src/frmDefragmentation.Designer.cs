namespace DefragVolume
{
    public partial class frmDefragmentation
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDefragmentation));
            Panel3 = new System.Windows.Forms.Panel();
            lbl1 = new System.Windows.Forms.Label();
            lblStatus = new System.Windows.Forms.Label();
            btnAnalyze = new System.Windows.Forms.Button();
            btnDefragment = new System.Windows.Forms.Button();
            Panel1 = new System.Windows.Forms.Panel();
            Panel2 = new System.Windows.Forms.Panel();
            ListView1 = new System.Windows.Forms.ListView();
            ImageList1 = new System.Windows.Forms.ImageList(components);
            StatusStrip1 = new System.Windows.Forms.StatusStrip();
            setstatus = new System.Windows.Forms.ToolStripStatusLabel();
            ProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            Timer1 = new System.Windows.Forms.Timer(components);
            btnClose = new System.Windows.Forms.Button();
            btnViewReport = new System.Windows.Forms.Button();
            Label3 = new System.Windows.Forms.Label();
            Panel4 = new System.Windows.Forms.Panel();
            Label1 = new System.Windows.Forms.Label();
            Panel3.SuspendLayout();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            StatusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // Panel3
            // 
            Panel3.AutoScroll = true;
            Panel3.BackColor = System.Drawing.Color.White;
            Panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel3.Controls.Add(lbl1);
            Panel3.Controls.Add(lblStatus);
            Panel3.ForeColor = System.Drawing.Color.White;
            Panel3.Location = new System.Drawing.Point(166, 274);
            Panel3.Margin = new System.Windows.Forms.Padding(4);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(544, 128);
            Panel3.TabIndex = 5;
            // 
            // lbl1
            // 
            lbl1.AutoSize = true;
            lbl1.ForeColor = System.Drawing.Color.White;
            lbl1.Location = new System.Drawing.Point(5, 7);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(0, 16);
            lbl1.TabIndex = 1;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.ForeColor = System.Drawing.Color.Black;
            lblStatus.Location = new System.Drawing.Point(5, 7);
            lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(0, 16);
            lblStatus.TabIndex = 0;
            // 
            // btnAnalyze
            // 
            btnAnalyze.Image = (System.Drawing.Image)resources.GetObject("btnAnalyze.Image");
            btnAnalyze.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAnalyze.Location = new System.Drawing.Point(169, 238);
            btnAnalyze.Margin = new System.Windows.Forms.Padding(4);
            btnAnalyze.Name = "btnAnalyze";
            btnAnalyze.Size = new System.Drawing.Size(109, 25);
            btnAnalyze.TabIndex = 6;
            btnAnalyze.Text = "Analyze";
            btnAnalyze.UseVisualStyleBackColor = true;
            btnAnalyze.Click += btnAnalyze_Click;
            // 
            // btnDefragment
            // 
            btnDefragment.Image = (System.Drawing.Image)resources.GetObject("btnDefragment.Image");
            btnDefragment.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDefragment.Location = new System.Drawing.Point(282, 238);
            btnDefragment.Margin = new System.Windows.Forms.Padding(4);
            btnDefragment.Name = "btnDefragment";
            btnDefragment.Size = new System.Drawing.Size(109, 25);
            btnDefragment.TabIndex = 7;
            btnDefragment.Text = "Defrag";
            btnDefragment.UseVisualStyleBackColor = true;
            btnDefragment.Click += btnDefragment_Click;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(Panel2);
            Panel1.Location = new System.Drawing.Point(166, 38);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(545, 193);
            Panel1.TabIndex = 8;
            // 
            // Panel2
            // 
            Panel2.BackgroundImage = DefragVolume.My.Resources.Resources.Background_Off_White;
            Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel2.Controls.Add(ListView1);
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Margin = new System.Windows.Forms.Padding(5);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(543, 191);
            Panel2.TabIndex = 3;
            // 
            // ListView1
            // 
            ListView1.BackColor = System.Drawing.Color.White;
            ListView1.ForeColor = System.Drawing.Color.Black;
            ListView1.FullRowSelect = true;
            ListView1.GridLines = true;
            ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            ListView1.Location = new System.Drawing.Point(0, 19);
            ListView1.Margin = new System.Windows.Forms.Padding(4);
            ListView1.MultiSelect = false;
            ListView1.Name = "ListView1";
            ListView1.Size = new System.Drawing.Size(542, 173);
            ListView1.SmallImageList = ImageList1;
            ListView1.TabIndex = 0;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = System.Windows.Forms.View.Details;
            ListView1.SelectedIndexChanged += ListView1_SelectedIndexChanged;
            // 
            // ImageList1
            // 
            ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
            ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            ImageList1.Images.SetKeyName(0, "1367580822_Hard Disk.ico");
            // 
            // StatusStrip1
            // 
            StatusStrip1.BackColor = System.Drawing.Color.Honeydew;
            StatusStrip1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { setstatus, ProgressBar1 });
            StatusStrip1.Location = new System.Drawing.Point(0, 415);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            StatusStrip1.Size = new System.Drawing.Size(722, 22);
            StatusStrip1.TabIndex = 10;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // setstatus
            // 
            setstatus.Name = "setstatus";
            setstatus.Size = new System.Drawing.Size(0, 17);
            // 
            // ProgressBar1
            // 
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // Timer1
            // 
            Timer1.Interval = 1000;
            Timer1.Tick += Timer1_Tick;
            // 
            // btnClose
            // 
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnClose.Location = new System.Drawing.Point(508, 238);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(109, 25);
            btnClose.TabIndex = 11;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // btnViewReport
            // 
            btnViewReport.Image = (System.Drawing.Image)resources.GetObject("btnViewReport.Image");
            btnViewReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnViewReport.Location = new System.Drawing.Point(395, 238);
            btnViewReport.Margin = new System.Windows.Forms.Padding(4);
            btnViewReport.Name = "btnViewReport";
            btnViewReport.Size = new System.Drawing.Size(109, 25);
            btnViewReport.TabIndex = 12;
            btnViewReport.Text = "Report";
            btnViewReport.UseVisualStyleBackColor = true;
            btnViewReport.Click += btnViewReport_Click;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BackColor = System.Drawing.Color.Transparent;
            Label3.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label3.ForeColor = System.Drawing.Color.Black;
            Label3.Location = new System.Drawing.Point(161, 7);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(248, 23);
            Label3.TabIndex = 14;
            Label3.Text = "Disk Defragmentation";
            // 
            // Panel4
            // 
            Panel4.BackColor = System.Drawing.Color.Transparent;
            Panel4.BackgroundImage = (System.Drawing.Image)resources.GetObject("Panel4.BackgroundImage");
            Panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Panel4.Location = new System.Drawing.Point(11, 1);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(143, 136);
            Panel4.TabIndex = 15;
            // 
            // Label1
            // 
            Label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label1.Location = new System.Drawing.Point(12, 140);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(143, 262);
            Label1.TabIndex = 16;
            // 
            // frmDefragmentation
            // 
            AcceptButton = btnAnalyze;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(722, 437);
            Controls.Add(Label1);
            Controls.Add(Panel4);
            Controls.Add(Label3);
            Controls.Add(btnViewReport);
            Controls.Add(btnClose);
            Controls.Add(StatusStrip1);
            Controls.Add(Panel1);
            Controls.Add(btnDefragment);
            Controls.Add(btnAnalyze);
            Controls.Add(Panel3);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ForeColor = System.Drawing.Color.Black;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            Name = "frmDefragmentation";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Disk Defragmentor";
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.Label lblStatus;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.ListView ListView1;
        internal System.Windows.Forms.Button btnAnalyze;
        internal System.Windows.Forms.Button btnDefragment;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel setstatus;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.Label lbl1;
        internal System.Windows.Forms.Button btnViewReport;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.ImageList ImageList1;
        internal System.Windows.Forms.ToolStripProgressBar ProgressBar1;
        internal System.Windows.Forms.Label Label1;
    }
}
