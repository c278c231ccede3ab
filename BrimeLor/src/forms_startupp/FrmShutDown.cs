/*
 * A window whose constructor only runs the designer setup, with no other behavior.
 */
using System.Windows.Forms;

namespace BrimeLor.forms_startupp
{
    public partial class FrmShutDown : Form
    {
        public FrmShutDown()
        {
            InitializeComponent();
        }
    }
}
