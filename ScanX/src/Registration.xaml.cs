/*
 * Reads this machine's name, OS version, system model and processor name, then sends them with the
 * typed serial key to Insert_Registration. A reply of "Welcome" in the first cell counts as
 * success and is recorded by writing 1 to S.txt. The trial button writes today's date and the date
 * sixty days later to Tir.txt, writes today's date to Tir1.txt, then hides this window and shows
 * the wndMain created with it. All marker files use relative paths, so they are resolved against
 * the process's current directory.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Management;
using System.Data;



namespace ScanX
{
    public partial class Registration : Window
    {
        Property p = new Property();
        Datalayer dl = new Datalayer();
        DataSet ds = new DataSet();
        /// <summary>
        /// This is created along with the window, and it is the same instance that btnTrial_Click
        /// later shows modally.
        /// </summary>
        wndMain l = new wndMain();
        public Registration()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Once Tir.txt exists in the current directory, the trial cannot be started again from
            // this window.
            if (System.IO.File.Exists("Tir.txt"))
            {
                btnTrial.IsEnabled = false;
            }
        }

        private void btnRegister_Click(object sender, RoutedEventArgs e)
        {
            if (txtReg.Text == "")
            {
                MessageBox.Show("Please Provide Registration Serial Key");
            }
            else
            {
                string ComputerName, OSVersion;

                string Serial_key = "";
                string Processor = "";

                ComputerName = Environment.MachineName;
                OSVersion = Environment.OSVersion.ToString();

                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");
                ManagementObjectCollection collection = searcher.Get();

                // If the query returns several objects, the last one's model wins. If it returns
                // none, the value stays empty.
                foreach (ManagementObject disk in collection)
                {
                    Serial_key = disk["model"].ToString();
                }
                searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                collection = searcher.Get();

                foreach (ManagementObject disk in collection)
                {
                    Processor = disk["Name"].ToString();
                }

                p.Registration = txtReg.Text;
                p.ComputerName = ComputerName.ToString();
                p.OsVersion = OSVersion.ToString();
                p.Model = Serial_key.ToString();
                p.Processor = Processor.ToString();
                p.Product = "RegBooster";
                // Nothing here catches database errors, so a failure in Ds_Process propagates out
                // of this click handler.
                ds = dl.Insert_Registration(p);
                // Whatever text the server sends back is shown. This requires the first table to
                // hold at least one row.
                MessageBox.Show(ds.Tables[0].Rows[0][0].ToString());
                if (ds.Tables[0].Rows[0][0].ToString() == "Welcome")
                {
                    textBlock1.Text = "Registration Successfull...";
                    btnRegister.IsEnabled = false;
                    // Both branches do the same thing, because File.CreateText creates the file or
                    // truncates an existing one. S.txt always ends up with the single line "1".
                    if (File.Exists("S.txt"))
                    {
                        using (StreamWriter sw = File.CreateText("S.txt"))
                        {
                            sw.WriteLine(1.ToString());

                        }
                    }
                    else
                    {
                        using (StreamWriter sw = File.CreateText("S.txt"))
                        {
                            sw.WriteLine(1.ToString());

                        }
                    }
                    txtReg.Text = "";
                    Close();
                }
            }

        }

        private void btnTrial_Click(object sender, RoutedEventArgs e)
        {
            // This creates or empties the file. CreateText below then overwrites it with the two
            // dates.
            using (FileStream fs = File.Create("Tir.txt"))
            {
            }
            using (StreamWriter sw = File.CreateText("Tir.txt"))
            {
                DateTime dt = DateTime.Now;
                DateTime dt1 = dt.AddDays(60);
                // The "/" in this custom format is replaced by the current culture's date
                // separator, so the written text depends on the user's locale. The second line is
                // the first date plus sixty days.
                sw.WriteLine(dt.ToString("dd/MM/yyyy"));
                sw.WriteLine(dt1.ToString("dd/MM/yyyy"));
            }
            using (FileStream fs = File.Create("Tir1.txt"))
            {
            }
            using (StreamWriter sw = File.CreateText("Tir1.txt"))
            {
                DateTime dt = DateTime.Now;
                sw.WriteLine(dt.ToString("dd/MM/yyyy"));
            }
            MessageBox.Show("Trial for 30 Days");
            // Hide keeps this window alive, and ShowDialog blocks here until wndMain is closed.
            this.Hide();
            l.ShowDialog();
        }
    }
}
