using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeLor
{
    /// <summary>
    /// The main window: a header of page buttons over pnl_clean_dashboard, where Module.LoadUC and
    /// LoadUC1 and the page forms put the page that is open.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>Shows a page form inside the dashboard, in place of the page that was there.</summary>
        public void ShowPage(Form page)
        {
            pnl_clean_dashboard.Controls.Clear();
            page.TopLevel = false;
            page.Location = Point.Empty;
            pnl_clean_dashboard.Controls.Add(page);
            page.Show();
        }

        private void btn_clean_up_Click(object sender, EventArgs e)
        {
            ShowPage(new Clean_up());
        }

        private void btn_one_click_Click(object sender, EventArgs e)
        {
            // Module.LoadUC and LoadUC1 search for pnl_clean_dashboard recursively: the panel is
            // emptied first so that only this one is found, not the one of the page it held.
            pnl_clean_dashboard.Controls.Clear();
            Module.LoadUC(" screen1");
        }

        private void btn_internet_Click(object sender, EventArgs e)
        {
            pnl_clean_dashboard.Controls.Clear();
            Module.LoadUC1("screen1");
        }

        private void btn_maintenance_Click(object sender, EventArgs e)
        {
            ShowPage(new Maintenance());
        }

        private void btn_website_block_Click(object sender, EventArgs e)
        {
            using (var dialog = new Website_block.Password_panel())
                dialog.ShowDialog();
        }

        private void btn_master_password_Click(object sender, EventArgs e)
        {
            using (var dialog = new Website_block.password_create_panel())
                dialog.ShowDialog();
        }
    }
}
