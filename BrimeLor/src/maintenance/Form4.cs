using System.Windows.Forms;

namespace BrimeLor
{
    /// <summary>The form that Maintenance's hidden button opens.</summary>
    public class Form4 : Form
    {
        public Form4()
        {
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Form4";
        }
    }
}
