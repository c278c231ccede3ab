using System;
using System.Windows.Forms;

namespace DefragVolume
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmDefragmentation());
        }
    }
}
