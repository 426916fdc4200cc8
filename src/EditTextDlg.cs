/*
 * Shows the caption in a read-only rich text box and lets the user change it with fifteen
 * on-screen keys laid out three per row, plus OK and Cancel. A press on a character key shows that
 * key's next character on its caption and restarts the WaitForSelect timer. If no further press on
 * the same key comes before the tick, the tick inserts the shown character at the caret, so
 * repeated presses cycle through a key's characters. Function keys act only on the tick. Keys are
 * reached by mouse events on their labels, or with the lip mouse on by base-class direction and
 * click callbacks. Those callbacks move a selection number where 0 is OK, 1 to 15 are keys and 16
 * is Cancel, and ClickOk copies the edited text into the field that RbGetText returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using Microsoft.Win32;

namespace Piktogramy
{
    public class EditTextDlg : DlgTemplate
    {
        /// <summary>
        /// Object selected when the dialog opens: 0 is OK.
        /// </summary>
        public class TYPE
        {
            public const short TEXT = 0;
        }
        /// <summary>
        /// Set read-only by the designer, so its text changes only through AddStringToRb,
        /// DeleteStringFromRb and the caret moves in WaitForSelect_Tick.
        /// </summary>
        private RichTextBox rbEdit;
        private Label lblKey1;
        private Label lblKey2;
        private Label lblKey3;
        private Label lblKey4;
        private Label lblKey5;
        private Label lblKey6;
        private Label lblKey10;
        private Label lblKey11;
        private Label lblKey12;
        private Label lblKey7;
        private Label lblKey8;
        private Label lblKey9;
        private Label lblKey13;
        private Label lblKey14;
        /// <summary>
        /// Its tick commits the pending key press; its interval is reset by ChangeWaitForInterval,
        /// so the designer value of 1000 never takes effect.
        /// </summary>
        private System.Windows.Forms.Timer WaitForSelect;
        private PictureBox pCancel;
        private PictureBox pOk;
        /// <summary>
        /// Each panel pKeyN holds exactly one label at Controls[0], and the code finds panels by
        /// the string "pKey" plus a number, so renaming a panel or adding a second child breaks
        /// every lookup.
        /// </summary>
        private Panel pKey1;
        private Panel pKey3;
        private Panel pKey2;
        private Panel pKey4;
        private Panel pKey6;
        private Panel pKey5;
        private Panel pKey7;
        private Panel pKey10;
        private Panel pKey9;
        private Panel pKey12;
        private Panel pKey8;
        private Panel pKey11;
        private Panel pKey13;
        private Panel pKey15;
        private Panel pKey14;

        private Label lblKey15;
        //Zawiera ciąg znaków zwracany przez dialog
        private string m_IconText;
        //Ilość kliknięć w kontrolkę
        private int ClickNum;
        //Aktualnie wybrany przycisk klawiatury
        private String SelectedKey;
        //Numer ostatniej wciśniętej etykiety klawiatury
        private int LastObjNum;
        //Czy wciśnięto Shift
        private bool Shift;
        //Obiekt resources zawierający teksty przycisków klawiatury
        private ResourceManager m_Messages;   
        //Ciągi znakowe zawierające tekst przycisków klawiatury
        private String[,] KeyboardText;
        //Aktualnie wybrana etykieta
        private Label Label_Selected;
        /// <summary>
        /// Owns the WaitForSelect timer, which is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        //-----------------------------------------------------------------
        public EditTextDlg(string IconText, LipMouseState m_LipMouseState , short DefaultObj)
            : base(m_LipMouseState, DefaultObj)
        {
            // If setup fails, the partly built form is disposed before the exception is passed on,
            // so the caller never receives a half-initialised dialog.
            try
            {
                InitializeComponent();
                m_IconText = IconText;
                //Wywołanie procedury inicjalizującej
                Initialize();
            }//try
            catch (Exception)
            {
                Dispose();
                throw;
            }//catch
        }
        //-----------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // The finally makes the base form dispose even when releasing the components
                    // throws.
                    base.Dispose(disposing);
                }
            }//if(disposing)
            else
            {
                base.Dispose(disposing);
            }//else
        }
        //-----------------------------------------------------------------
        public String RbGetText()
        {
            // Returns the text passed to the constructor unless OK was chosen, because only
            // ClickOk overwrites this field with the edited text.
            return m_IconText;
        }//public String RbGetText()
        //-----------------------------------------------------------------
        protected override void KeyUpAction()
        {
            // Keys are numbered 1 to 15 in rows of three; a horizontal step that would leave the
            // grid jumps to OK on the left or Cancel on the right.
            if ((SelectedObj != 0) && (SelectedObj < 16))
            {
                if (DeltaX == -1 || DeltaX == 1)
                {
                    //Odznacz aktualny obiekt
                    UncheckObj(SelectedObj);                    	
                    if (DeltaX > 0)
                    {
                        // Moving right from the right column lands on a number with remainder 1.
                        // For example, key 6 plus 1 gives 7, and 7 mod 3 is 1, so the selection
                        // goes to Cancel (16) instead of wrapping into the next row.
                        if ((SelectedObj + DeltaX) % 3 != 1)
                        {
                            SelectedObj = (short)(SelectedObj + DeltaX);
                        }
                        else if (DeltaX > 0)
                        {                        	
                            SelectedObj = 16;
                        }
                        else 
                        {
                            SelectedObj = 0;
                        }
                    }
                    else
                    {
                        // Moving left from the left column lands on a multiple of 3. For example,
                        // key 4 minus 1 gives 3, so the selection goes to OK (0).
                        if ((SelectedObj + DeltaX) % 3 != 0)
                        {
                            SelectedObj = (short)(SelectedObj + DeltaX);
                        }
                        else if (DeltaX > 0)
                        {
                            SelectedObj = 16;
                        }
                        else
                        {
                            SelectedObj = 0;
                        }                    
                    }
                    SelectObj(SelectedObj);
                }//if (DeltaX == -1 || DeltaX == 1)
                // A vertical step moves three numbers, one row, and is refused on the top row
                // going up (1 to 3) and on the bottom row going down (13 to 15). For example, key
                // 5 down becomes 8.
                if ((DeltaY == -1) && (SelectedObj > 3) || 
                    (DeltaY == 1) && (SelectedObj < 13))
                {
                    //Odznacz aktualny przycisk
                    UncheckObj(SelectedObj);
                    //Zmiejsz (zwiększ) numer obiektu do zaznaczenia
                    SelectedObj = (short)(SelectedObj + DeltaY * 3);
                    //Zaznacz obiekt
                    SelectObj(SelectedObj);
                }//if ((DeltaY == -1) && (SelectedObj > 3) || (DeltaY == 1) && (SelectedObj < 13))
            }
            else if ((SelectedObj == 0) && (DeltaX == 1) ||
                    (SelectedObj == 16) && (DeltaX == -1))
            {
                //Odznacz aktualny przycisk
                if (SelectedObj == 0)
                {
                    UncheckObj(SelectedObj);
                    SelectedObj = 7;
                    SelectObj(SelectedObj);
                }
                else
                    if (SelectedObj == 16)
                    {
                        UncheckObj(SelectedObj);
                        SelectedObj = 9;
                        SelectObj(SelectedObj);
                    }
            }//else

            // Runs on every call, whether or not the selection moved.
            ResetCoor();
        }
        //-----------------------------------------------------------------
        protected override void ClickLeft()
        {
            // Key numbers here are one-based while ClickKey takes zero-based indexes. Any value
            // other than 0 to 15, including 16, closes the dialog as Cancel.
            if ((SelectedObj > 0) && (SelectedObj < 16))
            {
                ClickKey(SelectedObj - 1);
            }//if ((SelectedObj > 0) && (SelectedObj < 16))
            else
                if (SelectedObj == 0)
                {
                    ClickOk();
                }
                else
                {
                    ClickCancel();
                }

        }//protected override void ClickLeft()
        //-----------------------------------------------------------------
        protected override void SelectObj(int ObjNum)
        {
            Panel pKey = null;
            if ((ObjNum > 0) && (ObjNum < 16))
            {
                // Tells the shared lip-mouse state whether a keyboard key or a plain button is
                // selected.
                m_LipMouseState.ControlType = ControlTypes.Keyboard;
                pKey = (Panel)Controls["pKey" + ObjNum];
                pKey.BackgroundImage = (Image)m_Resources.GetObject("key_down");
                pKey.Update();
            }
            else
            {
                m_LipMouseState.ControlType = ControlTypes.Button;

                if (ObjNum == 0)
                {
                    pOk.BackgroundImage = (Image)m_Resources.GetObject("key_red");
                    pOk.Update();
                }
                else
                {
                    pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_red");
                    pCancel.Update();
                }//else
            }

            // Stored last, so a caller may pass any number and the selection follows it, including
            // 0 for OK and any other non-key value drawn as Cancel.
            SelectedObj = (short)ObjNum;
        }//protected override void SelectObj(int ObjNum)
        //-----------------------------------------------------------------
        protected override void UncheckObj(int ObjNum)
        {
            Panel pKey = null;
            Label lbl = null;
            if ((ObjNum > 0) && (ObjNum < 16))
            {
                pKey = (Panel)Controls["pKey" + ObjNum];
                lbl = (Label)Controls["pKey" + ObjNum].Controls[0];
                // Key 10 is Shift; while Shift is on it keeps its latched image instead of the
                // normal one.
                if ((ObjNum != 10) || ((ObjNum == 10) && (Shift == false)))
                {
                    pKey.BackgroundImage = (Image)m_Resources.GetObject("key_up");
                }
                else
                    if ((ObjNum == 10) && (Shift == true))
                    {
                        pKey.BackgroundImage = (Image)m_Resources.GetObject("key_check");
                    }

                pKey.Update();
                // Moving the selection off a key cancels any pending character. The timer stops,
                // the resting caption returns and ClickNum resets, so nothing is inserted.
                WaitForSelect.Enabled = false;
                lbl.Text = KeyboardText[ObjNum - 1, 1];
                ClickNum = -1;
            }
            else if (ObjNum == 0)
            {
                pOk.BackgroundImage = (Image)m_Resources.GetObject("key_j");
                pOk.Update();
            }
            else
            {
                pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_j");
                pCancel.Update();
            }
        }//protected override void UncheckObj(int ObjNum)
        //-----------------------------------------------------------------
        protected override void UncheckAll()
        {
            pOk.BackgroundImage = (Image)m_Resources.GetObject("key_j");
            pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_j");
            pOk.Update();
            pCancel.Update();
            // Only the key images are reset here. Labels, the timer and ClickNum are left as they
            // are, and Shift keeps its latched image while on.
            for (int i = 1; i < 16; i++)
            {
                if (i != 10 || (i == 10) && (Shift == false))
                {
                    Controls["pKey" + i].BackgroundImage = (Image)m_Resources.GetObject("key_up");
                }
                else if (i == 10 && Shift == true)
                {
                    Controls["pKey" + i].BackgroundImage = (Image)m_Resources.GetObject("key_check");
                }
            }
        }//protected override void UncheckAll()
        //-----------------------------------------------------------------
        protected override void TurnOnLipMouse()
        {
            base.TurnOnLipMouse();
            // The lip mouse uses a longer commit delay, so the interval must be recomputed
            // whenever it is switched on.
            ChangeWaitForInterval();
        }//protected override void TurnOnLipMouse()
        //-----------------------------------------------------------------
        private void Initialize()
        {
            m_Messages = new ResourceManager("Piktogramy.Messages", System.Reflection.Assembly.GetExecutingAssembly());
            //Wyświetl tekst
            rbEdit.Text = m_IconText;
            // Puts the caret after the last character, so typing appends to the existing caption.
            rbEdit.SelectionStart = m_IconText.Length;

            //Początkowa wartość Shift-a: nie wciśnięty
            Shift = false;
            //Żaden przycisk nie był jeszcze klikany
            ClickNum = -1;
            //Wypełnij tablicę KeyboardText tekstami klawiatury
            InitKeyboardText();
            //Wyświetl na etykietach teksty przypisane do Caps lock-a
            InitKeyboardCaps();
            //Zaznacz obiekt
            if (m_LipMouseState.LipMouseTurned)
            {
                SelectObj(DefaultObj);
            }
            else
            {
                // With the lip mouse off, -1 marks that no key or button is selected.
                SelectedObj = -1;
            }
            ChangeWaitForInterval();
        }//private void Initialize()
        //-----------------------------------------------------------------
        private void ClickKey(int ObjNum)
        {
            Panel pKey = null;
            // Disabling here and enabling again at the end restarts the full countdown on every
            // press, so quick repeated presses keep the character pending.
            WaitForSelect.Enabled = false;
            // Remembered for WaitForSelect_Tick, which works out from this label's name which key
            // to commit.
            Label_Selected = (Label)Controls["pKey" + (ObjNum + 1)].Controls[0];
            pKey = (Panel)Controls["pKey" + (ObjNum + 1)];
            pKey.BackgroundImage = (Image)m_Resources.GetObject("key_select");

            //Dla przycisków ze znakami
            if (ObjNum < 9)
            {
                //Zliczanie kliknięć
                if (ObjNum == LastObjNum)
                {
                    // Advances through the key's characters and wraps. For key 0 with twelve
                    // characters, presses give '.', '?', '!', '1' and so on; after the twelfth,
                    // ClickNum 11 fails 12 > 12, so it returns to index 0 and '.'.
                    if (KeyboardText[ObjNum, 0].Length > (ClickNum + 1))
                    {
                        ClickNum = ClickNum + 1;
                    }
                    else
                    {
                        ClickNum = 0;
                    }
                }
                else
                {
                    // A different key restarts its own cycle at the first character; the pending
                    // character of the previous key is dropped because the timer was restarted.
                    ClickNum = 0;
                }
                SelectedKey = KeyboardText[ObjNum, 0].Substring(ClickNum, 1);
                //Wyświetl napis na przycisku
                Label_Selected.Text = SelectedKey;
            }
            //Włącz Timer
            WaitForSelect.Enabled = true;
            // Function keys (index 9 and above) only restart the timer and set Label_Selected;
            // their effect happens in WaitForSelect_Tick.
            LastObjNum = ObjNum;
        }//private void ClickKey(int ObjNum)
        //-----------------------------------------------------------------
        // Dokonuje inicjalizacji stringów klawiatury
        private void InitKeyboardText()
        {
            //Znaki wprowadzane przyciskami; poza pierwszym przyciskiem pobierane z resources
            KeyboardText = new String[15, 2];
            // Only rows 0 to 8 of column 0 are read by ClickKey; rows 9 to 14 of column 0 are not
            // read by the code here.
            KeyboardText[0, 0] = ".?!123456789";
            KeyboardText[1, 0] = m_Messages.GetString("Keyboard::Key2");
            KeyboardText[2, 0] = m_Messages.GetString("Keyboard::Key3");
            KeyboardText[3, 0] = m_Messages.GetString("Keyboard::Key4");
            KeyboardText[4, 0] = m_Messages.GetString("Keyboard::Key5");
            KeyboardText[5, 0] = m_Messages.GetString("Keyboard::Key6");
            KeyboardText[6, 0] = m_Messages.GetString("Keyboard::Key7");
            KeyboardText[7, 0] = m_Messages.GetString("Keyboard::Key8");
            KeyboardText[8, 0] = m_Messages.GetString("Keyboard::Key9");
            KeyboardText[9, 0] = "SHIFT";
            KeyboardText[10, 0] = "SPACJA";
            KeyboardText[11, 0] = "Kasuj";
            KeyboardText[12, 0] = "<-";
            KeyboardText[13, 0] = "";
            KeyboardText[14, 0] = "->";
            //Napisy na przyciskach ze znakami wpisane na sztywno
            KeyboardText[0, 1] = " .?!";
            KeyboardText[1, 1] = "ABC";
            KeyboardText[2, 1] = "DEF";
            KeyboardText[3, 1] = "GHI";
            KeyboardText[4, 1] = "JKL";
            KeyboardText[5, 1] = "MNO";
            KeyboardText[6, 1] = "PQRS";
            KeyboardText[7, 1] = "TUV";
            KeyboardText[8, 1] = "WXYZ";
            //Napisy przycisków funkcyjnych pobierane z resources
            KeyboardText[9, 1] =  m_Messages.GetString("Keyboard::Func3");
            KeyboardText[10, 1] = m_Messages.GetString("Keyboard::Func2");
            KeyboardText[11, 1] = m_Messages.GetString("Keyboard::Func1");
            KeyboardText[12, 1] = "<-";
            KeyboardText[13, 1] = "";
            KeyboardText[14, 1] = "->";
        }//private void InitKeyboardText()
        //-----------------------------------------------------------------
        //Procedura wypisuje zawartość tablicy KeyboardText obiektu Caps
        //na odpowiednie etykiety klawiatury
        private void InitKeyboardCaps()
        {
            // Length counts every cell of the 15-by-2 array, 30, so halving it gives one iteration
            // per key.
            for (int i = 0; i < KeyboardText.Length / 2; i++)
            {
                Controls["pKey" + (i + 1)].Controls[0].Text = KeyboardText[i, 1];
            }

        }//private void InitKeyboardCaps()
        //-----------------------------------------------------------------
        //Procedura dodaje zadany znak do tekstu w obszarze edycyjnym
        private void AddStringToRb(String s)
        {
            //Wstaw znak na miejsce kursora mysza
            int pos = rbEdit.SelectionStart;
            // Assigning Text moves the caret, so the saved position is used to put it back.
            rbEdit.Text = rbEdit.Text.Insert(pos, s);
            //Przemiendź kursor myszy
            pos = pos + 1;
            rbEdit.SelectionStart = pos;
        }//private void AddStringToRb(String s)
        //-----------------------------------------------------------------
        //Procedura usuwa znak z obszaru edycyjnego znajdujący się przed kursorem myszy
        private void DeleteStringFromRb()
        {
            // At position 0 there is nothing before the caret, so the call does nothing.
            if (rbEdit.SelectionStart > 0)
            {
                //Usuń znak przed kursorem
                int pos = rbEdit.SelectionStart - 1;
                rbEdit.Text = rbEdit.Text.Remove(pos, 1);
                //Przemiendź kursor myszy
                rbEdit.SelectionStart = pos;
            }
        }//private void DeleteStringFromRb()
        //-----------------------------------------------------------------
        //Procedura obsługuje kliknięcie w przycisk Anuluj
        private void ClickCancel()
        {
            DialogResult = DialogResult.Cancel;
            // CanClose is set before Close, so the dialog is allowed to close.
            CanClose = true;
            Close();
        }//private void ClickCancel()
        //-----------------------------------------------------------------
        //Procedua obsługuje kliknięcie w przycisk Ok
        private void ClickOk()
        {
            DialogResult = DialogResult.OK;
            // Copied only here, so Cancel leaves the original text in m_IconText for RbGetText.
            m_IconText = rbEdit.Text;
            CanClose = true;
            Close();
        }//private void ClickOk()
        //-----------------------------------------------------------------                               
        private void ChangeWaitForInterval()
        {
            if (m_LipMouseState.LipMouseTurned == true)
            {
                // Values in milliseconds: 1200 with the lip mouse, 800 otherwise, setting how long
                // a key waits for another press before its character is committed.
                WaitForSelect.Interval = 1200;
            }
            else
            {
                WaitForSelect.Interval = 800;
            }

        }//private void ChangeWaitForInterval()
        //-----------------------------------------------------------------
        private void pOk_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = null;
            // SuspendEvent from the base blocks hover highlighting so that it does not override
            // the lip-mouse selection images.
            if (SuspendEvent == false)
            {
                p = (PictureBox)sender;
                if (p.Name != "lblInfo")
                {
                    p.BackgroundImage = (Image)m_Resources.GetObject("key_red");
                }//if (p.Name != "lblInfo")
            }//if (SuspendEvent == false)
        }//private void pOk_MouseEnter(object sender, EventArgs e)
        //-----------------------------------------------------------------
        private void pOk_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = null;
            if (SuspendEvent == false)
            {
                p = (PictureBox)sender;
                if (p.Name != "lblInfo")
                {
                    p.BackgroundImage = (Image)m_Resources.GetObject("key_j");
                }
            }//if (SuspendEvent == false)
        }//private void pOk_MouseLeave(object sender, EventArgs e)
        //-----------------------------------------------------------------
        private void pOk_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox p = null;
            p = (PictureBox)sender;
            // Shared by pOk and pCancel; the sender's name decides the outcome.
            if (p.Name == "pOk")
            {
                ClickOk();
            }//if (p.Name == "pOk")
            else
                if (p.Name == "pCancel")
                {
                    ClickCancel();
                }//if (p.Name == "pCancel")
        }//private void pOk_MouseClick(object sender, MouseEventArgs e)
        //-----------------------------------------------------------------
        private void lblKey1_MouseEnter(object sender, EventArgs e)
        {
            Panel pKey = null;
            String Num = null;
            // Label names are "lblKey" followed by the key number, so skipping six characters
            // yields that number. For example, "lblKey12" gives "12" and panel pKey12. The empty
            // key label lblKey14 has no handlers attached, so it never reacts.
            Num = ((Label)sender).Name.Substring(6);
            pKey = (Panel)Controls["pKey" + Num];
            pKey.BackgroundImage = (Image)m_Resources.GetObject("key_down");
        }//private void lblKey1_MouseEnter(object sender, EventArgs e)
        //-----------------------------------------------------------------
        private void lblKey1_MouseLeave(object sender, EventArgs e)
        {
            int Num = 0;
            Panel pKey = null;
            String s = null;
            Label lbl = null;
            lbl = (Label)sender;
            s = lbl.Name.Substring(6);
            pKey = (Panel)Controls["pKey" + s];
            // Zero-based index, so 9 is Shift and keeps its latched image while on.
            Num = Convert.ToInt16(s) - 1;
            if ((Num != 9) || ((Num == 9) && (Shift == false)))
            {
                pKey.BackgroundImage = (Image)m_Resources.GetObject("key_up");
            }
            else
            {
                //kliknięty Shift
                pKey.BackgroundImage = (Image)m_Resources.GetObject("key_check");
            }
            lbl.Text = KeyboardText[Num, 1];
            // Leaving a key before the tick drops the pending character: the caption is restored,
            // the cycle resets and the timer stops.
            ClickNum = -1;
            WaitForSelect.Enabled = false;
        }//private void lblKey1_MouseLeave(object sender, EventArgs e)
        //-----------------------------------------------------------------
        private void WaitForSelect_Tick(object sender, EventArgs e)
        {
            Panel pKey = null;
            //Wyszukaj numer etykiety przycisku
            int Num = Convert.ToInt16(Label_Selected.Name.Substring(6)) - 1;
            pKey = (Panel)Controls["pKey" + (Num + 1)];
            pKey.BackgroundImage = (Image)m_Resources.GetObject("key_down");
            //Dla przycisków z tekstami
            if (Num < 9)
            {
                // Case is applied at commit time, so toggling Shift while a character is pending
                // changes the case of that character.
                if (Shift == true)
                {
                    SelectedKey = SelectedKey.ToUpper();
                }
                else
                {
                    SelectedKey = SelectedKey.ToLower();
                }
                AddStringToRb(SelectedKey);
                Label_Selected.Text = KeyboardText[Num, 1];
            }//if (Num < 9)
            else
            {//funkcyjne!!!
                // Indexes 9 to 14 map to cases 0 to 5: Shift, space, delete, caret left, the empty
                // key and caret right.
                switch (Num - 9)
                {
                    case 0://Shift
                        if (Shift == false)
                        {
                            Shift = true;
                        }
                        else
                        {
                            Shift = false;
                        }
                        // When Shift turns off, the image stays the pressed one set at the start
                        // of this method until the key is unchecked or the pointer leaves it.
                        if (Shift == true)
                        {
                            pKey.BackgroundImage = (Image)m_Resources.GetObject("key_check");
                        }
                        break;
                    case 1://Spacja
                        AddStringToRb(" ");
                        break;
                    case 2://Kasuj
                        DeleteStringFromRb();
                        break;
                    case 3://<-
                        if (rbEdit.SelectionStart > 0)
                        {
                            int pos = rbEdit.SelectionStart;
                            pos = pos - 1;
                            rbEdit.SelectionStart = pos;
                        }
                        break;
                    case 4:
                        //puste - nic nie robi                       
                        break;
                    case 5:// ->
                        if (rbEdit.SelectionStart < rbEdit.TextLength)
                        {
                            int pos = rbEdit.SelectionStart;
                            pos = pos + 1;
                            rbEdit.SelectionStart = pos;
                        }
                        break;
                }//switch(Num - 9)
            }
            // One tick commits one press; the timer stays off until the next ClickKey.
            ClickNum = -1;
            WaitForSelect.Enabled = false;
        }// private void WaitForSelect_Tick(object sender, EventArgs e)
        //-----------------------------------------------------------------
        private void lblKey1_MouseDown(object sender, MouseEventArgs e)
        {
            Label lbl = null;
            lbl = (Label)sender;
            //Odczytaj numer etykiedy
            int Num = Convert.ToInt16(lbl.Name.Substring(6)) - 1;
            // Only the left button presses a key; keys act on mouse down, not on click.
            if (e.Button == MouseButtons.Left)
            {
                ClickKey(Num);
            }
        }//private void lblKey1_MouseDown(object sender, MouseEventArgs e)
        //-----------------------------------------------------------------
        #region  inicjalizacja kompomentów formy
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditTextDlg));
            this.rbEdit = new System.Windows.Forms.RichTextBox();
            this.lblKey1 = new System.Windows.Forms.Label();
            this.lblKey2 = new System.Windows.Forms.Label();
            this.lblKey3 = new System.Windows.Forms.Label();
            this.lblKey4 = new System.Windows.Forms.Label();
            this.lblKey5 = new System.Windows.Forms.Label();
            this.lblKey6 = new System.Windows.Forms.Label();
            this.lblKey10 = new System.Windows.Forms.Label();
            this.lblKey11 = new System.Windows.Forms.Label();
            this.lblKey12 = new System.Windows.Forms.Label();
            this.lblKey7 = new System.Windows.Forms.Label();
            this.lblKey8 = new System.Windows.Forms.Label();
            this.lblKey9 = new System.Windows.Forms.Label();
            this.lblKey13 = new System.Windows.Forms.Label();
            this.lblKey15 = new System.Windows.Forms.Label();
            this.lblKey14 = new System.Windows.Forms.Label();
            this.WaitForSelect = new System.Windows.Forms.Timer(this.components);
            this.pCancel = new System.Windows.Forms.PictureBox();
            this.pOk = new System.Windows.Forms.PictureBox();
            this.pKey1 = new System.Windows.Forms.Panel();
            this.pKey3 = new System.Windows.Forms.Panel();
            this.pKey2 = new System.Windows.Forms.Panel();
            this.pKey4 = new System.Windows.Forms.Panel();
            this.pKey6 = new System.Windows.Forms.Panel();
            this.pKey5 = new System.Windows.Forms.Panel();
            this.pKey7 = new System.Windows.Forms.Panel();
            this.pKey10 = new System.Windows.Forms.Panel();
            this.pKey9 = new System.Windows.Forms.Panel();
            this.pKey12 = new System.Windows.Forms.Panel();
            this.pKey8 = new System.Windows.Forms.Panel();
            this.pKey11 = new System.Windows.Forms.Panel();
            this.pKey13 = new System.Windows.Forms.Panel();
            this.pKey15 = new System.Windows.Forms.Panel();
            this.pKey14 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOk)).BeginInit();
            this.pKey1.SuspendLayout();
            this.pKey3.SuspendLayout();
            this.pKey2.SuspendLayout();
            this.pKey4.SuspendLayout();
            this.pKey6.SuspendLayout();
            this.pKey5.SuspendLayout();
            this.pKey7.SuspendLayout();
            this.pKey10.SuspendLayout();
            this.pKey9.SuspendLayout();
            this.pKey12.SuspendLayout();
            this.pKey8.SuspendLayout();
            this.pKey11.SuspendLayout();
            this.pKey13.SuspendLayout();
            this.pKey15.SuspendLayout();
            this.pKey14.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbEdit
            // 
            resources.ApplyResources(this.rbEdit, "rbEdit");
            this.rbEdit.Name = "rbEdit";
            this.rbEdit.ReadOnly = true;
            // 
            // lblKey1
            // 
            this.lblKey1.BackColor = System.Drawing.Color.Transparent;
            this.lblKey1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey1, "lblKey1");
            this.lblKey1.ForeColor = System.Drawing.Color.White;
            this.lblKey1.Name = "lblKey1";
            this.lblKey1.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey1.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey2
            // 
            this.lblKey2.BackColor = System.Drawing.Color.Transparent;
            this.lblKey2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey2, "lblKey2");
            this.lblKey2.ForeColor = System.Drawing.Color.White;
            this.lblKey2.Name = "lblKey2";
            this.lblKey2.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey2.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey3
            // 
            this.lblKey3.BackColor = System.Drawing.Color.Transparent;
            this.lblKey3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey3, "lblKey3");
            this.lblKey3.ForeColor = System.Drawing.Color.White;
            this.lblKey3.Name = "lblKey3";
            this.lblKey3.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey3.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey4
            // 
            this.lblKey4.BackColor = System.Drawing.Color.Transparent;
            this.lblKey4.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey4, "lblKey4");
            this.lblKey4.ForeColor = System.Drawing.Color.White;
            this.lblKey4.Name = "lblKey4";
            this.lblKey4.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey4.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey5
            // 
            this.lblKey5.BackColor = System.Drawing.Color.Transparent;
            this.lblKey5.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey5, "lblKey5");
            this.lblKey5.ForeColor = System.Drawing.Color.White;
            this.lblKey5.Name = "lblKey5";
            this.lblKey5.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey5.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey6
            // 
            this.lblKey6.BackColor = System.Drawing.Color.Transparent;
            this.lblKey6.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey6, "lblKey6");
            this.lblKey6.ForeColor = System.Drawing.Color.White;
            this.lblKey6.Name = "lblKey6";
            this.lblKey6.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey6.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey10
            // 
            this.lblKey10.BackColor = System.Drawing.Color.Transparent;
            this.lblKey10.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey10, "lblKey10");
            this.lblKey10.ForeColor = System.Drawing.Color.White;
            this.lblKey10.Name = "lblKey10";
            this.lblKey10.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey10.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey11
            // 
            this.lblKey11.BackColor = System.Drawing.Color.Transparent;
            this.lblKey11.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey11, "lblKey11");
            this.lblKey11.ForeColor = System.Drawing.Color.White;
            this.lblKey11.Name = "lblKey11";
            this.lblKey11.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey11.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey12
            // 
            this.lblKey12.BackColor = System.Drawing.Color.Transparent;
            this.lblKey12.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey12, "lblKey12");
            this.lblKey12.ForeColor = System.Drawing.Color.White;
            this.lblKey12.Name = "lblKey12";
            this.lblKey12.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey12.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey7
            // 
            this.lblKey7.BackColor = System.Drawing.Color.Transparent;
            this.lblKey7.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey7, "lblKey7");
            this.lblKey7.ForeColor = System.Drawing.Color.White;
            this.lblKey7.Name = "lblKey7";
            this.lblKey7.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey7.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey8
            // 
            this.lblKey8.BackColor = System.Drawing.Color.Transparent;
            this.lblKey8.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey8, "lblKey8");
            this.lblKey8.ForeColor = System.Drawing.Color.White;
            this.lblKey8.Name = "lblKey8";
            this.lblKey8.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey8.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey9
            // 
            this.lblKey9.BackColor = System.Drawing.Color.Transparent;
            this.lblKey9.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey9, "lblKey9");
            this.lblKey9.ForeColor = System.Drawing.Color.White;
            this.lblKey9.Name = "lblKey9";
            this.lblKey9.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey9.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey13
            // 
            this.lblKey13.BackColor = System.Drawing.Color.Transparent;
            this.lblKey13.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey13, "lblKey13");
            this.lblKey13.ForeColor = System.Drawing.Color.White;
            this.lblKey13.Name = "lblKey13";
            this.lblKey13.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey13.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey15
            // 
            this.lblKey15.BackColor = System.Drawing.Color.Transparent;
            this.lblKey15.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblKey15, "lblKey15");
            this.lblKey15.ForeColor = System.Drawing.Color.White;
            this.lblKey15.Name = "lblKey15";
            this.lblKey15.MouseLeave += new System.EventHandler(this.lblKey1_MouseLeave);
            this.lblKey15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblKey1_MouseDown);
            this.lblKey15.MouseEnter += new System.EventHandler(this.lblKey1_MouseEnter);
            // 
            // lblKey14
            // 
            this.lblKey14.BackColor = System.Drawing.Color.Transparent;
            this.lblKey14.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.lblKey14, "lblKey14");
            this.lblKey14.ForeColor = System.Drawing.Color.White;
            this.lblKey14.Name = "lblKey14";
            // 
            // WaitForSelect
            // 
            this.WaitForSelect.Interval = 1000;
            this.WaitForSelect.Tick += new System.EventHandler(this.WaitForSelect_Tick);
            // 
            // pCancel
            // 
            this.pCancel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pCancel, "pCancel");
            this.pCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pCancel.Name = "pCancel";
            this.pCancel.TabStop = false;
            this.pCancel.MouseLeave += new System.EventHandler(this.pOk_MouseLeave);
            this.pCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pOk_MouseClick);
            this.pCancel.MouseEnter += new System.EventHandler(this.pOk_MouseEnter);
            // 
            // pOk
            // 
            this.pOk.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pOk, "pOk");
            this.pOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pOk.Name = "pOk";
            this.pOk.TabStop = false;
            this.pOk.MouseLeave += new System.EventHandler(this.pOk_MouseLeave);
            this.pOk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pOk_MouseClick);
            this.pOk.MouseEnter += new System.EventHandler(this.pOk_MouseEnter);
            // 
            // pKey1
            // 
            this.pKey1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey1, "pKey1");
            this.pKey1.Controls.Add(this.lblKey1);
            this.pKey1.Name = "pKey1";
            // 
            // pKey3
            // 
            this.pKey3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey3, "pKey3");
            this.pKey3.Controls.Add(this.lblKey3);
            this.pKey3.Name = "pKey3";
            // 
            // pKey2
            // 
            this.pKey2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey2, "pKey2");
            this.pKey2.Controls.Add(this.lblKey2);
            this.pKey2.Name = "pKey2";
            // 
            // pKey4
            // 
            this.pKey4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey4, "pKey4");
            this.pKey4.Controls.Add(this.lblKey4);
            this.pKey4.Name = "pKey4";
            // 
            // pKey6
            // 
            this.pKey6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey6, "pKey6");
            this.pKey6.Controls.Add(this.lblKey6);
            this.pKey6.Name = "pKey6";
            // 
            // pKey5
            // 
            this.pKey5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey5, "pKey5");
            this.pKey5.Controls.Add(this.lblKey5);
            this.pKey5.Name = "pKey5";
            // 
            // pKey7
            // 
            this.pKey7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey7, "pKey7");
            this.pKey7.Controls.Add(this.lblKey7);
            this.pKey7.Name = "pKey7";
            // 
            // pKey10
            // 
            this.pKey10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey10, "pKey10");
            this.pKey10.Controls.Add(this.lblKey10);
            this.pKey10.Name = "pKey10";
            // 
            // pKey9
            // 
            this.pKey9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey9, "pKey9");
            this.pKey9.Controls.Add(this.lblKey9);
            this.pKey9.Name = "pKey9";
            // 
            // pKey12
            // 
            this.pKey12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey12, "pKey12");
            this.pKey12.Controls.Add(this.lblKey12);
            this.pKey12.Name = "pKey12";
            // 
            // pKey8
            // 
            this.pKey8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey8, "pKey8");
            this.pKey8.Controls.Add(this.lblKey8);
            this.pKey8.Name = "pKey8";
            // 
            // pKey11
            // 
            this.pKey11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey11, "pKey11");
            this.pKey11.Controls.Add(this.lblKey11);
            this.pKey11.Name = "pKey11";
            // 
            // pKey13
            // 
            this.pKey13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey13, "pKey13");
            this.pKey13.Controls.Add(this.lblKey13);
            this.pKey13.Name = "pKey13";
            // 
            // pKey15
            // 
            this.pKey15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey15, "pKey15");
            this.pKey15.Controls.Add(this.lblKey15);
            this.pKey15.Name = "pKey15";
            // 
            // pKey14
            // 
            this.pKey14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pKey14, "pKey14");
            this.pKey14.Controls.Add(this.lblKey14);
            this.pKey14.Name = "pKey14";
            // 
            // EditTextDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pKey14);
            this.Controls.Add(this.pKey11);
            this.Controls.Add(this.pKey5);
            this.Controls.Add(this.pKey8);
            this.Controls.Add(this.pKey2);
            this.Controls.Add(this.pKey15);
            this.Controls.Add(this.pKey12);
            this.Controls.Add(this.pKey6);
            this.Controls.Add(this.pKey9);
            this.Controls.Add(this.pKey3);
            this.Controls.Add(this.pKey13);
            this.Controls.Add(this.pKey10);
            this.Controls.Add(this.pKey4);
            this.Controls.Add(this.pKey7);
            this.Controls.Add(this.pKey1);
            this.Controls.Add(this.pOk);
            this.Controls.Add(this.pCancel);
            this.Controls.Add(this.rbEdit);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EditTextDlg";
            this.TransparencyKey = System.Drawing.Color.Black;
            ((System.ComponentModel.ISupportInitialize)(this.pCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOk)).EndInit();
            this.pKey1.ResumeLayout(false);
            this.pKey3.ResumeLayout(false);
            this.pKey2.ResumeLayout(false);
            this.pKey4.ResumeLayout(false);
            this.pKey6.ResumeLayout(false);
            this.pKey5.ResumeLayout(false);
            this.pKey7.ResumeLayout(false);
            this.pKey10.ResumeLayout(false);
            this.pKey9.ResumeLayout(false);
            this.pKey12.ResumeLayout(false);
            this.pKey8.ResumeLayout(false);
            this.pKey11.ResumeLayout(false);
            this.pKey13.ResumeLayout(false);
            this.pKey15.ResumeLayout(false);
            this.pKey14.ResumeLayout(false);
            this.ResumeLayout(false);

        }//private void InitializeComponent()
        #endregion
        //-----------------------------------------------------------------        
    }//public class EditTextDlg : DlgTemplate
}//namespace Piktogramy
