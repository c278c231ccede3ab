using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BrimeLor
{
    /// <summary>
    /// The services of HKLM SYSTEM\CurrentControlSet\Services with their start type; Apply sets the
    /// selected service's start type.
    /// </summary>
    public class Service : UserControl
    {
        private const string ServicesKey = @"SYSTEM\CurrentControlSet\Services";
        /// <summary>The names of the Start values 0 to 4.</summary>
        private static readonly string[] StartTypes = { "Boot", "System", "Automatic", "Manual", "Disabled" };
        internal ListView lv_services;
        internal ComboBox cmb_start_type;
        internal Button btn_apply;

        public Service()
        {
            lv_services = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, GridLines = true, Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(550, 230) };
            lv_services.Columns.Add("Service", 160);
            lv_services.Columns.Add("Display name", 270);
            lv_services.Columns.Add("Start type", 100);
            cmb_start_type = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(320, 250), Size = new System.Drawing.Size(140, 21) };
            cmb_start_type.Items.AddRange(new object[] { StartTypes[2], StartTypes[3], StartTypes[4] });
            btn_apply = new Button { Text = "Apply", Location = new System.Drawing.Point(470, 245), Size = new System.Drawing.Size(90, 30) };
            btn_apply.Click += btn_apply_Click;
            Controls.AddRange(new Control[] { lv_services, cmb_start_type, btn_apply });
            Size = new System.Drawing.Size(571, 284);
            Load += (s, e) => ListServices();
        }

        private void ListServices()
        {
            lv_services.Items.Clear();
            using (RegistryKey services = Registry.LocalMachine.OpenSubKey(ServicesKey))
            {
                if (services == null)
                    return;
                foreach (string name in services.GetSubKeyNames())
                    using (RegistryKey service = services.OpenSubKey(name))
                        if (service.GetValue("Start") is int start)
                            lv_services.Items.Add(new ListViewItem(new[] { name, Convert.ToString(service.GetValue("DisplayName")), start < StartTypes.Length ? StartTypes[start] : start.ToString() }));
            }
        }

        private void btn_apply_Click(object sender, EventArgs e)
        {
            if (lv_services.SelectedItems.Count == 0 || cmb_start_type.SelectedItem == null)
                return;
            using (RegistryKey service = Registry.LocalMachine.OpenSubKey(ServicesKey + @"\" + lv_services.SelectedItems[0].Text, true))
                service.SetValue("Start", Array.IndexOf(StartTypes, cmb_start_type.SelectedItem), RegistryValueKind.DWord);
            ListServices();
        }
    }
}
