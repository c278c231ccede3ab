/*
 * A user control that looks up the licence key passed to its constructor in the Activation table
 * and shows the matching licence details. The constructor only stores the key. The Load handler
 * runs a parameterised query, copies the first matching row into string fields, then into the
 * labels, and throws unless the stored status reads as active. The OK button closes the whole
 * application.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    /// <summary>
    /// Confirmation panel shown after activation. It fills the licence details from the Activation
    /// row that matches the key passed to the constructor.
    /// </summary>
    public class msg_reg : UserControl
    {


        /// <summary>
        /// Only the key is stored here, so the database is not queried until the control first
        /// loads.
        /// </summary>
        public msg_reg(string licencekey1)
        {
            // This has to run before Load, because it creates every label and text box that the
            // Load handler writes to, and it also attaches that handler.
            InitializeComponent();

            key = licencekey1;

        }


        /// <summary>
        /// These fields hold the text of the matched row's columns and stay null when no row
        /// matches.
        /// </summary>
        string active_date2;

        string enddate2;

        string name2;

        string processor2;
        string key;

        string isactive2;

        private System.ComponentModel.IContainer components = null;
        private Panel pnl_msg;
        private Label label5;
        private Button Btn_ok;
        private GroupBox groupBox2;
        private Label lbl_pro_txt;
        private Label lbl_e4xpire_txt;
        private Label lbl_activation_txt;
        private Label lbl_name_txt;
        private Label lbl_proc;
        private Label lbl_exp;
        private Label lbl_activ_date;
        private Label lbl_name;
        private Label lbl_lic_txt;
        private Label Lbl_licence;
        private Label lbl_ver_txt;
        private Label lbl_version;
        private Label label6;
        private TextBox text_key;

        private void msg_reg_Load(object sender, EventArgs e)
        {
            // The key goes into the hidden text box, and the query parameter reads it back from
            // there. A null key throws here.
            text_key.Text = key.ToString();
            // The licence database is named by the "Licensing" connection string of the program's settings.
            System.Data.SqlClient.SqlConnection objcon1 = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Licensing"].ConnectionString);
            // If the server cannot be reached, Open throws out of the Load handler, and the labels
            // keep their designer text, such as "Server not found".
            objcon1.Open();
            System.Data.SqlClient.SqlCommand up = new System.Data.SqlClient.SqlCommand("select Activate_date,processer_Id,EndDate,Name,is_active from Activation where Lecense_Key=@key ", objcon1);
            up.Parameters.AddWithValue("@key", text_key.Text);
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(up);
            DataTable tbl = new DataTable();
            // Fill uses the connection that is already open and does not close it, so the Close
            // call below is still needed.
            da.Fill(tbl);

            // Only the first matching row is shown if the key appears more than once.
            if (tbl.Rows.Count > 0)
            {
                // DBNull columns become empty strings through ToString, so the fields are never
                // null once a row exists.
                active_date2 = tbl.Rows[0]["Activate_date"].ToString();
                processor2 = tbl.Rows[0]["processer_Id"].ToString();
                enddate2 = tbl.Rows[0]["EndDate"].ToString();
                name2 = tbl.Rows[0]["Name"].ToString();
                // A bit column reads as "True" or "False", and an integer column as "1" or "0".
                // The later check accepts only "True" and "1".
                isactive2 = tbl.Rows[0]["is_active"].ToString();

            }

            // This is reached only when the query did not throw.
            objcon1.Close();


            // This is null only when no row matched. The labels then keep their designer defaults.
            if (isactive2 != null)
            {
                lbl_lic_txt.Text = isactive2.ToString();
                lbl_name_txt.Text = name2.ToString();
                lbl_activation_txt.Text = active_date2.ToString();
                lbl_e4xpire_txt.Text = enddate2.ToString();
                lbl_pro_txt.Text = processor2.ToString();
            }

            // Only a key that the database holds as active is confirmed: no row, or an inactive
            // one, refuses the activation as a failed connection does.
            if (isactive2 != bool.TrueString && isactive2 != "1")
                throw new InvalidOperationException("the licence database holds no active licence for this key.");
        }


        private void Btn_ok_Click(object sender, EventArgs e)
        {
           
            // This ends the whole application, not just this panel.
            Application.Exit();

        }

        /// <summary>
        /// The components field is never assigned in this class, so only the base disposal runs,
        /// and it disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are built, so the positions and sizes are applied
        /// in one pass when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_msg = new Panel();
            this.text_key = new TextBox();
            this.label5 = new Label();
            this.Btn_ok = new Button();
            this.groupBox2 = new GroupBox();
            this.lbl_pro_txt = new Label();
            this.lbl_e4xpire_txt = new Label();
            this.lbl_activation_txt = new Label();
            this.lbl_name_txt = new Label();
            this.lbl_proc = new Label();
            this.lbl_exp = new Label();
            this.lbl_activ_date = new Label();
            this.lbl_name = new Label();
            this.lbl_lic_txt = new Label();
            this.Lbl_licence = new Label();
            this.lbl_ver_txt = new Label();
            this.lbl_version = new Label();
            this.label6 = new Label();
            this.pnl_msg.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_msg
            // 
            this.pnl_msg.BackColor = Color.Transparent;
            this.pnl_msg.Controls.Add(this.text_key);
            this.pnl_msg.Controls.Add(this.label5);
            this.pnl_msg.Controls.Add(this.Btn_ok);
            this.pnl_msg.Controls.Add(this.groupBox2);
            this.pnl_msg.Controls.Add(this.label6);
            this.pnl_msg.Location = new Point(7, 5);
            this.pnl_msg.Name = "pnl_msg";
            this.pnl_msg.Size = new Size(495, 258);
            this.pnl_msg.TabIndex = 11;
            // 
            // text_key
            // 
            this.text_key.Location = new Point(218, 200);
            this.text_key.Name = "text_key";
            this.text_key.Size = new Size(10, 20);
            this.text_key.TabIndex = 15;
            this.text_key.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.FromArgb(30, 136, 193);
            this.label5.Location = new Point(18, 221);
            this.label5.Name = "label5";
            this.label5.Size = new Size(248, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "Please check your mail for more information\r\n";
            // 
            // Btn_ok
            // 
            this.Btn_ok.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_ok.ForeColor = Color.FromArgb(64, 64, 64);
            this.Btn_ok.Location = new Point(375, 217);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new Size(62, 23);
            this.Btn_ok.TabIndex = 4;
            this.Btn_ok.Text = "OK";
            this.Btn_ok.UseVisualStyleBackColor = true;
            this.Btn_ok.Click += new EventHandler(this.Btn_ok_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_pro_txt);
            this.groupBox2.Controls.Add(this.lbl_e4xpire_txt);
            this.groupBox2.Controls.Add(this.lbl_activation_txt);
            this.groupBox2.Controls.Add(this.lbl_name_txt);
            this.groupBox2.Controls.Add(this.lbl_proc);
            this.groupBox2.Controls.Add(this.lbl_exp);
            this.groupBox2.Controls.Add(this.lbl_activ_date);
            this.groupBox2.Controls.Add(this.lbl_name);
            this.groupBox2.Controls.Add(this.lbl_lic_txt);
            this.groupBox2.Controls.Add(this.Lbl_licence);
            this.groupBox2.Controls.Add(this.lbl_ver_txt);
            this.groupBox2.Controls.Add(this.lbl_version);
            this.groupBox2.Location = new Point(9, 47);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(460, 153);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // lbl_pro_txt
            // 
            this.lbl_pro_txt.AutoSize = true;
            this.lbl_pro_txt.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pro_txt.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_pro_txt.Location = new Point(305, 124);
            this.lbl_pro_txt.Name = "lbl_pro_txt";
            this.lbl_pro_txt.Size = new Size(96, 15);
            this.lbl_pro_txt.TabIndex = 13;
            this.lbl_pro_txt.Text = "Server not found";
            // 
            // lbl_e4xpire_txt
            // 
            this.lbl_e4xpire_txt.AutoSize = true;
            this.lbl_e4xpire_txt.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_e4xpire_txt.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_e4xpire_txt.Location = new Point(319, 89);
            this.lbl_e4xpire_txt.Name = "lbl_e4xpire_txt";
            this.lbl_e4xpire_txt.Size = new Size(97, 15);
            this.lbl_e4xpire_txt.TabIndex = 12;
            this.lbl_e4xpire_txt.Text = "Srver Not Found";
            // 
            // lbl_activation_txt
            // 
            this.lbl_activation_txt.AutoSize = true;
            this.lbl_activation_txt.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_activation_txt.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_activation_txt.Location = new Point(318, 54);
            this.lbl_activation_txt.Name = "lbl_activation_txt";
            this.lbl_activation_txt.Size = new Size(97, 15);
            this.lbl_activation_txt.TabIndex = 11;
            this.lbl_activation_txt.Text = "Srver Not Found";
            // 
            // lbl_name_txt
            // 
            this.lbl_name_txt.AutoSize = true;
            this.lbl_name_txt.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name_txt.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_name_txt.Location = new Point(267, 24);
            this.lbl_name_txt.Name = "lbl_name_txt";
            this.lbl_name_txt.Size = new Size(98, 15);
            this.lbl_name_txt.TabIndex = 10;
            this.lbl_name_txt.Text = "Server Not found";
            // 
            // lbl_proc
            // 
            this.lbl_proc.AutoSize = true;
            this.lbl_proc.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_proc.ForeColor = Color.FromArgb(30, 136, 193);
            this.lbl_proc.Location = new Point(220, 124);
            this.lbl_proc.Name = "lbl_proc";
            this.lbl_proc.Size = new Size(84, 15);
            this.lbl_proc.TabIndex = 9;
            this.lbl_proc.Text = "Processor ID:";
            // 
            // lbl_exp
            // 
            this.lbl_exp.AutoSize = true;
            this.lbl_exp.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_exp.ForeColor = Color.FromArgb(30, 136, 193);
            this.lbl_exp.Location = new Point(220, 89);
            this.lbl_exp.Name = "lbl_exp";
            this.lbl_exp.Size = new Size(96, 15);
            this.lbl_exp.TabIndex = 8;
            this.lbl_exp.Text = "Expiration Date:";
            // 
            // lbl_activ_date
            // 
            this.lbl_activ_date.AutoSize = true;
            this.lbl_activ_date.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_activ_date.ForeColor = Color.FromArgb(30, 136, 193);
            this.lbl_activ_date.Location = new Point(220, 54);
            this.lbl_activ_date.Name = "lbl_activ_date";
            this.lbl_activ_date.Size = new Size(95, 15);
            this.lbl_activ_date.TabIndex = 7;
            this.lbl_activ_date.Text = "Activation Date:";
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name.ForeColor = Color.FromArgb(30, 136, 193);
            this.lbl_name.Location = new Point(221, 23);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new Size(43, 15);
            this.lbl_name.TabIndex = 6;
            this.lbl_name.Text = "Name:";
            // 
            // lbl_lic_txt
            // 
            this.lbl_lic_txt.AutoSize = true;
            this.lbl_lic_txt.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_lic_txt.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_lic_txt.Location = new Point(102, 54);
            this.lbl_lic_txt.Name = "lbl_lic_txt";
            this.lbl_lic_txt.Size = new Size(42, 15);
            this.lbl_lic_txt.TabIndex = 5;
            this.lbl_lic_txt.Text = "Active";
            // 
            // Lbl_licence
            // 
            this.Lbl_licence.AutoSize = true;
            this.Lbl_licence.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_licence.ForeColor = Color.FromArgb(30, 136, 193);
            this.Lbl_licence.Location = new Point(8, 53);
            this.Lbl_licence.Name = "Lbl_licence";
            this.Lbl_licence.Size = new Size(95, 15);
            this.Lbl_licence.TabIndex = 4;
            this.Lbl_licence.Text = "Licence Status:";
            // 
            // lbl_ver_txt
            // 
            this.lbl_ver_txt.AutoSize = true;
            this.lbl_ver_txt.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ver_txt.ForeColor = Color.FromArgb(64, 64, 64);
            this.lbl_ver_txt.Location = new Point(65, 22);
            this.lbl_ver_txt.Name = "lbl_ver_txt";
            this.lbl_ver_txt.Size = new Size(110, 15);
            this.lbl_ver_txt.TabIndex = 3;
            this.lbl_ver_txt.Text = "Pureoptimizer V 1.3.1";
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_version.ForeColor = Color.FromArgb(30, 136, 193);
            this.lbl_version.Location = new Point(8, 21);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new Size(54, 15);
            this.lbl_version.TabIndex = 2;
            this.lbl_version.Text = "Version:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.FromArgb(30, 136, 193);
            this.label6.Location = new Point(11, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(250, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Your License Key Is Successfully Activated";
            // 
            // msg_reg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnl_msg);
            this.Name = "msg_reg";
            this.Size = new Size(526, 281);
            this.Load += new EventHandler(this.msg_reg_Load);
            this.pnl_msg.ResumeLayout(false);
            this.pnl_msg.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
