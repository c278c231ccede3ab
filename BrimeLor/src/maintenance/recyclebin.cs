using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BrimeLor.recyclebin_backup
{
    /// <summary>
    /// Lists what is in the Recycle Bin of every drive (its $Recycle.Bin folder, where each $I
    /// file holds the original path and the $R file of the same name the data) and restores the
    /// selected item to its original path.
    /// </summary>
    public class recyclebin : UserControl
    {
        internal ListView lv_deleted;
        internal Button btn_restore;

        public recyclebin()
        {
            lv_deleted = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, GridLines = true, Location = new Point(10, 10), Size = new Size(640, 250) };
            lv_deleted.Columns.Add("Original location", 420);
            lv_deleted.Columns.Add("Size", 90);
            lv_deleted.Columns.Add("Deleted", 120);
            btn_restore = new Button { Text = "Restore", Location = new Point(560, 270), Size = new Size(90, 30) };
            btn_restore.Click += btn_restore_Click;
            Controls.Add(lv_deleted);
            Controls.Add(btn_restore);
            Size = new Size(660, 310);
            Load += (s, e) => ListDeleted();
        }

        private void ListDeleted()
        {
            lv_deleted.Items.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                string bin = Path.Combine(drive.RootDirectory.FullName, "$Recycle.Bin");
                if (!Directory.Exists(bin))
                    continue;
                foreach (string info in Directory.GetFiles(bin, "$I*", SearchOption.AllDirectories))
                {
                    string data = Path.Combine(Path.GetDirectoryName(info), "$R" + Path.GetFileName(info).Substring(2));
                    if (!File.Exists(data) && !Directory.Exists(data))
                        continue;
                    byte[] bytes = File.ReadAllBytes(info);
                    // Version 1 (Vista to 8): 260 UTF-16 characters from byte 24; version 2: the
                    // length in characters at byte 24, then the path.
                    string original = BitConverter.ToInt64(bytes, 0) == 1
                        ? Encoding.Unicode.GetString(bytes, 24, Math.Min(520, bytes.Length - 24))
                        : Encoding.Unicode.GetString(bytes, 28, Math.Min(BitConverter.ToInt32(bytes, 24) * 2, bytes.Length - 28));
                    var item = new ListViewItem(new[] { original.TrimEnd('\0'), BitConverter.ToInt64(bytes, 8) + " bytes", DateTime.FromFileTime(BitConverter.ToInt64(bytes, 16)).ToString("g") });
                    item.Tag = new[] { info, data };
                    lv_deleted.Items.Add(item);
                }
            }
        }

        private void btn_restore_Click(object sender, EventArgs e)
        {
            if (lv_deleted.SelectedItems.Count == 0)
                return;
            ListViewItem item = lv_deleted.SelectedItems[0];
            string[] files = (string[])item.Tag;
            string original = item.Text;
            Directory.CreateDirectory(Path.GetDirectoryName(original));
            if (Directory.Exists(files[1]))
                Directory.Move(files[1], original);
            else
                File.Move(files[1], original);
            File.Delete(files[0]);
            ListDeleted();
        }
    }
}
