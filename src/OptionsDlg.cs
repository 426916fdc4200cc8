/*
 * Options screen for the lip-driven mouse. It runs calibration, pushes preset and mouth-region
 * choices to the native LipMouse object, and writes motion limits into the shared LipMouseState.
 * Starting calibration also starts a background thread that polls the native calibration flag.
 * When the flag clears, that thread marshals back to the UI thread to restore the buttons.
 * lblWarning is enabled when settings change after a completed setup, and disabled again when
 * calibration starts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Piktogramy
{
    public partial class OptionsDlg : Form
    {
        public unsafe OptionsDlg(LipMouse* m_LipMouse, LipMouseState m_LipMouseState)
        {
            // Both fields must be set before Initialize runs, because SetMoveDef and SetMoveTime
            // write into m_LipMouseState.
            this.m_LipMouse = m_LipMouse;
            this.m_LipMouseState = m_LipMouseState;

            InitializeComponent();
            Initialize();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = null;
                cp = base.CreateParams;
                cp.ExStyle |= 0x00000080; //Make it a tool window, so it's not included in ALT+TAB
                return cp;
            }
        }
        
        System.Resources.ResourceManager m_Resources;

        calibDelegate calibD;
        System.Threading.Thread calibThread;

        private void Initialize()
        {
            // Supplies the hover highlight image used by the picture-box mouse handlers.
            m_Resources = new System.Resources.ResourceManager("Piktogramy.Ikony", System.Reflection.Assembly.GetExecutingAssembly());

            calibD = new calibDelegate(calib);
            calibThread = null;

            // Pushes the designer defaults into the state right away, so the limits hold even if
            // no slider is ever moved.
            SetMoveDef(tBarGestrure.Value);
            SetMoveTime(tBarMove.Value);
        }

        private void ClickClose()
        {
            this.Hide();
        }

        unsafe LipMouse* m_LipMouse;
        LipMouseState m_LipMouseState;

        /// <summary>
        /// The icon swap and native start happen only when no calibration is running. A new poller
        /// thread starts only if the previous one has been cleared by calib.
        /// </summary>
        private unsafe void ClickCalibStart()
        {
            if (LipMouse.isCalib(m_LipMouse) == false)
            {
                HideStartIcon();
                LipMouse.startCalib(m_LipMouse, 60, 15, IntPtr.Zero, 0);
            }
            if (calibThread == null)
            {
                calibThread = new System.Threading.Thread(calibCheck);
                calibThread.Start();
            }
        }

        private unsafe void ClickCalibStop()
        {
            if (LipMouse.isCalib(m_LipMouse) == true)
            {
                LipMouse.stopCalib(m_LipMouse);
                ShowStartIcon();
            }
            // The poller spends most of its time in Sleep, so its state is usually WaitSleepJoin
            // rather than Running.
            if (calibThread.ThreadState == System.Threading.ThreadState.Running)//wymusza zamkniecie watku
            {
                calibThread.Abort();
                calibThread = null;
            }
        }

        private void HideStartIcon()
        {
            pCalibStop.Show();
            pBoxClose.Hide();
            pCalibStart.Hide();
        }

        private void ShowStartIcon()
        {
            pCalibStop.Hide();
            pCalibStart.Show();
            pBoxClose.Show();
        }

        /// <summary>
        /// Runs off the UI thread and checks the native flag every 30 ms. Invoke is needed because
        /// controls may only be touched on the thread that created them.
        /// </summary>
        private unsafe void calibCheck()
        {
            while (LipMouse.isCalib(m_LipMouse))
            { 
                System.Threading.Thread.Sleep(30);
            }
            this.Invoke(calibD);
        }

        /// <summary>
        /// Clearing calibThread lets the next ClickCalibStart create a fresh thread.
        /// </summary>
        private void calib()
        {
            ShowStartIcon();
            calibThread = null;
        }

        /// <summary>
        /// Slider range 1..16 maps to a label of floor(v*100/16) and a limit of 0.035..0.110. For
        /// example, the default 7 gives a label of 43 and a DefLimit of 0.065.
        /// </summary>
        private void SetMoveDef(int val_)
        {
            double val = Math.Floor(val_ * 100 / 16d);
            lblGestureVal.Text = val.ToString();
            m_LipMouseState.DefLimit = 0.035 + 0.005 * (val_ - 1);
        }

        /// <summary>
        /// The result comes from tBarMove.Value, not the argument. The range 0..14 gives 300..1000
        /// ms, so the default 8 gives 700 ms.
        /// </summary>
        private void SetMoveTime(int val)
        {
            int time = tBarMove.Value * 50 + 300;
            lblMoveVal.Text = time.ToString();
            m_LipMouseState.MoveTimeLimit = time;
        }

        private delegate void calibDelegate();

        private unsafe void ChangeLipMouseOptions(int preset, LipMouse.AnnParams.MouthRegion region)
        {
            LipMouse.setOptions(m_LipMouse, preset, region);
        }
       
        /// <summary>
        /// A user close is turned into a no-op, so the form instance survives and is only ever
        /// hidden by ClickClose.
        /// </summary>
        private void OptionsDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        /// <summary>
        /// Shared by all three picture boxes, so the sender decides which one loses its highlight.
        /// </summary>
        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = null;
            pb = (PictureBox)sender;
            pb.BackgroundImage = null;
        }

        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = null;
            pb = (PictureBox)sender;
            pb.BackgroundImage = (Image)m_Resources.GetObject("key_j");
        }

        private void pCalibStart_MouseClick(object sender, MouseEventArgs e)
        {
            ClickCalibStart();
            lblWarning.Enabled = false;
        }

        private unsafe void pCalibStop_MouseClick(object sender, MouseEventArgs e)
        {
            ClickCalibStop();
            // If the native object reports it is not set after stopping, the warning is shown.
            if (!LipMouse.isSet(m_LipMouse))
            {
                lblWarning.Enabled = true;
            }
        }

        private void pBoxClose_MouseClick(object sender, MouseEventArgs e)
        {
            ClickClose();
        }

        private unsafe void tBarPreset_Scroll(object sender, EventArgs e)
        {
            int val = tBarPreset.Value;
            lblPresetValue.Text = val.ToString();
            // Sends the preset together with the region currently chosen, so that neither setting
            // is lost.
            if (rbRegionFull.Checked)
            {
                ChangeLipMouseOptions(tBarPreset.Value, LipMouse.AnnParams.MouthRegion.FullMouthRegion);
            }
            else
            {
                ChangeLipMouseOptions(tBarPreset.Value, LipMouse.AnnParams.MouthRegion.MouthRegion);
            }
            // The warning appears only when a previous setup exists that these new options
            // invalidate.
            if (LipMouse.isSet(m_LipMouse))
            {
                lblWarning.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to both radio buttons, so one switch fires twice: once for the button being
        /// unchecked and once for the one being checked. Each call reads rbRegionFull.Checked at
        /// that moment.
        /// </summary>
        private unsafe void rbRegionFull_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRegionFull.Checked)
            {
                ChangeLipMouseOptions(tBarPreset.Value, LipMouse.AnnParams.MouthRegion.FullMouthRegion);
            }
            else
            {
                ChangeLipMouseOptions(tBarPreset.Value, LipMouse.AnnParams.MouthRegion.MouthRegion);
            }
            if (LipMouse.isSet(m_LipMouse))
            {
                lblWarning.Enabled = true;
            }
        }

        private void OptionsDlg_Shown(object sender, EventArgs e)
        {
            lblWarning.Enabled = false;
        }

        private void tBarGestrure_Scroll(object sender, EventArgs e)
        {
            int val = tBarGestrure.Value;
            SetMoveDef(val);
        }

        private void tBarMove_Scroll(object sender, EventArgs e)
        {
            int val = tBarMove.Value;
            SetMoveTime(val);
        }

    }
}
