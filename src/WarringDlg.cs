using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Media;

namespace Piktogramy
{
	/// <summary>
	/// Dialog asking the user to confirm or cancel.
	/// </summary>
	public class WarringDlg : DlgTemplate
	{
		private const int ObjOk = 0;
		private const int ObjCancel = 1;

		/// <summary>
		/// Object selected when the dialog opens
		/// </summary>
		public class STATE
		{
			public const short DELETE_OBJECT = ObjCancel;
		}

		private System.Windows.Forms.PictureBox pOk;
		private System.Windows.Forms.PictureBox pCancel;
		private System.Windows.Forms.Label lblInfo;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public WarringDlg(LipMouseState m_LipMouseState, short DefaultObj):base(m_LipMouseState, DefaultObj)
		{
			bool succeeded = false;
			try 
			{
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
			if( DeltaX == -1 && SelectedObj > ObjOk)
			{
				UncheckObj(SelectedObj);
				SelectedObj = (short)(SelectedObj + DeltaX);
				SelectObj(SelectedObj);
			}
			else if( DeltaX == 1 && SelectedObj < ObjCancel)
			{
				UncheckObj(SelectedObj);
				SelectedObj = (short)(SelectedObj + DeltaX);
				SelectObj(SelectedObj);
			}

			ResetCoor();
		}

		/// <summary>
		/// Means user clicked on Rectangle
		/// Realises single click action
		/// </summary>
		protected override void ClickLeft()
		{
			switch(SelectedObj)
			{
				case ObjOk:
				{
					DialogResult = DialogResult.OK;
					break;
				}
				case ObjCancel:
				{
					DialogResult = DialogResult.Cancel;
					break;
				}
			}

			// close form
			CanClose = true;
			this.Close();
		}

		/// <summary>
		/// Turnes on the chosen object of the scene
		/// </summary>
		/// <param name="ObjNum">Object number</param>
		protected override void SelectObj(int ObjNum)
		{
			if (ObjNum == ObjOk)
			{
				pOk.BackgroundImage = (Image)m_Resources.GetObject("key_red");
				pOk.Update();
			}
			else
			{
				pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_red");
				pCancel.Update();
			}
			SelectedObj = (short)ObjNum;
		}

		/// <summary>
		/// Turns off a chosen object
		/// </summary>
		/// <param name="ObjNum">Object number</param>
		protected override void UncheckObj(int ObjNum)
		{
			if (ObjNum == ObjOk)
			{
				pOk.BackgroundImage = (Image)m_Resources.GetObject("key_j");
				pOk.Update();
			}
			else
			{
				pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_j");
				pCancel.Update();
			}
		}

		/// <summary>
		/// Turns off all objects of the scene
		/// </summary>
		protected override void UncheckAll()
		{
			pOk.BackgroundImage = (Image)m_Resources.GetObject("key_j");
			pCancel.BackgroundImage = (Image)m_Resources.GetObject("key_j");
			pOk.Update();
			pCancel.Update();
		}

		/// <summary>
		/// Initializes chosen objects
		/// </summary>
		private void Initialize()
		{
			// Set text
			lblInfo.Text = MessageResources.GetString("WarringDlg::Question");

			// Selects choice button
			if (m_LipMouseState.LipMouseTurned == true)
				SelectObj(DefaultObj);
			else
				SelectedObj = -1;
		}

		/// <summary>
		/// One of the buttons was clicked
		/// </summary>
		private void pOk_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			PictureBox pictureBox = null;
			pictureBox = (PictureBox)sender;

			if (pictureBox.Name == "pOk")
			{
                DialogResult = DialogResult.OK;
			}
			else if ( pictureBox.Name == "pCancel" )
			{
				DialogResult = DialogResult.Cancel;
			}
			
			// close form
			CanClose = true;
			this.Close();
		}

		/// <summary>
		/// Realises mouse enter label action
		/// Turns on Coloring
		/// </summary>
		private void pOk_MouseEnter(object sender, System.EventArgs e)
		{
			PictureBox p = null;
			if (SuspendEvent == false)
			{
				p = (PictureBox)sender;
				if (p.Name != "lblInfo")
				{
					p.BackgroundImage = (Image)m_Resources.GetObject("key_red");
				}
			}
		}

		/// <summary>
		/// Realises mouse leave label action
		/// Turns off coloring
		/// </summary>
		private void pOk_MouseLeave(object sender, System.EventArgs e)
		{
			PictureBox p = null;

			if (SuspendEvent == false)
			{
				p = (PictureBox)sender;
				if (p.Name != "lblInfo")
				{
					p.BackgroundImage = (Image)m_Resources.GetObject("key_j");
				}
			}
		}

		#region Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarringDlg));
			this.lblInfo = new System.Windows.Forms.Label();
			this.pOk = new System.Windows.Forms.PictureBox();
			this.pCancel = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pCancel)).BeginInit();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.BackColor = System.Drawing.Color.Black;
			this.lblInfo.Cursor = System.Windows.Forms.Cursors.Arrow;
			resources.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.ForeColor = System.Drawing.Color.White;
			this.lblInfo.Name = "lblInfo";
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
			// WarringDlg
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.pCancel);
			this.Controls.Add(this.pOk);
			this.Controls.Add(this.lblInfo);
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "WarringDlg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TransparencyKey = System.Drawing.Color.Black;
			((System.ComponentModel.ISupportInitialize)(this.pOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pCancel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
