using System.Windows;
using System.Windows.Controls;
using System.Xml.XPath;
using Microsoft.Win32;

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

        /// <summary>
        /// Wired by name from the XAML Click attribute; renaming it breaks the markup.
        /// </summary>
        void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
