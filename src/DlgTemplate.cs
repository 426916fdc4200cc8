/*
 * Abstract WinForms dialog base that lets a derived dialog be driven from the keyboard while a
 * LipMouse mode is on. The M key toggles the mode through TurnOnLipMouse, which hides the pointer
 * and pins it at the screen origin, selects the default object and swaps the status icon; turning
 * it off restores the saved pointer position. While the mode is on, KeyUp maps Return, Escape,
 * Space and the arrows to the abstract or virtual actions, with arrows first setting a delta.
 * Closing is cancelled unless CanClose or a DialogResult is set.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Piktogramy
{
    public abstract class DlgTemplate : Form
    {

        //--------------------------
        // VARIABLES
        //--------------------------

        protected short DeltaX;
        /// <summary>
        /// Direction of the last arrow key per axis, -1 or 1, read by KeyUpAction; ResetCoor sets
        /// both to 0.
        /// </summary>
        protected short DeltaY;
        protected short DefaultObj;
        /// <summary>
        /// The base class only sets this to -1, when the mode turns off.
        /// </summary>
        protected short SelectedObj;
        /// <summary>
        /// Pointer position saved when the mode turns on and restored when it turns off.
        /// </summary>
        protected Point cursorLoc;
        protected LipMouseState m_LipMouseState;     
        
        // Resources manager
        protected ResourceManager MessageResources;
        protected ResourceManager m_Resources;
        
        // Suspends event handling
        protected bool SuspendEvent;
        
        // Allows the form to close
        protected bool CanClose;



        //--------------------------
        // METHODS
        //--------------------------
                
        protected abstract void KeyUpAction();
        protected abstract void ClickLeft();

        protected abstract void SelectObj(int ObjNum);
        protected abstract void UncheckObj(int ObjNum);
        protected abstract void UncheckAll();
        
	    public DlgTemplate(LipMouseState m_LipMouseState, short  DefaultObj) : base()
        {
            this.DefaultObj = DefaultObj;
            this.m_LipMouseState = m_LipMouseState;

            try
            {
                // Receive key events
                this.KeyPreview = true;

                this.KeyDown += new KeyEventHandler( this.DlgTemplate_KeyDown );
                this.KeyUp += new KeyEventHandler( this.DlgTemplate_KeyUp );
                this.MouseMove += new MouseEventHandler( this.DlgTemplate_MouseMove );
                this.FormClosing += new FormClosingEventHandler( this.DlgTemplate_FormClosing );

                MessageResources = new ResourceManager( "Piktogramy.Messages", System.Reflection.Assembly.GetExecutingAssembly() );
                m_Resources = new ResourceManager( "Piktogramy.Ikony", System.Reflection.Assembly.GetExecutingAssembly() );
                                
                SuspendEvent = false;

                ResetCoor();

                CanClose = false;
            }
            catch( System.Exception )
            {
                // Release the partly built form before passing the exception on.
                Dispose();
                throw;
            }            
        }

        protected virtual void TurnOnLipMouse()
        {
            // Flips the flag first, so the branch below acts on the new state.
            if( m_LipMouseState.LipMouseTurned == true ) m_LipMouseState.LipMouseTurned = false;
            else m_LipMouseState.LipMouseTurned = true;
           
            // State "Ready"
            if( m_LipMouseState.LipMouseTurned == true )
            {                
                SuspendEvent = true;

                // Hide cursor
                Cursor.Hide();

                // Move mouse pointer to upper-left corner
                cursorLoc = Cursor.Position;
                // Matches the MouseMove handler, which keeps snapping the pointer back to this
                // point.
                Cursor.Position = new Point( 0, 0 );

                // Clear any earlier marks before DefaultObj is selected.
                UncheckAll();
                SelectObj( DefaultObj );


                // Show icon
                m_LipMouseState.m_MouseIcon.BackgroundImage = (Image)m_Resources.GetObject( "ustomysz_ON" );
                m_LipMouseState.m_MouseIcon.Update();
            }

            // State "Normal"
            else
            {
                SuspendEvent = false;
                UncheckAll();

                // Move cursor to old position
                Cursor.Position = cursorLoc;

                // Show cursor
                Cursor.Show();

                SelectedObj = -1;

                // Hide icon
                m_LipMouseState.m_MouseIcon.BackgroundImage = (Image)m_Resources.GetObject( "ustomysz_OFF" );
                m_LipMouseState.m_MouseIcon.Update();
            }
        }

        protected virtual void ClickRight(){}

        protected virtual void ReadText(){}

        //--------------------------
        // EVENTS
        //--------------------------
        // Resets the movement deltas
        protected void ResetCoor()
        {
            DeltaY = 0;
            DeltaX = 0;
        }

        private void DlgTemplate_MouseMove( object sender, MouseEventArgs e )
        {
            // While the mode is on, any pointer move away from the origin is undone, so the mouse
            // cannot steer the dialog.
            if( m_LipMouseState.LipMouseTurned == true && Cursor.Position != Point.Empty )
            {
                Cursor.Position = new Point( 0, 0 );
            }
        }

        private void DlgTemplate_KeyDown( object sender, KeyEventArgs e )
        {
            // Suppresses the keystroke for the focused control in both modes, so keys act only
            // through KeyUp.
            e.SuppressKeyPress = true;
        }

        private void DlgTemplate_KeyUp( object sender, KeyEventArgs e )
        {            
            if( m_LipMouseState.LipMouseTurned == true )
            {
                switch ( e.KeyCode )
                {               
                    case Keys.Return : ClickLeft(); break;
                    case Keys.Escape : ClickRight(); break;
                    
                    case Keys.Space : ReadText(); break;

                    // Each arrow sets one axis only; the other keeps its old value until
                    // ResetCoor, so Left then Up gives DeltaX -1 and DeltaY -1.
                    case Keys.Left : DeltaX = -1; KeyUpAction(); break;
                    case Keys.Up: DeltaY = -1; KeyUpAction(); break;
                    case Keys.Right : DeltaX = 1; KeyUpAction(); break;
                    case Keys.Down : DeltaY = 1; KeyUpAction(); break;
                        
                    default : break;
                }               
            }

            // Checked after the switch and in both modes, so M always toggles.
            if( e.KeyCode == Keys.M )
            {
                TurnOnLipMouse();
            }
        }

        private void DlgTemplate_FormClosing( object sender, FormClosingEventArgs e )
        {
            // a result set by the dialog closes it (Mono raises FormClosing as soon as it is set)
            if( CanClose == false && DialogResult == DialogResult.None )
            {
                // A close from the title bar with CanClose false and DialogResult None is refused;
                // setting DialogResult to OK lets it through.
                e.Cancel = true;
            }
        }
    }
}
