using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrimeLor
{
    /// <summary>
    /// Backs up a folder: its files and subfolders are copied into the chosen backup folder.
    /// </summary>
    public class backupfile : UserControl
    {
        internal TextBox txt_source;
        internal TextBox txt_target;
        internal Button btn_source;
        internal Button btn_target;
        internal Button btn_backup;
        internal Label lbl_result;

        public backupfile()
        {
            txt_source = new TextBox { Location = new Point(150, 20), Size = new Size(400, 20) };
            txt_target = new TextBox { Location = new Point(150, 55), Size = new Size(400, 20) };
            btn_source = new Button { Text = "Browse...", Location = new Point(560, 18), Size = new Size(80, 25) };
            btn_target = new Button { Text = "Browse...", Location = new Point(560, 53), Size = new Size(80, 25) };
            btn_backup = new Button { Text = "Back Up", Location = new Point(550, 95), Size = new Size(90, 30) };
            lbl_result = new Label { Location = new Point(20, 140), Size = new Size(620, 40) };
            btn_source.Click += (s, e) => Browse(txt_source);
            btn_target.Click += (s, e) => Browse(txt_target);
            btn_backup.Click += btn_backup_Click;
            Controls.AddRange(new Control[] {
                new Label { Location = new Point(20, 23), Size = new Size(130, 20), Text = "Folder to back up:" }, txt_source, btn_source,
                new Label { Location = new Point(20, 58), Size = new Size(130, 20), Text = "Back up into:" }, txt_target, btn_target,
                btn_backup, lbl_result });
            Size = new Size(660, 200);
        }

        private static void Browse(TextBox box)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = box.Text })
                if (dialog.ShowDialog() == DialogResult.OK)
                    box.Text = dialog.SelectedPath;
        }

        private void btn_backup_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(txt_source.Text) || txt_target.Text.Trim() == "")
            {
                lbl_result.Text = "Choose an existing folder to back up and a folder to back up into.";
                return;
            }
            try
            {
                lbl_result.Text = Copy(new DirectoryInfo(txt_source.Text), txt_target.Text) + " files backed up to " + txt_target.Text;
            }
            catch (Exception ex)
            {
                lbl_result.Text = "The backup stopped: " + ex.Message;
            }
        }

        /// <summary>Lists the source before the target is made, so a target inside it is never copied into itself.</summary>
        private static int Copy(DirectoryInfo source, string target)
        {
            FileInfo[] files = source.GetFiles();
            DirectoryInfo[] dirs = source.GetDirectories();
            Directory.CreateDirectory(target);
            int count = 0;
            foreach (FileInfo file in files)
            {
                file.CopyTo(Path.Combine(target, file.Name), true);
                count++;
            }
            foreach (DirectoryInfo dir in dirs)
                count += Copy(dir, Path.Combine(target, dir.Name));
            return count;
        }
    }
}
