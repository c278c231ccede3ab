/*
 * Chooses which window follows the splash screen, using a flag in S.txt and, for the trial state,
 * the date stored in Tir.txt. The flag "1" opens the main window. The flag "0" opens the main
 * window until the stored date has passed, and the registration window after that. The whole
 * decision runs in the Loaded handler, and the splash closes once the chosen modal window returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.IO;
using System.Management;

namespace ScanX
{
    /// <summary>
    /// Interaction logic for Splash.xaml
    /// </summary>
    public partial class Splash : Window
    {
        public Splash()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var line = "";
            var date1 = "";
            var date2 = "";
            var d2 = "";



            wndMain objMain = new wndMain();
            Splash obj = new Splash();
            Registration reg = new Registration();
            string tt = "";
          
            // Any first line other than "1" or "0" opens no window, so the splash just closes.
            if (File.Exists("S.txt"))
            {
                using (StreamReader s = new StreamReader("S.txt"))
                {
                tt = s.ReadLine();
                s.Close();
                if (tt == "1")
                {
                     this.Hide();
                     objMain.ShowDialog();
                    
                }
                else if (tt == "0")
                {
                    // In the "0" state without Tir.txt, registration opens directly.
                    if (File.Exists("Tir.txt"))
                    {
                        // Today's date is written to Tir1.txt and read back, so both dates are
                        // parsed with the same dd/MM/yyyy format and the time of day is dropped.
                        using (StreamWriter date = File.CreateText("Tir1.txt"))
                        {
                        DateTime d1 = DateTime.Now;
                        date.WriteLine(d1.ToString("dd/MM/yyyy"));
                        }


                        using (StreamReader sr = new StreamReader("Tir.txt"))
                        {
                         
                            line = sr.ReadLine();
                            // Only the second line of Tir.txt is used as the trial date.
                            date1 = sr.ReadLine();
                           
                        
                        }

                      
                          using (StreamReader dr = new StreamReader("Tir1.txt"))
                            d2 = dr.ReadLine();
                        // ParseExact throws if either line is missing or not in dd/MM/yyyy form.
                        var d11 = DateTime.ParseExact(date1, "dd/MM/yyyy", null);
                        var d22 = DateTime.ParseExact(d2, "dd/MM/yyyy", null);
                      

                        // Expiry starts the day after the stored date. For example, a stored
                        // 05/03/2024 with today 05/03/2024 still opens the main window, while
                        // today 06/03/2024 shows "Trial Expired".
                        if (d11 < d22)
                        {
                            Hide();
                            MessageBox.Show("Trial Expired");
                            reg.ShowDialog();
                          
                            
                        }
                        else
                        {
                                Hide();
                               objMain.ShowDialog();
                            
                        }
                    }
                    else
                    {
                        reg.ShowDialog();
                    }
                }
                }
            }

            else
            {
                // On first run S.txt is created with "0" and registration opens.
                using (StreamWriter n = File.CreateText("S.txt"))
                {
                n.WriteLine(0.ToString());
                }

                using (StreamReader s = new StreamReader("S.txt"))
                {
                tt = s.ReadLine();
                if (tt == "0")
                {
                    this.Hide();
                    s.Close();
                    reg.ShowDialog();

                }
                }

            }

            // ShowDialog blocks, so this runs only after the chosen window closes.
            this.Close();
        }
    }
}
