using System.Windows;
using System.Windows.Controls;


namespace Welvitor.Panels
{
    /// <summary>
    /// Interaction logic for HelpPanel.xaml
    /// </summary>
    public partial class HelpPanel
    {
        public HelpPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// All three buttons share this handler, and a click on any of them changes nothing.
        /// </summary>
        private void Start_Clicked(object sender, RoutedEventArgs e)
        {
        }

      
        }
    }
