/*
 * P/Invoke declarations for the Desktop Window Manager: one checks whether composition is enabled,
 * and the other extends a window's frame into its client area.
 */
using System;
using System.Runtime.InteropServices;

namespace BrimeLor
{
    internal class VistaApi
    {


        /// <summary>
        /// Sequential layout keeps the four ints in declaration order when they are passed to
        /// dwmapi.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal struct Margins
        {
            public int Left;
            public int Right;
            public int Top;
            public int Bottom;
        }

        [DllImport("dwmapi.dll")]
        internal static extern void DwmExtendFrameIntoClientArea(IntPtr hWnd, ref Margins pMargins);


        [DllImport("dwmapi.dll")]
        internal static extern void DwmIsCompositionEnabled(ref bool isEnabled);

    }
}
