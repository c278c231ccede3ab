/*
 * Window whose code only loads its XAML-defined layout, with no further logic.
 */
using System.Windows;

namespace Welvitor
{
    public partial class wndDetails : Window
    {
        public wndDetails()
        {
            this.InitializeComponent();
        }
    }
}
