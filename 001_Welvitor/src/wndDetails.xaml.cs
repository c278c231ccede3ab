using System.Windows;
using System.Windows.Controls;
using System.Xml.XPath;
using DalneVel_System_Care_1;

namespace Welvitor
{
    public partial class wndDetails : Window
    {
        public wndDetails()
        {
            // Creates the five text blocks; they stay null until this runs.
            this.InitializeComponent();
        }
    }
}
