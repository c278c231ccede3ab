using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BrimeLor
{
    /// <summary>
    /// The programs that start with Windows (the Run values of HKCU and HKLM); Remove deletes the
    /// selected one.
    /// </summary>
    public class Startup : UserControl
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        internal ListView lv_startup;
        internal Button btn_remove;

        public Startup()
        {
            lv_startup = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, GridLines = true, Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(550, 230) };
            lv_startup.Columns.Add("Program", 150);
            lv_startup.Columns.Add("Command", 300);
            lv_startup.Columns.Add("Registry", 80);
            btn_remove = new Button { Text = "Remove", Location = new System.Drawing.Point(470, 245), Size = new System.Drawing.Size(90, 30) };
            btn_remove.Click += btn_remove_Click;
            Controls.Add(lv_startup);
            Controls.Add(btn_remove);
            Size = new System.Drawing.Size(571, 284);
            Load += (s, e) => ListEntries();
        }

        private void ListEntries()
        {
            lv_startup.Items.Clear();
            foreach (RegistryKey hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
                using (RegistryKey run = hive.OpenSubKey(RunKey))
                    if (run != null)
                        foreach (string name in run.GetValueNames())
                            lv_startup.Items.Add(new ListViewItem(new[] { name, Convert.ToString(run.GetValue(name)), hive == Registry.CurrentUser ? "HKCU" : "HKLM" }) { Tag = hive });
        }

        private void btn_remove_Click(object sender, EventArgs e)
        {
            if (lv_startup.SelectedItems.Count == 0)
                return;
            ListViewItem item = lv_startup.SelectedItems[0];
            using (RegistryKey run = ((RegistryKey)item.Tag).OpenSubKey(RunKey, true))
                run.DeleteValue(item.Text, false);
            ListEntries();
        }
    }
}
