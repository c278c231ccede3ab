using System.Drawing;
using System.Resources;

namespace DefragVolume.My
{
    /// <summary>
    /// The parts of the VB "My" namespace that the form uses.
    /// </summary>
    internal static class MyProject
    {
        internal static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();

        internal static class Forms
        {
            private static DefragVolume.frmDefragmentationReport m_frmDefragmentationReport;

            internal static DefragVolume.frmDefragmentationReport frmDefragmentationReport
            {
                get
                {
                    if (m_frmDefragmentationReport == null || m_frmDefragmentationReport.IsDisposed)
                        m_frmDefragmentationReport = new DefragVolume.frmDefragmentationReport();
                    return m_frmDefragmentationReport;
                }
            }
        }
    }
}

namespace DefragVolume.My.Resources
{
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("DefragVolume.Resources", typeof(Resources).Assembly);

        internal static Bitmap Background_Off_White => (Bitmap)resourceMan.GetObject("Background_Off_White");
    }
}
