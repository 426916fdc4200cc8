/*
 * Shows up to eight icons with captions in a fixed grid of designer picture boxes and labels, and
 * marks a slot as highlighted by giving its box a background image. DrawIcons fills the first
 * slots from embedded resources and hides the rest, while one set of hover and click handlers
 * serves all eight boxes. A left click appends the slot index to the path list passed in and hides
 * the control. A right click runs modal edit, delete and rename dialogs behind a shadow window and
 * writes changes to the layer data and mouse state objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace Piktogramy
{
    public partial class IconsControl : UserControl
    {
        /// <summary>
        /// Loaded in Initialize; supplies both the icon images and the highlight backgrounds
        /// "key_j" and "key_red".
        /// </summary>
        private System.Resources.ResourceManager m_Resources;
        /// <summary>
        /// Created once in Initialize, shown only while ClickRight's dialogs are open, and disposed
        /// in Dispose.
        /// </summary>
        private ShadowDlg m_ShadowDlg;
        private List<int> m_Path;
        private EditIconDlg m_EditIconDlg;
        private LayerData m_LayerData;
        /// <summary>
        /// True while ClickRight runs, so hover enter and leave cannot replace or clear the red
        /// marker behind the dialogs.
        /// </summary>
        private bool SuspendEvent;
        /// <summary>
        /// Holds the icon count minus one, so -1 means nothing drawn.
        /// </summary>
        private int m_ObjectsCount;
        private LipMouseState m_LipMouseState;

        public IconsControl(List<int> Path, LayerData layerData, LipMouseState m_LipMouseState)
        {
            m_Path = Path;
            m_LayerData = layerData;
            this. m_LipMouseState = m_LipMouseState;

            InitializeComponent();
            Initialize();
        }

        public int DrawIcons(List<IconInfo> iconsNames)
        {
            // Set before the range check, so a rejected list still changes it: nine icons store 8
            // and an empty list stores -1, though nothing is redrawn.
            m_ObjectsCount = iconsNames.Count-1;
            // Returns 1 for fewer than one or more than eight icons, 0 after drawing.
            if (iconsNames.Count > 8 || iconsNames.Count < 1) return 1;

            string iconsName = "pBoxPikt";
            string labelName = "lblPikt";
            PictureBox control = null;
            Label label = null;

            for (int i = 0; i < 8; i++)
            {
                if (i < iconsNames.Count)
                {
                    // Slot i maps to the control named with i + 1, so slot 0 is pBoxPikt1;
                    // renaming a designer control makes this lookup return null.
                    control = (PictureBox)this.Controls[iconsName + (i + 1)];
                    control.Image = (Image)m_Resources.GetObject(iconsNames[i].fileName());

                    label = (Label)this.Controls[labelName + (i + 1)];
                    label.Text = iconsNames[i].labelName();

                    control.Show();
                    label.Show();
                }
                else
                {
                    this.Controls[iconsName + (i + 1)].Hide();
                    this.Controls[labelName + (i + 1)].Hide();
                }
            }

            this.Update();
            
            return 0;
        }

        public void UncheckAll()
        {
            PictureBox control = null;
            for (int i = 0; i < 8; i++)
            {
                control = (PictureBox)this.Controls["pBoxPikt" + (i + 1)];
                control.BackgroundImage = null;
                control.Update();
            }
        }

        public void UncheckObj(int ObjNum)
        {
            this.Controls["pBoxPikt" + (ObjNum + 1)].BackgroundImage = null;
            this.Controls["pBoxPikt" + (ObjNum + 1)].Update();
        }

        public void SelectObj(int ObjNum)
        {
            PictureBox control = null;
            control = (PictureBox)this.Controls["pBoxPikt" + (ObjNum + 1)];
            control.BackgroundImage = (Image)m_Resources.GetObject("key_j");
            control.Update();
        }

        /// <summary>
        /// Returns the first slot whose box has a background image, or -1. A hover highlight also
        /// sets that image, so a hovered box counts as selected.
        /// </summary>
        public int GetSelectedObj()
        {
            int i, selected = -1;
            for (i = 0; i < 8; i++)
            {
                if (this.Controls["pBoxPikt" + (i + 1)].BackgroundImage != null)
                {
                    selected = i;
                    break;
                }
            }
            return selected;
        }
         
        public int ObjectsCount()
        {
            return m_ObjectsCount;
        }

        public void ClickLeft(int ObjNum)
        {
            m_Path.Add(ObjNum);           
            this.Hide();
            this.Update();
        }

        public void ClickRight(int ObjNum)
        {
            PictureBox control = null;
            WarringDlg warringDlg = null;
            // Set before the red background is applied so the hover handlers leave it alone during
            // the dialogs.
            SuspendEvent = true;
            string text = null;
            EditTextDlg editText = null;

            control = (PictureBox)this.Controls["pBoxPikt" + (ObjNum + 1)];
            control.BackgroundImage = (Image)m_Resources.GetObject("key_red");

            ShowShadow();
            m_EditIconDlg = new EditIconDlg(m_LipMouseState, 2);
            // OK from this dialog leads to a delete confirmation; Abort leads to renaming.
            DialogResult result = m_EditIconDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                warringDlg = new WarringDlg(m_LipMouseState, WarringDlg.STATE.DELETE_OBJECT);
                result = warringDlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    m_LayerData.DeleteObject(ObjNum);
                    this.Hide();
                }
            }

            //zmiana nazwy obiektu
            if (result == DialogResult.Abort)
            {
                text = ((Label)this.Controls["lblPikt" + (ObjNum + 1)]).Text;
                editText = new EditTextDlg(text, m_LipMouseState, EditTextDlg.TYPE.TEXT);
                result = editText.ShowDialog();
                // The label is only updated when the confirmed text differs from the current
                // caption.
                if (result == DialogResult.OK && text != editText.RbGetText())
                {
                    m_LayerData.UpdateIconLabel(ObjNum, editText.RbGetText());
                    m_LipMouseState.Edited = true;                   
                    this.Hide();
                }
            }

            HideShadow();
            SuspendEvent = false;
            m_EditIconDlg.Dispose();
            if (warringDlg != null) warringDlg.Dispose();
            if (editText != null) editText.Dispose();

            // With lip mouse mode on, the highlight is restored: the same slot if nothing was
            // edited, otherwise the previously selected slot is cleared and this one becomes the
            // selection.
            if (m_LipMouseState.LipMouseTurned && !m_LipMouseState.Edited)
            {
                SelectObj(ObjNum);
            }
            else if (m_LipMouseState.LipMouseTurned && m_LipMouseState.Edited)
            {
                UncheckObj(m_LipMouseState.SelectedObj);
                m_LipMouseState.SelectedObj = (short)ObjNum;
                SelectObj(ObjNum);
            }

            // Reset after every right click, so Edited only carries meaning within one ClickRight
            // call.
            m_LipMouseState.Edited = false;
        }


        private void Initialize()
        {
            // Icons are read from the resource set "Piktogramy.Ikony" embedded in this assembly.
            m_Resources = new ResourceManager("Piktogramy.Ikony", Assembly.GetExecutingAssembly());
            m_ShadowDlg = new ShadowDlg();
            SuspendEvent = false;
            m_ObjectsCount = -1;
        }

        
        private void ShowShadow()
        {
            m_ShadowDlg.Show();
        }

        private void HideShadow()
        {
            m_ShadowDlg.Hide();
        }       

        private void pBoxPikt1_MouseEnter(object sender, EventArgs e)
        {
            if (!SuspendEvent)
            {
                PictureBox control = (PictureBox)sender;
                control.BackgroundImage = (Image)m_Resources.GetObject("key_j");
            }
        }

        private void pBoxPikt1_MouseLeave(object sender, EventArgs e)
        {
            if (!SuspendEvent)
            {
                PictureBox control = (PictureBox)sender;
                control.BackgroundImage = null;
            }   
        }

        private void pBoxPikt1_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox control = null;
            int ObjNum;
            control = (PictureBox)sender;
            // The slot comes from the control name: "pBoxPikt3".Substring(8) is "3", giving index
            // 2.
            ObjNum = System.Convert.ToInt16(control.Name.Substring(8)) - 1;

            if (e.Button == MouseButtons.Left)
            {
                ClickLeft(ObjNum);
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Captured before the dialogs so a switch into lip mouse mode during ClickRight
                // can be detected below.
                bool lipMouseTurned = m_LipMouseState.LipMouseTurned;
                ClickRight(ObjNum);
                if (!m_LipMouseState.LipMouseTurned)
                {
                    // Outside lip mouse mode no highlight is kept after the dialogs close.
                    control.BackgroundImage = null;
                }
                // Only when the mode was just turned on does this slot become the stored
                // selection.
                if (lipMouseTurned != m_LipMouseState.LipMouseTurned && m_LipMouseState.LipMouseTurned)
                {
                    m_LipMouseState.SelectedObj = (short)ObjNum;
                }
            }

        }
    }
     
}
