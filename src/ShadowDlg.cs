using System.Drawing;
using System.Windows.Forms;

namespace Piktogramy
{
    /// <summary>
    /// Borderless dark screen shown over the board behind a dialog.
    /// </summary>
    public class ShadowDlg : Form
    {
        public ShadowDlg()
        {
            this.BackColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Opacity = 0.7;
            this.ShowInTaskbar = false;
            this.WindowState = FormWindowState.Maximized;
        }
    }
}
