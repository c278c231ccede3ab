using System.Windows.Forms;

namespace BrimeLor.internet_optimize
{
    /// <summary>
    /// The Internet Optimization page: one clsInternetSecurity, first shown as the browser list.
    /// </summary>
    public class UC_ISecurityMain : UserControl
    {
        public UC_ISecurityMain()
        {
            Name = "UC_ISecurityMain";
            Size = new System.Drawing.Size(897, 429);
            BackColor = System.Drawing.Color.White;
            Controls.Add(new UC_BrowserList(new clsInternetSecurity()));
        }
    }
}
