/*
 * Shows a window that loads its XAML layout and closes itself from a click handler.
 */
using System.Windows;

namespace Welvitor
{
    /// <summary>
    /// Interaction logic for wndAbout.xaml
    /// </summary>
    public partial class wndAbout : Window
    {
        public wndAbout()
        {
            this.InitializeComponent();
        }

        void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
