/*
 * A borderless dialog offers three choices: delete, edit and cancel. It closes with DialogResult
 * OK for delete, Abort for edit and Cancel for cancel. The user can left-click a picture box, or
 * use input handled by the DlgTemplate base class. That input calls KeyUpAction to move a
 * highlight by DeltaX across indexes 0 to 2, and ClickLeft then acts on SelectedObj. A highlight
 * is shown by swapping a picture box's background between the "key_red" and "key_j" resource
 * images. SelectedObj is shared with the base class and is -1 when LipMouseTurned is false, so no
 * choice starts highlighted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Media;


namespace Piktogramy
{
	/// <summary>
	/// Dialog that lets the user delete or edit an icon.
	/// </summary>
	public class EditIconDlg : DlgTemplate
	{
		/// <summary>
		/// These indexes are the order KeyUpAction steps through, and ObjDelete and ObjCancel are
		/// its lower and upper bounds.
		/// </summary>
		private const int ObjDelete = 0;
		private const int ObjEdit = 1;
		private const int ObjCancel = 2;

		/// <summary>
		/// Object selected when the dialog opens
		/// </summary>
		public class STATE
		{
			/// <summary>
			/// Passing SENTENCES as DefaultObj opens the dialog with Cancel highlighted, as long as
			/// LipMouseTurned is true.
			/// </summary>
			public const short SENTENCES = ObjCancel;
		}

		private System.Windows.Forms.Label lblDelete;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.PictureBox pEdit;
		private System.Windows.Forms.PictureBox pDelete;
		private System.Windows.Forms.PictureBox pCancel;
		private System.Windows.Forms.Label lblEdit;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public EditIconDlg(LipMouseState m_LipMouseState, short DefaultObj):base(m_LipMouseState, DefaultObj)
		{
			// If InitializeComponent or Initialize throws, the finally block disposes the
			// half-built form, and the exception still propagates to the caller.
			bool succeeded = false;
			try 
			{
                // intializes button
				InitializeComponent();
				Initialize();
				succeeded = true;
			}
			finally
			{
				if ( !succeeded )
				{
					Dispose();
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Handles Extended Space etc key actions
		/// </summary>
        protected override void KeyUpAction()
        {
            // Example: with SelectedObj 1 and DeltaX -1, Edit is unhighlighted and Delete (0) is
            // highlighted. At 0 with DeltaX -1, nothing moves. From -1 with DeltaX 1,
            // UncheckObj(-1) matches no box and Delete becomes selected. Any other DeltaX only
            // resets.
            if (DeltaX == -1 && SelectedObj > ObjDelete)
            {
                UncheckObj(SelectedObj);
                SelectedObj = (short)(SelectedObj + DeltaX);
                SelectObj(SelectedObj);
            }
            else if (DeltaX == 1 && SelectedObj < ObjCancel)
            {
                UncheckObj(SelectedObj);
                SelectedObj = (short)(SelectedObj + DeltaX);
                SelectObj(SelectedObj);
            }

            // ResetCoor runs on every call, whether or not the highlight moved.
            ResetCoor();
        }

		/// <summary>
		/// Means user clicked on Rectangle
		/// Realises single click action
		/// </summary>
		protected override void ClickLeft()
        {
            // When SelectedObj is -1, no case matches, so nothing happens and the dialog stays
            // open.
            switch (SelectedObj)
            {
                case ObjDelete:
                    ClickDelete();
                    break;

                case ObjEdit:
                    ClickEdit();
                    break;

                case ObjCancel:
                    ClickCancel();
                    break;
            }
        }

		/// <summary>
		/// Turnes on the chosen object of the scene
		/// </summary>
		/// <param name="ObjNum">Object number</param>
		protected override void SelectObj(int ObjNum)
		{
			// The loop only checks that a control with the matching name is in Controls before
			// recoloring the field of that name.
			for (int i = 0; i < Controls.Count; ++i)
			{
                if ( ObjNum == ObjCancel && Controls[i].Name == "pCancel" )
				{
					pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_red");
					pCancel.Update();
				}
				if ( ObjNum == ObjEdit && Controls[i].Name == "pEdit" )
				{
					pEdit.BackgroundImage = (Image)m_Resources.GetObject("key_red");
					pEdit.Update();
				}
				if( ObjNum == ObjDelete && Controls[i].Name == "pDelete" )
				{
					pDelete.BackgroundImage = (Image)m_Resources.GetObject("key_red");
					pDelete.Update();
				}
			}
			// SelectObj stores the index itself, and Initialize relies on this to set SelectedObj.
			SelectedObj = (short)ObjNum;
		}

		/// <summary>
		/// Turns off a chosen object
		/// </summary>
		/// <param name="ObjNum">Object number</param>
		protected override void UncheckObj(int ObjNum)
		{
			// SelectedObj is left unchanged here, so the caller must update it.
			for (int i = 0; i < Controls.Count; ++i)
			{
				if ( ObjNum == ObjCancel && Controls[i].Name == "pCancel" )
				{
					pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_j");
					pCancel.Update();
				}
				if ( ObjNum == ObjEdit && Controls[i].Name == "pEdit" )
				{
					pEdit.BackgroundImage = (Image)m_Resources.GetObject("key_j");
					pEdit.Update();
				}
				if( ObjNum == ObjDelete && Controls[i].Name == "pDelete" )
				{
					pDelete.BackgroundImage = (Image)m_Resources.GetObject("key_j");
					pDelete.Update();
				}
			}
		}

		/// <summary>
		/// Turns off all objects of the scene
		/// </summary>
		protected override void UncheckAll()
		{
			// All three boxes are reset whatever SelectedObj holds, and SelectedObj itself is not
			// changed.
			pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_j");
			pEdit.BackgroundImage = (Image)m_Resources.GetObject("key_j");
			pDelete.BackgroundImage = (Image)m_Resources.GetObject("key_j");
			pCancel.Update();
			pEdit.Update();
			pDelete.Update();
		}

		/// <summary>
		/// Initializes chosen objects
		/// </summary>
		private void Initialize()
		{
			// Sets texts
			lblDelete.Text = MessageResources.GetString("EditIconDlg::Delete");
			lblEdit.Text = MessageResources.GetString("EditIconDlg::Edit");
			lblCancel.Text = MessageResources.GetString("EditIconDlg::Cancel");
			
			// Selects choice button
			if (m_LipMouseState.LipMouseTurned == true)
				SelectObj(DefaultObj);
			else
				SelectedObj = -1;
		}

		/// <summary>
		/// Cancel button was clicked
		/// </summary>
		private void ClickCancel()
		{
			// Callers tell delete (OK) and edit (Abort) apart from cancel by this value.
			DialogResult = DialogResult.Cancel;

			// close form
			CanClose = true;
			this.Close();
		}

		/// <summary>
		/// Edit button was clicked
		/// </summary>
		private void ClickEdit()
		{
			DialogResult = DialogResult.Abort;

			// close form
			CanClose = true;
			this.Close();
		}

		/// <summary>
		/// Deletes object
		/// </summary>
		private void ClickDelete()
		{
			DialogResult = DialogResult.OK;

			// close form
			CanClose = true;
			this.Close();
		}

		/// <summary>
		/// Realises mouse enter label action
		/// Turns on Coloring
		/// </summary>
		private void pEdit_MouseEnter(object sender, System.EventArgs e)
		{
			// All three picture boxes share this handler, so it recolors the sender. It leaves
			// SelectedObj alone, which means a hover highlight and a keyboard highlight can show
			// at the same time.
			PictureBox p = null;
			if (SuspendEvent == false)
			{
				p = (PictureBox)sender;
				p.BackgroundImage = (Image)m_Resources.GetObject("key_red");
			}
		}

		/// <summary>
		/// Realises mouse leave label action
		/// Turns off coloring
		/// </summary>
		private void pEdit_MouseLeave(object sender, System.EventArgs e)
		{
			// Leaving any box, including the one SelectedObj points to, sets it back to "key_j"
			// while SelectedObj keeps its value.
			PictureBox p = null;

			if (SuspendEvent == false)
			{
				p = (PictureBox)sender;
				p.BackgroundImage = (Image)m_Resources.GetObject("key_j");
			}
		}

		/// <summary>
		/// Calls ClickCancel
		/// </summary>
		private void pCancel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the left button acts. A click works directly, whatever SelectedObj holds.
			if (e.Button == MouseButtons.Left)
			{
				ClickCancel();
			}
		}

		/// <summary>
		/// Calls ClickEdit
		/// </summary>
		private void pEdit_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ClickEdit();
			}
		}

		/// <summary>
		/// Calls ClickDelete
		/// </summary>
		private void pDelete_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ClickDelete();
			}
		}

		#region Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditIconDlg));
			this.lblDelete = new System.Windows.Forms.Label();
			this.lblEdit = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.pEdit = new System.Windows.Forms.PictureBox();
			this.pDelete = new System.Windows.Forms.PictureBox();
			this.pCancel = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pCancel)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDelete
			// 
			this.lblDelete.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lblDelete, "lblDelete");
			this.lblDelete.ForeColor = System.Drawing.Color.White;
			this.lblDelete.Name = "lblDelete";
			// 
			// lblEdit
			// 
			this.lblEdit.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lblEdit, "lblEdit");
			this.lblEdit.ForeColor = System.Drawing.Color.White;
			this.lblEdit.Name = "lblEdit";
			// 
			// lblCancel
			// 
			this.lblCancel.BackColor = System.Drawing.Color.Transparent;
			this.lblCancel.Cursor = System.Windows.Forms.Cursors.Arrow;
			resources.ApplyResources(this.lblCancel, "lblCancel");
			this.lblCancel.ForeColor = System.Drawing.Color.White;
			this.lblCancel.Name = "lblCancel";
			// 
			// pEdit
			// 
			this.pEdit.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pEdit, "pEdit");
			this.pEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pEdit.Name = "pEdit";
			this.pEdit.TabStop = false;
			this.pEdit.MouseLeave += new System.EventHandler(this.pEdit_MouseLeave);
			this.pEdit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pEdit_MouseClick);
			this.pEdit.MouseEnter += new System.EventHandler(this.pEdit_MouseEnter);
			// 
			// pDelete
			// 
			this.pDelete.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pDelete, "pDelete");
			this.pDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pDelete.Name = "pDelete";
			this.pDelete.TabStop = false;
			this.pDelete.MouseLeave += new System.EventHandler(this.pEdit_MouseLeave);
			this.pDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pDelete_MouseClick);
			this.pDelete.MouseEnter += new System.EventHandler(this.pEdit_MouseEnter);
			// 
			// pCancel
			// 
			this.pCancel.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.pCancel, "pCancel");
			this.pCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pCancel.Name = "pCancel";
			this.pCancel.TabStop = false;
			this.pCancel.MouseLeave += new System.EventHandler(this.pEdit_MouseLeave);
			this.pCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pCancel_MouseClick);
			this.pCancel.MouseEnter += new System.EventHandler(this.pEdit_MouseEnter);
			// 
			// EditIconDlg
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.pCancel);
			this.Controls.Add(this.pDelete);
			this.Controls.Add(this.pEdit);
			this.Controls.Add(this.lblEdit);
			this.Controls.Add(this.lblDelete);
			this.Controls.Add(this.lblCancel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "EditIconDlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TransparencyKey = System.Drawing.Color.Black;
			((System.ComponentModel.ISupportInitialize)(this.pEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pCancel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
