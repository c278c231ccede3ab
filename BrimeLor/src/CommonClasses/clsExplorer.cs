using System;
using System.Runtime.InteropServices;

namespace BrimeLor.CommonClasses
{
    public static class clsExplorer
    {
        private const int WM_USER = 0x400;   // Windows Message 
        [DllImport("user32.dll", SetLastError = true)]
        static extern bool PostMessage(IntPtr hWnd, [MarshalAs(UnmanagedType.U4)] UInt32 Msg, IntPtr wParam,
        IntPtr lParam);
        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// Stop window explorer process if exist
        /// </summary>
        public static void StopWindowsExplorer()
        {
            // Any exception is swallowed, so callers get no sign that stopping failed.
            try
            {
                IntPtr hWnd = FindWindow("Shell_TrayWnd", null);
                // Posted rather than sent, so this returns without waiting for the taskbar to
                // handle it.
                PostMessage(hWnd, WM_USER + 436, (IntPtr)0, (IntPtr)0);
                // Polls once a second until no Shell_TrayWnd window is found, for 30 seconds at
                // most if the taskbar never closes.
                for (int wait = 0; wait < 30; wait++)
                {
                    hWnd = FindWindow("Shell_TrayWnd", null);
                    if (hWnd.ToInt32() == 0)
                    {
                        break;
                    }

                    System.Threading.Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restart window explorer process
        /// </summary>
        public static void RestartWindowsExplorer()
        {
            // The path comes from the WINDIR environment variable.
            string pathWinDir = String.Format(@"{0}\{1}", Environment.GetEnvironmentVariable("WINDIR"), "explorer.exe");
            System.Diagnostics.Process p = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    FileName = pathWinDir,
                    UseShellExecute = true
                }
            };
            p.Start();
        }
    }
}
