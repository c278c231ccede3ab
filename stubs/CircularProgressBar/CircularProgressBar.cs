// Stand-in for the third-party WPF control library "CircularProgressBar" that Welvitor's
// RegScanActivePanel names; no package served here has it. Only what that XAML uses: the control
// type, shown as a plain progress bar.
namespace CircularProgressBar
{
    public class CircularProgressBar : System.Windows.Controls.ProgressBar
    {
    }
}
