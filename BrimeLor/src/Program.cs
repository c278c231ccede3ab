using System;
using System.Windows.Forms;

namespace BrimeLor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Module.GetMachineInfo();
            Application.EnableVisualStyles();
            // Must run before any window is created, so before Form1 below.
            Application.SetCompatibleTextRenderingDefault(false);
            Module.registryentry();
            
            Module.objFrm1 = new Form1();
            Application.Run(Module.objFrm1);
        }
    }
}
