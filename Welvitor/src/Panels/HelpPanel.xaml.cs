using System.Windows;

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
        /// All three buttons share this handler; About opens the about window.
        /// </summary>
        private void HelpButton_Clicked(object sender, RoutedEventArgs e)
        {
            if (sender == btnHelpAbout)
                new wndAbout().ShowDialog();
        }
    }
}
