/*
 * Builds a WPF window from its XAML markup, then fixes its title in code.
 */
using System.Windows;
using System.Windows.Controls;

namespace ScanX
{
    /// <summary>
    /// Interaction logic for DetailsWindow.xaml
    /// </summary>
    public partial class DetailsWindow : Window
    {
        public DetailsWindow()
        {
            InitializeComponent();

            // Set after InitializeComponent so this replaces any title the XAML markup assigns.
            this.Title = "Scan-X Scan Details";
        }
    }
}
