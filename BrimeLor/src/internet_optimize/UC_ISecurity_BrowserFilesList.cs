using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BrimeLor.CommonClasses;

namespace BrimeLor.internet_optimize
{
    /// <summary>
    /// Lists the files found for the selected browsers and options, and cleans them with each
    /// browser's clean method, showing the status rows it returns.
    /// </summary>
    public class UC_ISecurity_BrowserFilesList : UserControl
    {
        private readonly clsInternetSecurity objInternet;
        internal ListView lvFiles;
        internal Button btn_clean;
        internal Label lbl_status;

        public UC_ISecurity_BrowserFilesList(clsInternetSecurity obj)
        {
            objInternet = obj;
            lvFiles = new ListView { View = View.Details, FullRowSelect = true, GridLines = true, Location = new System.Drawing.Point(3, 3), Size = new System.Drawing.Size(616, 240) };
            lvFiles.Columns.Add("Browser", 130);
            lvFiles.Columns.Add("Section", 150);
            lvFiles.Columns.Add("File", 310);
            btn_clean = new Button { Text = "Clean", Location = new System.Drawing.Point(529, 250), Size = new System.Drawing.Size(90, 30) };
            btn_clean.Click += btn_clean_Click;
            lbl_status = new Label { Location = new System.Drawing.Point(3, 250), Size = new System.Drawing.Size(520, 50) };
            Controls.AddRange(new Control[] { lvFiles, btn_clean, lbl_status });
            Size = new System.Drawing.Size(624, 300);
            Load += (s, e) => ListFiles();
        }

        private void ListFiles()
        {
            objInternet.GetBrowserFiles();
            lvFiles.Items.Clear();
            foreach (DataRow row in objInternet.dtBrwFileList.Rows)
                lvFiles.Items.Add(new ListViewItem(new[] { row["BrowserName"].ToString(), row["ParentFolder"].ToString(), row["FileName"].ToString() }));
        }

        private void btn_clean_Click(object sender, EventArgs e)
        {
            var messages = new List<string>();
            foreach (DataRow browser in objInternet.dtBrowsers.Select("IsSelected = True"))
            {
                string id = browser["BrwID"].ToString();
                DataTable status = id == clsEnum.enumBrowsers.IE.ToString() ? objInternet.CleanInternetExplorer()
                    : id == clsEnum.enumBrowsers.FFOX.ToString() ? objInternet.CleanFirefox()
                    : id == clsEnum.enumBrowsers.CHRM.ToString() ? objInternet.CleanChrome()
                    : null;
                if (status != null)
                    foreach (DataRow row in status.Rows)
                        messages.Add(browser["BrowserName"] + ": " + row[1].ToString().Trim());
            }
            ListFiles();
            lbl_status.Text = string.Join(Environment.NewLine, messages);
        }
    }
}
