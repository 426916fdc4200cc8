using System.Windows.Forms;

namespace Piktogramy
{
    public class ShadowDlgSpec:ShadowDlg
    {
        public ShadowDlgSpec()
        {
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = null;
                createParams = base.CreateParams;
                createParams.ExStyle |= 0x80; // Turn on WS_EX_TOOLWINDOW style bit to hide from MDI Taskbar/ Alt+Tab
                return createParams;
            }
        }
    }
}
