using System.Windows;

namespace ScanX
{
    public partial class App : Application
    {
    }
}
