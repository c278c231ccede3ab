using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BrimeLor.Website_block
{
    /// <summary>
    /// Blocks web sites in the Windows hosts file: each blocked site is a line sending it to
    /// 127.0.0.1. Other lines of the file are left as they are.
    /// </summary>
    public class Block_WebSite : Form
    {
        private const string BlockAddress = "127.0.0.1";
        internal ListBox lst_sites;
        internal TextBox txt_site;
        internal Button btn_block;
        internal Button btn_unblock;

        public Block_WebSite()
        {
            txt_site = new TextBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 20) };
            btn_block = new Button { Text = "Block", Location = new System.Drawing.Point(320, 10), Size = new System.Drawing.Size(90, 25) };
            lst_sites = new ListBox { Location = new System.Drawing.Point(12, 45), Size = new System.Drawing.Size(300, 200) };
            btn_unblock = new Button { Text = "Unblock", Location = new System.Drawing.Point(320, 45), Size = new System.Drawing.Size(90, 25) };
            btn_block.Click += btn_block_Click;
            btn_unblock.Click += btn_unblock_Click;
            Controls.AddRange(new Control[] { txt_site, btn_block, lst_sites, btn_unblock });
            ClientSize = new System.Drawing.Size(424, 260);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Website Block";
            Load += (s, e) => ListSites();
        }

        private static string HostsPath => Environment.ExpandEnvironmentVariables(@"%SYSTEMROOT%\System32\drivers\etc\hosts");

        private static string BlockedSite(string line)
        {
            string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length == 2 && parts[0] == BlockAddress && parts[1] != "localhost" ? parts[1] : null;
        }

        private void ListSites()
        {
            lst_sites.Items.Clear();
            if (File.Exists(HostsPath))
                lst_sites.Items.AddRange(File.ReadAllLines(HostsPath).Select(BlockedSite).Where(site => site != null).ToArray());
        }

        private void btn_block_Click(object sender, EventArgs e)
        {
            string site = txt_site.Text.Trim();
            // Empty input, or a site already listed (case-sensitive), writes nothing.
            if (site == "" || lst_sites.Items.Contains(site))
                return;
            // The leading newline keeps the entry off the end of a last line that has none.
            File.AppendAllText(HostsPath, Environment.NewLine + BlockAddress + " " + site);
            txt_site.Text = "";
            ListSites();
        }

        private void btn_unblock_Click(object sender, EventArgs e)
        {
            if (lst_sites.SelectedItem == null)
                return;
            string site = (string)lst_sites.SelectedItem;
            // Rewrites the whole file, dropping every line naming this site, duplicates included.
            File.WriteAllLines(HostsPath, File.ReadAllLines(HostsPath).Where(line => BlockedSite(line) != site));
            ListSites();
        }
    }
}
