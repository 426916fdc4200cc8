/*
 * Shows up to sixteen fixed tiles in a four-by-four grid: one per sentence of the current layer,
 * plus a trailing tile that offers adding a new one. Mouse input on these tiles turns into edits
 * of shared state. DrawSentences fills the tiles from a list of LayerInfo and records which tile
 * holds the add entry. The hover handlers swap each tile's background between plain and checked
 * images, and that image reference is the only record of which tile is selected. A left click on a
 * sentence appends its label to the caller's RichTextBox, records its sound file and label name,
 * and moves the shared path; a left click on the add tile, or a right click on a sentence, opens
 * modal dialogs whose results go to LayerData.
 */
namespace Piktogramy
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing;

    public class SentencesControl : UserControl
    {
        private Label lblSentence1;
        private Panel pSentence2;
        private Label lblSentence2;
        private Panel pSentence3;
        private Label lblSentence3;
        private Panel pSentence4;
        private Label lblSentence4;
        private Panel pSentence5;
        private Label lblSentence5;
        private Panel pSentence6;
        private Label lblSentence6;
        private Panel pSentence8;
        private Label lblSentence8;
        private Panel pSentence7;
        private Label lblSentence7;
        private Panel pSentence9;
        private Label lblSentence9;
        private Panel pSentence10;
        private Label lblSentence10;
        private Panel pSentence12;
        private Label lblSentence12;
        private Panel pSentence11;
        private Label lblSentence11;
        private Panel pSentence13;
        private Label lblSentence13;
        private Panel pSentence14;
        private Label lblSentence14;
        private Panel pSentence16;
        private Label lblSentence16;
        private Panel pSentence15;
        private Label lblSentence15;
        private Panel pSentence1;
        /// <summary>
        /// Set only while ClickLeft or ClickRight hold a modal dialog open; the hover handlers do
        /// nothing while it is true, so the highlight stays on the tile being edited.
        /// </summary>
        private bool SuspendEvent = false;
        private System.Resources.ResourceManager m_Resources;
        private System.Resources.ResourceManager m_Messages;
        private Image m_Tile;
        private Image m_TileChecked;
        private Image m_SublayerTile;
        private Image m_SublayerTileChecked;
        /// <summary>
        /// 1-based number of the tile showing the add entry, set by DrawAddSentence; tiles numbered
        /// below it hold sentences. With three sentences it is 4, so 0-based indexes 0 to 2 pass
        /// the ObjNum &lt; ObjNumAdd - 1 tests.
        /// </summary>
        private int ObjNumAdd;
        /// <summary>
        /// List last passed to DrawSentences; tile n (1-based) shows m_Sentences[n - 1].
        /// </summary>
        private List<LayerInfo> m_Sentences;
        private ShadowDlg m_ShadowDlg;
        private EditIconDlg m_EditIconDlg;
        /// <summary>
        /// Caller's list, changed in place: ClickLeft pushes a sentence index on entering a
        /// sublayer and drops the last entry on a clickable text.
        /// </summary>
        private List<int> m_Path;
        private LayerData m_LayerData;
        /// <summary>
        /// Filled in step by ClickLeft: each accepted sentence adds its file name here and its
        /// label name to m_ChosenSentences.
        /// </summary>
        private List<string> m_SoundFiles;
        private List<string> m_ChosenSentences;
        private RichTextBox m_rbSentence;
        /// <summary>
        /// -1 until DrawSentences runs, then the number of sentences drawn, or 0 when it got null.
        /// </summary>
        private int m_ObjectsCount;
        /// <summary>
        /// Label of the tile last highlighted or clicked; ClickLeft reads its name to find the
        /// tile.
        /// </summary>
        private Label m_Label_Selected;
        private LipMouseState m_LipMouseState;
        private System.ComponentModel.Container components;

        /// <summary>
        /// The lists and the text box are kept by reference, so each change ClickLeft makes shows
        /// up in the caller's objects. DrawSentences needs both InitializeComponent and Initialize
        /// to have run, since it looks up panels by name and uses the loaded tile images.
        /// </summary>
        public SentencesControl(List<int> Path, RichTextBox rbSentence, List<string> SoundFiles, List<string> ChosenSentences, LayerData layerData, LipMouseState m_LipMouseState)
        {
            this.m_Path = Path;
            this.m_LayerData = layerData;
            this.m_SoundFiles = SoundFiles;
            this.m_ChosenSentences = ChosenSentences;
            m_rbSentence = rbSentence;
            this.m_LipMouseState = m_LipMouseState;
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// The shadow dialog is created in Initialize and is not in the components container, so it
        /// is disposed here separately.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            if (disposing)
                m_ShadowDlg.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns 1 and changes nothing when more than 15 sentences are given, since one of the 16
        /// tiles must stay free for the add entry; otherwise returns 0. With 3 sentences, tiles 1
        /// to 3 show them, tile 4 becomes the add tile and tiles 5 to 16 are hidden.
        /// </summary>
        public int DrawSentences(List<LayerInfo> Sentences)
        {
            int i;
            string PanelName = null;
            PanelName = "pSentence";

            // Null means no sentences: tile 1 becomes the add tile and tiles 2 to 16 are hidden,
            // while m_Sentences keeps its old value.
            if (Sentences == null) 
            {
                DrawAddSentence(0);
                m_ObjectsCount = 0;

                for (int j = 1; j < 16; j++)
                {
                    int no = j + 1;
                    Controls[PanelName + no.ToString()].Hide();
                }

                return 0;
            }

            if(Sentences.Count > 15)
                return 1;

            m_ObjectsCount = Sentences.Count;

	        m_Sentences = Sentences;
	        Panel pSentence = null;
            Label lSentence = null;

	        for (i = 0; i < 16; i++)
            {
                if (i < Sentences.Count) 
                {
                    int id = i + 1;
                    pSentence = (Panel)Controls[PanelName + id.ToString()];
                    // Only these three layer types set a tile image; for any other type the panel
                    // keeps whatever image it had before.
                    if (Sentences[i].LayerType() == LAYER_TYPE.PICTURE || Sentences[i].LayerType() == LAYER_TYPE.CLICKABLE_TEXT)
                        pSentence.BackgroundImage = m_Tile;
                    else if (Sentences[i].LayerType() == LAYER_TYPE.SUBLAYER)
                        pSentence.BackgroundImage = m_SublayerTile;

                    lSentence = (Label)pSentence.Controls[0];
                    // Regular style clears the italic that DrawAddSentence may have left on this
                    // label from an earlier draw.
                    lSentence.Font = new Font(lSentence.Font, FontStyle.Regular);
                    lSentence.Text = Sentences[i].IconInfo_().labelName();
                    pSentence.Show();
                }
                else if (i == Sentences.Count) 
                    DrawAddSentence(i);
                else 
                {
                    int ip = i + 1;
                    Controls[PanelName + ip.ToString()].Hide();
                }
            }

            return 0;
        }

        /// <summary>
        /// Restores the unselected tile image on all 16 tiles, hidden ones included.
        /// </summary>
        public void UncheckAll()
        {
            int i;
            for (i = 0; i < 16; i++)
            {
                int no = i + 1;
                NoBackground(no.ToString());
            }
        }

        /// <summary>
        /// ObjNum is 0-based while tile names are 1-based, so 2 highlights pSentence3; its label
        /// also becomes m_Label_Selected.
        /// </summary>
        public void SelectObj(int ObjNum)
        {
            int num = ObjNum + 1;
            RedBackground(num.ToString());
        }

        public void UncheckObj(int ObjNum)
        {
            int num = ObjNum + 1;
            NoBackground(num.ToString());
        }

        /// <summary>
        /// Scans tiles in order and returns the 0-based index of the first one showing a checked
        /// image, or -1 when none does.
        /// </summary>
        public int GetSelectedObj()
        {
            int i;
            int selected = -1;

            for (i = 0; i < 16; i++) 
            {
                if ((Controls["pSentence" + (i + 1)].BackgroundImage == m_SublayerTileChecked || 
                    Controls["pSentence" + (i + 1)].BackgroundImage == m_TileChecked))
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

        /// <summary>
        /// Acts on m_Label_Selected, which must be set first, as the mouse-click handler does. The
        /// prefix "lblSentence" is 11 characters, so Substring(11) yields the tile number:
        /// "lblSentence4" gives 4 and ObjNum 3.
        /// </summary>
        public void ClickLeft()
        {
            int ObjNum = Convert.ToInt16(m_Label_Selected.Name.Substring(11)) - 1;
            // True only for tiles that hold a sentence; the add tile falls to the later branches.
            if (ObjNum < (ObjNumAdd - 1)) 
            {
                LAYER_TYPE LayerType = m_Sentences[ObjNum].LayerType();
                bool ok = this.AddText(m_Label_Selected.Text);

                // When AddText declines a repeat, the sound file and label are not recorded,
                // though the path below still changes.
                if (ok) 
                {
                    m_SoundFiles.Add(m_Sentences[ObjNum].IconInfo_().fileName());
                    m_ChosenSentences.Add(m_Sentences[ObjNum].IconInfo_().labelName());
                }

                // Entering a sublayer pushes its index onto the path; a clickable text drops the
                // last path entry.
                if (LayerType == LAYER_TYPE.SUBLAYER)
                    m_Path.Add(ObjNum);

                if (LayerType == LAYER_TYPE.CLICKABLE_TEXT)
                    m_Path.RemoveAt(m_Path.Count-1);

                // Picture sentences leave the control shown so more can be picked; other types
                // hide it, and Update repaints at once.
                if (LayerType != LAYER_TYPE.PICTURE) 
                {
                    Hide();
                    Update();
                }
            }
            else if (ObjNumAdd < 16) 
            {
                // Add tile clicked with fewer than 15 sentences. With 15 sentences the add tile is
                // tile 16, ObjNumAdd is 16, and the error message below is shown instead.
                SuspendEvent = true;
                int num = ObjNum + 1;
                RedBackground(num.ToString());
                ShowShadow();
                EditTextDlg TextEditDlg = new EditTextDlg("", m_LipMouseState, EditTextDlg.TYPE.TEXT);
                DialogResult dialog_result = TextEditDlg.ShowDialog();

                // A cancelled dialog or empty text adds nothing and leaves the control shown.
                if (dialog_result == DialogResult.OK && TextEditDlg.RbGetText() != "") 
                {
                    m_LayerData.AddSentence(TextEditDlg.RbGetText());
                    Hide();
                }

                HideShadow();
                TextEditDlg.Dispose();
                int no = ObjNum + 1;
                // Removes the highlight set above before hover handling resumes.
                NoBackground(no.ToString());
                SuspendEvent = false;
            }
            else 
                MessageBox.Show(m_Messages.GetString("Sentences::Error"),
                    m_Messages.GetString("Sentences::WindowName"), 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Hand, 
                    MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Does nothing for the add tile. An OK from the icon dialog asks for confirmation and then
        /// deletes the sentence; an Abort from it opens a text editor on the tile's current label.
        /// </summary>
        public void ClickRight(int ObjNum)
        {
            DialogResult dialog_result;
            EditTextDlg TextEditDlg = null;
            string rText = null;
            WarringDlg DeleteQuestDlg = null;

            if (ObjNum < (ObjNumAdd - 1)) 
            {
                SuspendEvent = true;
                int num = ObjNum + 1;
                RedBackground(num.ToString());
                ShowShadow();

                m_EditIconDlg = new EditIconDlg(m_LipMouseState, EditIconDlg.STATE.SENTENCES);
                dialog_result = m_EditIconDlg.ShowDialog();

                if (dialog_result == DialogResult.OK) 
                {
                    DeleteQuestDlg = new WarringDlg(m_LipMouseState, WarringDlg.STATE.DELETE_OBJECT);
                    dialog_result = DeleteQuestDlg.ShowDialog();

                    if (dialog_result == DialogResult.OK) 
                    {
                        m_LayerData.DeleteObject(ObjNum);
                        Hide();
                    }
                }
                if (dialog_result == DialogResult.Abort) 
                {
                    int ip = ObjNum + 1;
                    rText = ((Label)Controls["pSentence" + ip.ToString()].Controls[0]).Text;
                    TextEditDlg = new EditTextDlg(rText, m_LipMouseState, EditTextDlg.TYPE.TEXT);
                    dialog_result = TextEditDlg.ShowDialog();

                    // The sentence is updated only when the new text is non-empty and differs from
                    // the old one, and the control hides only after such a change.
                    if (dialog_result == DialogResult.OK && rText != TextEditDlg.RbGetText() && TextEditDlg.RbGetText() != "") 
                    {
                        m_LayerData.UpdateSentence(ObjNum, TextEditDlg.RbGetText());
                        Hide();
                    }
                }

                // Cleanup runs on each path through the dialogs, and SuspendEvent is reset so
                // hover highlighting resumes.
                HideShadow();
                m_EditIconDlg.Dispose();
                if (DeleteQuestDlg != null) DeleteQuestDlg.Dispose();
                if (TextEditDlg != null) TextEditDlg.Dispose();
                SuspendEvent = false;
            }
        }

        /// <summary>
        /// Loads the tile images and message strings from the assembly's embedded resources.
        /// m_ObjectsCount starts at -1 so callers can tell that no draw has happened yet.
        /// </summary>
        private void Initialize()
        {
            m_Resources = new System.Resources.ResourceManager("Piktogramy.Ikony", System.Reflection.Assembly.GetExecutingAssembly());
            m_Messages = new System.Resources.ResourceManager("Piktogramy.Messages", System.Reflection.Assembly.GetExecutingAssembly());
            // each lookup gives a new image: the tiles share these, and GetSelectedObj compares them
            m_Tile = (Image)m_Resources.GetObject("do_napisu");
            m_TileChecked = (Image)m_Resources.GetObject("do_napisu_ch");
            m_SublayerTile = (Image)m_Resources.GetObject("do_napisu_podkat");
            m_SublayerTileChecked = (Image)m_Resources.GetObject("do_napisu_podkat_ch");

            m_ShadowDlg = new ShadowDlg();
            SuspendEvent = false;
            m_ObjectsCount = -1;
        }

        private bool AddText(string text)
        {
            bool result;

            if (m_rbSentence.Text.Length == 0) 
            {
                m_rbSentence.Text += text;
                m_rbSentence.Update();
                result = true;
            } 
            else 
            {
                // This length check must come first, because Substring with a negative start
                // throws.
                if (m_rbSentence.Text.Length < text.Length) 
                {
                    return this.AddPart(text);
                } 
                else if (m_rbSentence.Text.Substring(m_rbSentence.Text.Length - text.Length) != text) 
                {
                    return this.AddPart(text);
                } 
                else 
                    result = false;
            }

            return result;
        }

        private void ShowShadow()
        {
            m_ShadowDlg.Show();
        }

        private void HideShadow()
        {
            m_ShadowDlg.Hide();
        }

        /// <summary>
        /// ObjNum is the 1-based tile number as text. Tiles below ObjNumAdd get the checked image
        /// that matches their layer type, while the add tile gets the plain checked tile. The
        /// tile's label becomes m_Label_Selected, and Update repaints right away.
        /// </summary>
        private void RedBackground(string ObjNum)
        {
            Panel pSentence = null;
            pSentence = (Panel)Controls["pSentence" + ObjNum];
            if (Convert.ToInt16(ObjNum) < ObjNumAdd) 
            {
                int no = Convert.ToInt16(ObjNum) - 1;
                if (m_Sentences[no].LayerType() == LAYER_TYPE.PICTURE || m_Sentences[no].LayerType() == LAYER_TYPE.CLICKABLE_TEXT)
                    pSentence.BackgroundImage = m_TileChecked;
                if (m_Sentences[no].LayerType() == LAYER_TYPE.SUBLAYER)
                     pSentence.BackgroundImage = m_SublayerTileChecked;
            }
            else
                pSentence.BackgroundImage = m_TileChecked;

            m_Label_Selected = (Label)pSentence.Controls[0];
            pSentence.Update();
        }

        /// <summary>
        /// Counterpart of RedBackground that puts back the unchecked images. It reads m_Sentences
        /// only when the index falls within that list, and it leaves m_Label_Selected unchanged.
        /// </summary>
        private void NoBackground(string ObjNum)
        {
            Panel pSentence = null;
            pSentence = (Panel)Controls["pSentence" + ObjNum];
            if (Convert.ToInt16(ObjNum) < ObjNumAdd) 
            {
                int no = Convert.ToInt16(ObjNum) - 1;
                if (no < m_Sentences.Count) 
                {
                    if (m_Sentences[no].LayerType() == LAYER_TYPE.PICTURE || m_Sentences[no].LayerType() == LAYER_TYPE.CLICKABLE_TEXT)
                        pSentence.BackgroundImage = m_Tile;
                    if (m_Sentences[no].LayerType() == LAYER_TYPE.SUBLAYER)
                        pSentence.BackgroundImage = m_SublayerTile;
                }
            } 
            else 
                pSentence.BackgroundImage = m_Tile;
            
            pSentence.Update();
        }

        /// <summary>
        /// Turns tile ObjNum + 1 into the add entry: plain tile, italic label text from the
        /// messages resource, and ObjNumAdd set to that 1-based number. Every later click and
        /// highlight check compares against ObjNumAdd.
        /// </summary>
        private void DrawAddSentence(int ObjNum)
        {
            Label lSentence = null;
            Panel pSentence = null;
            int no = ObjNum + 1;
            pSentence = (Panel)Controls["pSentence" + no.ToString()];
            pSentence.BackgroundImage = m_Tile;
            lSentence = (Label)pSentence.Controls[0];
            lSentence.Font = new Font(lSentence.Font, lSentence.Font.Style | FontStyle.Italic);
            lSentence.Text = m_Messages.GetString("Sentences::AddSentence");
            ObjNumAdd = ObjNum + 1;
            pSentence.Show();
        }

        /// <summary>
        /// Shared by all 16 labels; the label name gives the tile number. Skipped while a dialog is
        /// open.
        /// </summary>
        private void lblSentence1_MouseEnter(object sender, System.EventArgs e)
        {
            string ObjNum = null;
            if (!(SuspendEvent)) 
            {
                ObjNum = ((Label)sender).Name;
                ObjNum = ObjNum.Substring(11);
                RedBackground(ObjNum);
            }
        }

        /// <summary>
        /// Shared by all 16 labels like the enter handler; it clears the tile's highlight unless a
        /// dialog is open.
        /// </summary>
        private void lblSentence1_MouseLeave(object sender, System.EventArgs e)
        {
            string ObjNum = null;
            Label lSentence = null;

            if (!(SuspendEvent)) 
            {
                lSentence = (Label)sender;
                ObjNum = lSentence.Name;
                ObjNum = ObjNum.Substring(11);
                NoBackground(ObjNum);
            }
        }

        /// <summary>
        /// Stores the clicked label before dispatching, since ClickLeft reads it to find the tile.
        /// </summary>
        private void lblSentence1_MouseClick(object sender, MouseEventArgs e)
        {
            string id = null;
            m_Label_Selected = (Label)sender;

            if (e.Button == MouseButtons.Left)
                this.ClickLeft();
            else if (e.Button == MouseButtons.Right) 
            {
                id = m_Label_Selected.Name.Substring(11);
                // LipMouseTurned is read before and after ClickRight. If the dialogs turned it on,
                // SelectedObj gets this tile's 0-based index; the highlight is cleared only while
                // it is off.
                bool lipMouseTurned = m_LipMouseState.LipMouseTurned;
                this.ClickRight(Convert.ToInt16(m_Label_Selected.Name.Substring(11)) - 1);

                if (!(m_LipMouseState.LipMouseTurned)) 
                    this.NoBackground(id);

                if(lipMouseTurned != m_LipMouseState.LipMouseTurned) 
                {
                    if(m_LipMouseState.LipMouseTurned)
                        m_LipMouseState.SelectedObj = (short)(Convert.ToInt16(id) - 1);
                }

            }
        }

        /// <summary>
        /// Appends the text after a space, unless the box plus the text would reach MaxLength; then
        /// the text goes on with no space and the box turns green. With MaxLength 100, a
        /// 95-character box and 5-character text give 100, so no space is added. Always returns
        /// true.
        /// </summary>
        private bool AddPart(string text)
        {
            if ((m_rbSentence.Text.Length + text.Length) >= m_rbSentence.MaxLength) 
            {
                m_rbSentence.BackColor = Color.Green;
                m_rbSentence.Text += text;
            }
            else
                m_rbSentence.Text += " " + text;

            m_rbSentence.Update();

            return true;
        }

        #region Component Designer generated code
        /// <summary>
        /// Builds the 16 panel-and-label pairs, each 300 by 100, in a four-by-four grid. Every
        /// panel starts hidden, and every label uses the same three mouse handlers, which tell
        /// tiles apart by label name. The code finds tiles by the names "pSentenceN" and expects
        /// each panel's label at Controls[0], so renaming panels or adding children breaks those
        /// lookups.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SentencesControl));
            this.lblSentence1 = new System.Windows.Forms.Label();
            this.pSentence1 = new System.Windows.Forms.Panel();
            this.pSentence2 = new System.Windows.Forms.Panel();
            this.lblSentence2 = new System.Windows.Forms.Label();
            this.pSentence3 = new System.Windows.Forms.Panel();
            this.lblSentence3 = new System.Windows.Forms.Label();
            this.pSentence4 = new System.Windows.Forms.Panel();
            this.lblSentence4 = new System.Windows.Forms.Label();
            this.pSentence5 = new System.Windows.Forms.Panel();
            this.lblSentence5 = new System.Windows.Forms.Label();
            this.pSentence6 = new System.Windows.Forms.Panel();
            this.lblSentence6 = new System.Windows.Forms.Label();
            this.pSentence8 = new System.Windows.Forms.Panel();
            this.lblSentence8 = new System.Windows.Forms.Label();
            this.pSentence7 = new System.Windows.Forms.Panel();
            this.lblSentence7 = new System.Windows.Forms.Label();
            this.pSentence9 = new System.Windows.Forms.Panel();
            this.lblSentence9 = new System.Windows.Forms.Label();
            this.pSentence10 = new System.Windows.Forms.Panel();
            this.lblSentence10 = new System.Windows.Forms.Label();
            this.pSentence12 = new System.Windows.Forms.Panel();
            this.lblSentence12 = new System.Windows.Forms.Label();
            this.pSentence11 = new System.Windows.Forms.Panel();
            this.lblSentence11 = new System.Windows.Forms.Label();
            this.pSentence13 = new System.Windows.Forms.Panel();
            this.lblSentence13 = new System.Windows.Forms.Label();
            this.pSentence14 = new System.Windows.Forms.Panel();
            this.lblSentence14 = new System.Windows.Forms.Label();
            this.pSentence16 = new System.Windows.Forms.Panel();
            this.lblSentence16 = new System.Windows.Forms.Label();
            this.pSentence15 = new System.Windows.Forms.Panel();
            this.lblSentence15 = new System.Windows.Forms.Label();
            this.pSentence1.SuspendLayout();
            this.pSentence2.SuspendLayout();
            this.pSentence3.SuspendLayout();
            this.pSentence4.SuspendLayout();
            this.pSentence5.SuspendLayout();
            this.pSentence6.SuspendLayout();
            this.pSentence8.SuspendLayout();
            this.pSentence7.SuspendLayout();
            this.pSentence9.SuspendLayout();
            this.pSentence10.SuspendLayout();
            this.pSentence12.SuspendLayout();
            this.pSentence11.SuspendLayout();
            this.pSentence13.SuspendLayout();
            this.pSentence14.SuspendLayout();
            this.pSentence16.SuspendLayout();
            this.pSentence15.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSentence1
            // 
            this.lblSentence1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence1.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence1.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence1.ForeColor = System.Drawing.Color.White;
            this.lblSentence1.Location = new System.Drawing.Point(0, 0);
            this.lblSentence1.Name = "lblSentence1";
            this.lblSentence1.Size = new System.Drawing.Size(300, 100);
            this.lblSentence1.TabIndex = 0;
            this.lblSentence1.Text = "label1";
            this.lblSentence1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence1.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence1.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence1
            // 
            this.pSentence1.BackColor = System.Drawing.Color.Transparent;
            this.pSentence1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence1.BackgroundImage")));
            this.pSentence1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence1.Controls.Add(this.lblSentence1);
            this.pSentence1.Location = new System.Drawing.Point(13, 17);
            this.pSentence1.Name = "pSentence1";
            this.pSentence1.Size = new System.Drawing.Size(300, 100);
            this.pSentence1.TabIndex = 1;
            this.pSentence1.Visible = false;
            // 
            // pSentence2
            // 
            this.pSentence2.BackColor = System.Drawing.Color.Transparent;
            this.pSentence2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence2.BackgroundImage")));
            this.pSentence2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence2.Controls.Add(this.lblSentence2);
            this.pSentence2.Location = new System.Drawing.Point(330, 17);
            this.pSentence2.Name = "pSentence2";
            this.pSentence2.Size = new System.Drawing.Size(300, 100);
            this.pSentence2.TabIndex = 1;
            this.pSentence2.Visible = false;
            // 
            // lblSentence2
            // 
            this.lblSentence2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence2.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence2.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence2.ForeColor = System.Drawing.Color.White;
            this.lblSentence2.Location = new System.Drawing.Point(0, 0);
            this.lblSentence2.Name = "lblSentence2";
            this.lblSentence2.Size = new System.Drawing.Size(300, 100);
            this.lblSentence2.TabIndex = 0;
            this.lblSentence2.Text = "label1";
            this.lblSentence2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence2.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence2.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence3
            // 
            this.pSentence3.BackColor = System.Drawing.Color.Transparent;
            this.pSentence3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence3.BackgroundImage")));
            this.pSentence3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence3.Controls.Add(this.lblSentence3);
            this.pSentence3.Location = new System.Drawing.Point(646, 17);
            this.pSentence3.Name = "pSentence3";
            this.pSentence3.Size = new System.Drawing.Size(300, 100);
            this.pSentence3.TabIndex = 1;
            this.pSentence3.Visible = false;
            // 
            // lblSentence3
            // 
            this.lblSentence3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence3.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence3.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence3.ForeColor = System.Drawing.Color.White;
            this.lblSentence3.Location = new System.Drawing.Point(0, 0);
            this.lblSentence3.Name = "lblSentence3";
            this.lblSentence3.Size = new System.Drawing.Size(300, 100);
            this.lblSentence3.TabIndex = 0;
            this.lblSentence3.Text = "label1";
            this.lblSentence3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence3.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence3.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence4
            // 
            this.pSentence4.BackColor = System.Drawing.Color.Transparent;
            this.pSentence4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence4.BackgroundImage")));
            this.pSentence4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence4.Controls.Add(this.lblSentence4);
            this.pSentence4.Location = new System.Drawing.Point(963, 17);
            this.pSentence4.Name = "pSentence4";
            this.pSentence4.Size = new System.Drawing.Size(300, 100);
            this.pSentence4.TabIndex = 1;
            this.pSentence4.Visible = false;
            // 
            // lblSentence4
            // 
            this.lblSentence4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence4.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence4.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence4.ForeColor = System.Drawing.Color.White;
            this.lblSentence4.Location = new System.Drawing.Point(0, 0);
            this.lblSentence4.Name = "lblSentence4";
            this.lblSentence4.Size = new System.Drawing.Size(300, 100);
            this.lblSentence4.TabIndex = 0;
            this.lblSentence4.Text = "label1";
            this.lblSentence4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence4.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence4.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence5
            // 
            this.pSentence5.BackColor = System.Drawing.Color.Transparent;
            this.pSentence5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence5.BackgroundImage")));
            this.pSentence5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence5.Controls.Add(this.lblSentence5);
            this.pSentence5.Location = new System.Drawing.Point(13, 139);
            this.pSentence5.Name = "pSentence5";
            this.pSentence5.Size = new System.Drawing.Size(300, 100);
            this.pSentence5.TabIndex = 1;
            this.pSentence5.Visible = false;
            // 
            // lblSentence5
            // 
            this.lblSentence5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence5.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence5.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence5.ForeColor = System.Drawing.Color.White;
            this.lblSentence5.Location = new System.Drawing.Point(0, 0);
            this.lblSentence5.Name = "lblSentence5";
            this.lblSentence5.Size = new System.Drawing.Size(300, 100);
            this.lblSentence5.TabIndex = 0;
            this.lblSentence5.Text = "label1";
            this.lblSentence5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence5.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence5.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence6
            // 
            this.pSentence6.BackColor = System.Drawing.Color.Transparent;
            this.pSentence6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence6.BackgroundImage")));
            this.pSentence6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence6.Controls.Add(this.lblSentence6);
            this.pSentence6.Location = new System.Drawing.Point(330, 139);
            this.pSentence6.Name = "pSentence6";
            this.pSentence6.Size = new System.Drawing.Size(300, 100);
            this.pSentence6.TabIndex = 1;
            this.pSentence6.Visible = false;
            // 
            // lblSentence6
            // 
            this.lblSentence6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence6.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence6.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence6.ForeColor = System.Drawing.Color.White;
            this.lblSentence6.Location = new System.Drawing.Point(0, 0);
            this.lblSentence6.Name = "lblSentence6";
            this.lblSentence6.Size = new System.Drawing.Size(300, 100);
            this.lblSentence6.TabIndex = 0;
            this.lblSentence6.Text = "label1";
            this.lblSentence6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence6.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence6.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence8
            // 
            this.pSentence8.BackColor = System.Drawing.Color.Transparent;
            this.pSentence8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence8.BackgroundImage")));
            this.pSentence8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence8.Controls.Add(this.lblSentence8);
            this.pSentence8.Location = new System.Drawing.Point(963, 139);
            this.pSentence8.Name = "pSentence8";
            this.pSentence8.Size = new System.Drawing.Size(300, 100);
            this.pSentence8.TabIndex = 1;
            this.pSentence8.Visible = false;
            // 
            // lblSentence8
            // 
            this.lblSentence8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence8.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence8.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence8.ForeColor = System.Drawing.Color.White;
            this.lblSentence8.Location = new System.Drawing.Point(0, 0);
            this.lblSentence8.Name = "lblSentence8";
            this.lblSentence8.Size = new System.Drawing.Size(300, 100);
            this.lblSentence8.TabIndex = 0;
            this.lblSentence8.Text = "label1";
            this.lblSentence8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence8.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence8.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence7
            // 
            this.pSentence7.BackColor = System.Drawing.Color.Transparent;
            this.pSentence7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence7.BackgroundImage")));
            this.pSentence7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence7.Controls.Add(this.lblSentence7);
            this.pSentence7.Location = new System.Drawing.Point(646, 139);
            this.pSentence7.Name = "pSentence7";
            this.pSentence7.Size = new System.Drawing.Size(300, 100);
            this.pSentence7.TabIndex = 1;
            this.pSentence7.Visible = false;
            // 
            // lblSentence7
            // 
            this.lblSentence7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence7.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence7.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence7.ForeColor = System.Drawing.Color.White;
            this.lblSentence7.Location = new System.Drawing.Point(0, 0);
            this.lblSentence7.Name = "lblSentence7";
            this.lblSentence7.Size = new System.Drawing.Size(300, 100);
            this.lblSentence7.TabIndex = 0;
            this.lblSentence7.Text = "label1";
            this.lblSentence7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence7.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence7.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence9
            // 
            this.pSentence9.BackColor = System.Drawing.Color.Transparent;
            this.pSentence9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence9.BackgroundImage")));
            this.pSentence9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence9.Controls.Add(this.lblSentence9);
            this.pSentence9.Location = new System.Drawing.Point(13, 267);
            this.pSentence9.Name = "pSentence9";
            this.pSentence9.Size = new System.Drawing.Size(300, 100);
            this.pSentence9.TabIndex = 1;
            this.pSentence9.Visible = false;
            // 
            // lblSentence9
            // 
            this.lblSentence9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence9.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence9.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence9.ForeColor = System.Drawing.Color.White;
            this.lblSentence9.Location = new System.Drawing.Point(0, 0);
            this.lblSentence9.Name = "lblSentence9";
            this.lblSentence9.Size = new System.Drawing.Size(300, 100);
            this.lblSentence9.TabIndex = 0;
            this.lblSentence9.Text = "label1";
            this.lblSentence9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence9.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence9.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence10
            // 
            this.pSentence10.BackColor = System.Drawing.Color.Transparent;
            this.pSentence10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence10.BackgroundImage")));
            this.pSentence10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence10.Controls.Add(this.lblSentence10);
            this.pSentence10.Location = new System.Drawing.Point(330, 267);
            this.pSentence10.Name = "pSentence10";
            this.pSentence10.Size = new System.Drawing.Size(300, 100);
            this.pSentence10.TabIndex = 1;
            this.pSentence10.Visible = false;
            // 
            // lblSentence10
            // 
            this.lblSentence10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence10.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence10.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence10.ForeColor = System.Drawing.Color.White;
            this.lblSentence10.Location = new System.Drawing.Point(0, 0);
            this.lblSentence10.Name = "lblSentence10";
            this.lblSentence10.Size = new System.Drawing.Size(300, 100);
            this.lblSentence10.TabIndex = 0;
            this.lblSentence10.Text = "label1";
            this.lblSentence10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence10.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence10.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence12
            // 
            this.pSentence12.BackColor = System.Drawing.Color.Transparent;
            this.pSentence12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence12.BackgroundImage")));
            this.pSentence12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence12.Controls.Add(this.lblSentence12);
            this.pSentence12.Location = new System.Drawing.Point(963, 267);
            this.pSentence12.Name = "pSentence12";
            this.pSentence12.Size = new System.Drawing.Size(300, 100);
            this.pSentence12.TabIndex = 1;
            this.pSentence12.Visible = false;
            // 
            // lblSentence12
            // 
            this.lblSentence12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence12.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence12.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence12.ForeColor = System.Drawing.Color.White;
            this.lblSentence12.Location = new System.Drawing.Point(0, 0);
            this.lblSentence12.Name = "lblSentence12";
            this.lblSentence12.Size = new System.Drawing.Size(300, 100);
            this.lblSentence12.TabIndex = 0;
            this.lblSentence12.Text = "label1";
            this.lblSentence12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence12.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence12.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence11
            // 
            this.pSentence11.BackColor = System.Drawing.Color.Transparent;
            this.pSentence11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence11.BackgroundImage")));
            this.pSentence11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence11.Controls.Add(this.lblSentence11);
            this.pSentence11.Location = new System.Drawing.Point(646, 267);
            this.pSentence11.Name = "pSentence11";
            this.pSentence11.Size = new System.Drawing.Size(300, 100);
            this.pSentence11.TabIndex = 1;
            this.pSentence11.Visible = false;
            // 
            // lblSentence11
            // 
            this.lblSentence11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence11.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence11.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence11.ForeColor = System.Drawing.Color.White;
            this.lblSentence11.Location = new System.Drawing.Point(0, 0);
            this.lblSentence11.Name = "lblSentence11";
            this.lblSentence11.Size = new System.Drawing.Size(300, 100);
            this.lblSentence11.TabIndex = 0;
            this.lblSentence11.Text = "label1";
            this.lblSentence11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence11.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence11.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence13
            // 
            this.pSentence13.BackColor = System.Drawing.Color.Transparent;
            this.pSentence13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence13.BackgroundImage")));
            this.pSentence13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence13.Controls.Add(this.lblSentence13);
            this.pSentence13.Location = new System.Drawing.Point(13, 387);
            this.pSentence13.Name = "pSentence13";
            this.pSentence13.Size = new System.Drawing.Size(300, 100);
            this.pSentence13.TabIndex = 1;
            this.pSentence13.Visible = false;
            // 
            // lblSentence13
            // 
            this.lblSentence13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence13.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence13.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence13.ForeColor = System.Drawing.Color.White;
            this.lblSentence13.Location = new System.Drawing.Point(0, 0);
            this.lblSentence13.Name = "lblSentence13";
            this.lblSentence13.Size = new System.Drawing.Size(300, 100);
            this.lblSentence13.TabIndex = 0;
            this.lblSentence13.Text = "label1";
            this.lblSentence13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence13.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence13.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence14
            // 
            this.pSentence14.BackColor = System.Drawing.Color.Transparent;
            this.pSentence14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence14.BackgroundImage")));
            this.pSentence14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence14.Controls.Add(this.lblSentence14);
            this.pSentence14.Location = new System.Drawing.Point(330, 387);
            this.pSentence14.Name = "pSentence14";
            this.pSentence14.Size = new System.Drawing.Size(300, 100);
            this.pSentence14.TabIndex = 1;
            this.pSentence14.Visible = false;
            // 
            // lblSentence14
            // 
            this.lblSentence14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence14.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence14.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence14.ForeColor = System.Drawing.Color.White;
            this.lblSentence14.Location = new System.Drawing.Point(0, 0);
            this.lblSentence14.Name = "lblSentence14";
            this.lblSentence14.Size = new System.Drawing.Size(300, 100);
            this.lblSentence14.TabIndex = 0;
            this.lblSentence14.Text = "label1";
            this.lblSentence14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence14.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence14.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence16
            // 
            this.pSentence16.BackColor = System.Drawing.Color.Transparent;
            this.pSentence16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence16.BackgroundImage")));
            this.pSentence16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence16.Controls.Add(this.lblSentence16);
            this.pSentence16.Location = new System.Drawing.Point(963, 387);
            this.pSentence16.Name = "pSentence16";
            this.pSentence16.Size = new System.Drawing.Size(300, 100);
            this.pSentence16.TabIndex = 1;
            this.pSentence16.Visible = false;
            // 
            // lblSentence16
            // 
            this.lblSentence16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence16.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence16.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence16.ForeColor = System.Drawing.Color.White;
            this.lblSentence16.Location = new System.Drawing.Point(0, 0);
            this.lblSentence16.Name = "lblSentence16";
            this.lblSentence16.Size = new System.Drawing.Size(300, 100);
            this.lblSentence16.TabIndex = 0;
            this.lblSentence16.Text = "label1";
            this.lblSentence16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence16.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence16.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // pSentence15
            // 
            this.pSentence15.BackColor = System.Drawing.Color.Transparent;
            this.pSentence15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pSentence15.BackgroundImage")));
            this.pSentence15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pSentence15.Controls.Add(this.lblSentence15);
            this.pSentence15.Location = new System.Drawing.Point(646, 387);
            this.pSentence15.Name = "pSentence15";
            this.pSentence15.Size = new System.Drawing.Size(300, 100);
            this.pSentence15.TabIndex = 1;
            this.pSentence15.Visible = false;
            // 
            // lblSentence15
            // 
            this.lblSentence15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSentence15.BackColor = System.Drawing.Color.Transparent;
            this.lblSentence15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSentence15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSentence15.Font = new System.Drawing.Font("Calibri", 20F);
            this.lblSentence15.ForeColor = System.Drawing.Color.White;
            this.lblSentence15.Location = new System.Drawing.Point(0, 0);
            this.lblSentence15.Name = "lblSentence15";
            this.lblSentence15.Size = new System.Drawing.Size(300, 100);
            this.lblSentence15.TabIndex = 0;
            this.lblSentence15.Text = "label1";
            this.lblSentence15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSentence15.MouseLeave += new System.EventHandler(this.lblSentence1_MouseLeave);
            this.lblSentence15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSentence1_MouseClick);
            this.lblSentence15.MouseEnter += new System.EventHandler(this.lblSentence1_MouseEnter);
            // 
            // SentencesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pSentence15);
            this.Controls.Add(this.pSentence11);
            this.Controls.Add(this.pSentence7);
            this.Controls.Add(this.pSentence3);
            this.Controls.Add(this.pSentence16);
            this.Controls.Add(this.pSentence12);
            this.Controls.Add(this.pSentence8);
            this.Controls.Add(this.pSentence4);
            this.Controls.Add(this.pSentence14);
            this.Controls.Add(this.pSentence10);
            this.Controls.Add(this.pSentence6);
            this.Controls.Add(this.pSentence2);
            this.Controls.Add(this.pSentence13);
            this.Controls.Add(this.pSentence9);
            this.Controls.Add(this.pSentence5);
            this.Controls.Add(this.pSentence1);
            this.DoubleBuffered = true;
            this.Name = "SentencesControl";
            this.Size = new System.Drawing.Size(1280, 500);
            this.pSentence1.ResumeLayout(false);
            this.pSentence2.ResumeLayout(false);
            this.pSentence3.ResumeLayout(false);
            this.pSentence4.ResumeLayout(false);
            this.pSentence5.ResumeLayout(false);
            this.pSentence6.ResumeLayout(false);
            this.pSentence8.ResumeLayout(false);
            this.pSentence7.ResumeLayout(false);
            this.pSentence9.ResumeLayout(false);
            this.pSentence10.ResumeLayout(false);
            this.pSentence12.ResumeLayout(false);
            this.pSentence11.ResumeLayout(false);
            this.pSentence13.ResumeLayout(false);
            this.pSentence14.ResumeLayout(false);
            this.pSentence16.ResumeLayout(false);
            this.pSentence15.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
