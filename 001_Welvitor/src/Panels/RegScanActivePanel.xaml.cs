using System.Windows;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;
using Welvitor;

namespace Welvitor.Panels
{
    /// <summary>
    /// Interaction logic for RegScanActivePanel.xaml
    /// </summary>
    public partial class RegScanActivePanel
    {
        public RegScanActivePanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handles the Cancel button; with an empty body, a click changes nothing on this panel.
        /// </summary>
        private void Start_Clicked(object sender, RoutedEventArgs e)
        {
        }

      
        }
    }
