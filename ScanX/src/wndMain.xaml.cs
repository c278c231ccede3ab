using System.Windows;

namespace ScanX
{
    public partial class wndMain : Window
    {
        public wndMain()
        {
            InitializeComponent();
        }
    }
}
