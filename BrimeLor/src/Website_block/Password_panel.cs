/*
 * Gates the website-blocking window behind a master password stored under the current user's
 * registry key. Clicking OK reads the stored "salt:hash" value, and PasswordMatches hashes the
 * typed text with that salt and compares the Base64 results. On a match this form hides and opens
 * Block_WebSite modally; otherwise a message box reports the mismatch.
 */
namespace BrimeLor.Website_block
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using BrimeLor;
    using BrimeLor.Properties;

    public class Password_panel : Form
    {
        private IContainer components;
        private Button btn_cancle;
        private Button btn_ok;
        private Label label1;
        /// <summary>
        /// Opened writable when the form is built and held for its lifetime; Dispose closes it.
        /// </summary>
        private RegistryKey myKey = Registry.CurrentUser.OpenSubKey(@"Software\VN-PC-Security\Protection", true);
        private PictureBox pictureBox1;
        private TextBox txt_password;

        public Password_panel()
        {
            InitializeComponent();
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            object value = this.myKey.GetValue("encr");
            // Convert.ToString turns a missing value (null) into an empty string, which
            // PasswordMatches treats as no master password set.
            string storedPassword = Convert.ToString(value);
            if (PasswordMatches(this.txt_password.Text, storedPassword))
            {
                // Hiding rather than closing keeps this form alive while the modal window runs,
                // and the using block disposes that window once it closes.
                base.Hide();
                using (Block_WebSite website = new Block_WebSite())
                    website.ShowDialog();
            }
            else
            {
                MessageBox.Show("Password Donot Match", "Information !!!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The master password is kept in "encr" as a salted PBKDF2 hash, "salt:hash" in Base64,
        /// never as its text.
        /// </summary>
        public static string HashPassword(string password)
        {
            // A fresh random salt on each call means hashing the same password twice gives
            // different stored strings.
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(DerivePassword(password, salt));
        }

        /// <summary>With no master password stored, only an empty entry matches.</summary>
        public static bool PasswordMatches(string password, string storedPassword)
        {
            if (string.IsNullOrEmpty(storedPassword))
                return password == "";
            string[] parts = storedPassword.Split(':');
            try
            {
                // A salt that is not valid Base64 throws FormatException, which is caught below
                // and reported as a mismatch.
                return parts.Length == 2 && Convert.ToBase64String(DerivePassword(password, Convert.FromBase64String(parts[0]))) == parts[1];
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static byte[] DerivePassword(string password, byte[] salt)
        {
            // Stored hashes only verify while these iteration, algorithm and length settings stay
            // unchanged.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 10000, HashAlgorithmName.SHA256))
                return kdf.GetBytes(32);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing)
                this.myKey?.Close();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Password_panel));
            this.pictureBox1 = new PictureBox();
            this.label1 = new Label();
            this.txt_password = new TextBox();
            this.btn_ok = new Button();
            this.btn_cancle = new Button();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.BackgroundImage = Resources.Logo_Icon;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(13, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 0x23);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x42, 0x18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x170, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Please enter the master password for the Software security device";
            this.txt_password.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txt_password.Location = new Point(0x5d, 0x37);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new Size(0x12e, 0x18);
            this.txt_password.TabIndex = 2;
            this.btn_ok.BackgroundImage = Resources.green_button_howver;
            this.btn_ok.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_ok.FlatStyle = FlatStyle.Flat;
            this.btn_ok.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_ok.ForeColor = Color.White;
            this.btn_ok.Location = new Point(0x8b, 0x5e);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(0x4b, 0x1a);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += this.btn_ok_Click;
            this.btn_cancle.BackColor = SystemColors.ControlLight;
            this.btn_cancle.Location = new Point(0xf7, 0x5e);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new Size(0x4b, 0x1a);
            this.btn_cancle.TabIndex = 4;
            this.btn_cancle.Text = "Cancel";
            this.btn_cancle.UseVisualStyleBackColor = false;
            this.btn_cancle.Click += this.btn_cancle_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.popup_backy1;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(0x1ec, 0x81);
            base.Controls.Add(this.btn_cancle);
            base.Controls.Add(this.btn_ok);
            base.Controls.Add(this.txt_password);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.pictureBox1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "Password_panel";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Password Required";
            ((ISupportInitialize) this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
