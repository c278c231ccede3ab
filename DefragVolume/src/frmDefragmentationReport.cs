using System.Windows.Forms;

namespace DefragVolume
{
    public class frmDefragmentationReport : Form
    {
        internal RichTextBox RichTextBox1;

        public frmDefragmentationReport()
        {
            RichTextBox1 = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BackColor = System.Drawing.Color.White };
            Controls.Add(RichTextBox1);
            ClientSize = new System.Drawing.Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Defragmentation Report";
        }
    }
}
