/*
 * Lets the user create or change a master password that is stored as a hash in the current user's
 * registry. On load, the stored hash is copied into a hidden text box, and the "act" flag decides
 * which OK button is shown. One button handles first-time creation; the other handles a change and
 * first verifies the current password. Both paths require two equal, non-empty entries, save the
 * hash, hide this form and open the website-block dialog modally. The registry key is opened when
 * the form is built and closed when it is disposed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BrimeLor.Website_block
{
    public class password_create_panel : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private TextBox txt_current_pass;
        private Label label1;
        private TextBox txt_re_enter;
        private Label label3;
        private TextBox txt_box_new_pass;
        private Label label2;
        private Button Btn_ok;
        private Button Btn_cancel;
        private Button btn_re_pass;
        private TextBox txt_try;
        private Label label4;
        private PictureBox pictureBox1;
        private Label label5;
        private Label label6;
        private Label label7;

        /// <summary>
        /// Opened writable because both click handlers call SetValue on it.
        /// </summary>
        RegistryKey myKey = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
        public password_create_panel()
        {
            InitializeComponent();
        }

        private void password_create_panel_Load(object sender, EventArgs e)
        {
            // Convert.ToString turns a missing value into an empty string, so txt_try is never
            // null.
            object o = myKey.GetValue("encr");
            string   counts = Convert.ToString(o);
            txt_try.Text = counts.ToString();
            object act = myKey.GetValue("act");
            // The flag is stored as the string "1", which parses to 1; a missing value converts to
            // 0 and selects the create path.
            int value = Convert.ToInt32(act);
            // Only one button is visible at a time, so a click reaches the handler that matches
            // whether a password already exists.
            if (value == 1)
            {
                txt_current_pass.Enabled = true;
                btn_re_pass.Visible = true;
                Btn_ok.Visible = false;
            }
            else
            {
                txt_current_pass.Enabled = false;
                btn_re_pass.Visible = false;
                Btn_ok.Visible = true;
            }
        }


        public void newpassword()
        { }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // The empty check comes before the comparison, so two blank boxes are not accepted as
            // a match.
            if ((txt_box_new_pass.Text == "") || (txt_re_enter.Text == ""))
            {
                MessageBox.Show("Please Enter a value First Then Click OK", "Confirmation Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else if (txt_box_new_pass.Text == txt_re_enter.Text)
            {
                myKey.SetValue("encr", Password_panel.HashPassword(txt_box_new_pass.Text), RegistryValueKind.String);
                // Setting the flag makes the next load take the change path, which demands the
                // current password.
                myKey.SetValue("act", 1.ToString(), RegistryValueKind.String);
                MessageBox.Show("Master Password Sucessfully Changed", "Information !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The form is only hidden while the dialog runs; the using block disposes the
                // dialog once it closes.
                this.Hide();
                using (Block_WebSite blk = new Block_WebSite())
                    blk.ShowDialog();
            }
            else
            {
                MessageBox.Show("Password Donot Match", "Information !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btn_re_pass_Click(object sender, EventArgs e)
        {
            // The typed current password is checked against the stored hash held in the hidden
            // txt_try box.
            if (Password_panel.PasswordMatches(txt_current_pass.Text, txt_try.Text))
            {
                if ((txt_box_new_pass.Text == "") || (txt_re_enter.Text == ""))
                {
                    MessageBox.Show("Please Enter a value First Then Click OK", "Confirmation Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (txt_box_new_pass.Text == txt_re_enter.Text)
                {
                    // Only the hash is rewritten here, because the flag is already 1 on this path.
                    myKey.SetValue("encr", Password_panel.HashPassword(txt_box_new_pass.Text), RegistryValueKind.String);
                    MessageBox.Show("Master Password Sucessfully Changed", "Information !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Hide();
                    using (Block_WebSite blk = new Block_WebSite())
                        blk.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Password Donot Match", "Information !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("Password Donot Currect", "Information !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The registry handle is released only during managed disposal.
            if (disposing)
                myKey?.Close();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(password_create_panel));
            this.groupBox1 = new GroupBox();
            this.txt_re_enter = new TextBox();
            this.label3 = new Label();
            this.txt_box_new_pass = new TextBox();
            this.label2 = new Label();
            this.txt_current_pass = new TextBox();
            this.label1 = new Label();
            this.Btn_ok = new Button();
            this.Btn_cancel = new Button();
            this.btn_re_pass = new Button();
            this.txt_try = new TextBox();
            this.label4 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_re_enter);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_box_new_pass);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_current_pass);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(13, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(465, 144);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txt_re_enter
            // 
            this.txt_re_enter.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.txt_re_enter.Location = new Point(153, 106);
            this.txt_re_enter.Name = "txt_re_enter";
            this.txt_re_enter.PasswordChar = '*';
            this.txt_re_enter.Size = new Size(238, 24);
            this.txt_re_enter.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.FromArgb(30, 136, 193);
            this.label3.Location = new Point(24, 109);
            this.label3.Name = "label3";
            this.label3.Size = new Size(141, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Re-Enter Password";
            // 
            // txt_box_new_pass
            // 
            this.txt_box_new_pass.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.txt_box_new_pass.Location = new Point(153, 70);
            this.txt_box_new_pass.Name = "txt_box_new_pass";
            this.txt_box_new_pass.PasswordChar = '*';
            this.txt_box_new_pass.Size = new Size(238, 24);
            this.txt_box_new_pass.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(30, 136, 193);
            this.label2.Location = new Point(24, 73);
            this.label2.Name = "label2";
            this.label2.Size = new Size(150, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Enter New Password";
            // 
            // txt_current_pass
            // 
            this.txt_current_pass.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txt_current_pass.Location = new Point(153, 29);
            this.txt_current_pass.Name = "txt_current_pass";
            this.txt_current_pass.PasswordChar = '*';
            this.txt_current_pass.Size = new Size(238, 24);
            this.txt_current_pass.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(30, 136, 193);
            this.label1.Location = new Point(24, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(129, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current Password";
            // 
            // Btn_ok
            // 
            this.Btn_ok.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
            this.Btn_ok.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_ok.FlatStyle = FlatStyle.Flat;
            this.Btn_ok.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_ok.ForeColor = Color.White;
            this.Btn_ok.Location = new Point(282, 302);
            this.Btn_ok.Name = "Btn_ok";
            this.Btn_ok.Size = new Size(80, 26);
            this.Btn_ok.TabIndex = 1;
            this.Btn_ok.Text = "OK";
            this.Btn_ok.UseVisualStyleBackColor = true;
            this.Btn_ok.Click += new EventHandler(this.Btn_ok_Click);
            // 
            // Btn_cancel
            // 
            this.Btn_cancel.Location = new Point(386, 302);
            this.Btn_cancel.Name = "Btn_cancel";
            this.Btn_cancel.Size = new Size(75, 26);
            this.Btn_cancel.TabIndex = 2;
            this.Btn_cancel.Text = "Cancel";
            this.Btn_cancel.UseVisualStyleBackColor = false;
            this.Btn_cancel.Click += new EventHandler(this.Btn_cancel_Click);
            // 
            // btn_re_pass
            // 
            this.btn_re_pass.BackgroundImage = global::BrimeLor.Properties.Resources.green_button_howver;
            this.btn_re_pass.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_re_pass.FlatStyle = FlatStyle.Flat;
            this.btn_re_pass.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_re_pass.ForeColor = Color.White;
            this.btn_re_pass.Location = new Point(282, 300);
            this.btn_re_pass.Name = "btn_re_pass";
            this.btn_re_pass.Size = new Size(80, 26);
            this.btn_re_pass.TabIndex = 3;
            this.btn_re_pass.Text = "OK";
            this.btn_re_pass.UseVisualStyleBackColor = true;
            this.btn_re_pass.Click += new EventHandler(this.btn_re_pass_Click);
            // 
            // txt_try
            // 
            this.txt_try.Location = new Point(459, 271);
            this.txt_try.Name = "txt_try";
            this.txt_try.Size = new Size(20, 20);
            this.txt_try.TabIndex = 6;
            this.txt_try.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.FromArgb(30, 136, 193);
            this.label4.Location = new Point(456, 252);
            this.label4.Name = "label4";
            this.label4.Size = new Size(19, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "R";
            this.label4.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImage = global::BrimeLor.Properties.Resources.Logo_Icon;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(13, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 50);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.FromArgb(30, 136, 193);
            this.label5.Location = new Point(69, 19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(140, 18);
            this.label5.TabIndex = 9;
            this.label5.Text = "Master Password";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(73, 43);
            this.label6.Name = "label6";
            this.label6.Size = new Size(364, 28);
            this.label6.TabIndex = 10;
            this.label6.Text = "A password used by Certificate Manager to protect the master key and/or\r\nprivate keys stored on a security device.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(15, 252);
            this.label7.Name = "label7";
            this.label7.Size = new Size(499, 28);
            this.label7.TabIndex = 11;
            this.label7.Text = "Please make sure You remember the Master Password you have set.If You forget\r\nyour Master Password,You will be unable to access any of the information protectedby it.";
            // 
            // password_create_panel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::BrimeLor.Properties.Resources.popup_backy1;
            this.ClientSize = new Size(490, 337);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_try);
            this.Controls.Add(this.btn_re_pass);
            this.Controls.Add(this.Btn_cancel);
            this.Controls.Add(this.Btn_ok);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "password_create_panel";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Create Master password";
            this.Load += new EventHandler(this.password_create_panel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
