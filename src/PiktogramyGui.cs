/*
 * Runs a full-screen pictogram board that builds spoken sentences and is driven by a lip-mouse
 * device, by the keyboard or by the mouse. A background thread polls the device and marshals each
 * reading onto the UI thread. There, held gestures and stick deflections become key codes through
 * ActionKey and PushKey, and the KeyUp handler turns Enter, Escape, Space and the arrow keys into
 * selection moves and clicks. Selection is either inside the current layer or on the five picture
 * boxes at the bottom. LayerPath, SoundFiles and ChosenSentences are the same list objects the
 * child controls get, so changes on either side are seen by both. DrawLayer redraws from LayerPath
 * whenever a child control hides itself.
 */
#pragma warning disable 1591
using System;
using System.Threading;
using System.IO;
using System.Media;
using System.Resources;
using System.Text;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Piktogramy
{
	public partial class PiktogramyGui : Form
	{
		#region Fields

		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.RichTextBox rbSentence;
		private System.Windows.Forms.PictureBox pBoxDown;
		private System.Windows.Forms.PictureBox pBoxRead;
		private System.Windows.Forms.PictureBox pBoxMouseOn;
		private System.Windows.Forms.PictureBox pBoxClose;
		private System.Windows.Forms.PictureBox pBoxSettings;
		private System.ComponentModel.IContainer components;
		private LAYER_TYPE m_LayerType;
		private ResourceManager m_Resources;
		private ResourceManager m_Messages;
		private IconsControl m_IconsControl;
		private SentencesControl m_SentencesControl;
		private LayerData m_LayerData;
		/// <summary>
		/// Path of indices into the layer tree. It starts as [0], and its last element picks the
		/// layer DrawLayer shows. The same list instance is handed to both child controls.
		/// </summary>
		private List<int> LayerPath;
		private List<LayerInfo> ListLayerInfo;
		private List<string> SoundFiles;
		private List<string> ChosenSentences;
		private string DirSound;
		private bool SyntLoaded;
		/// <summary>
		/// Direction of the last arrow key: dx is -1 or 1 horizontally, dy is -1 or 1 vertically.
		/// KeyUpAction consumes it, and ResetCoor puts it back to zero.
		/// </summary>
		private short dx;
		private short dy;
		private Point cursorLoc;
		private OptionsDlg m_OptionsDlg;
		private LipMouseState m_LipMouseState;
		private unsafe LipMouse* m_LipMouse;
		private int lip_res;
		private ShadowDlgSpec m_ShadowDlg;
		private Thread interpThread;
		private interpDelegate interpD;
		private DateTime StartTime;
		private DateTime StopTime;
		private Point StartPos;
		private Point StopPos;
		/// <summary>
		/// Counts successive polls in which the same gesture is held. 0 means a new hold starts
		/// timing. -1 latches a continuous-mode gesture so it stops firing until the reading
		/// changes.
		/// </summary>
		private int idx;
		private bool Resolution;
		private unsafe HWND__* m_hwnd;
		/// <summary>
		/// True from MovePerform until the WaitForMove timer elapses. While set, interp ignores
		/// stick deflection, so one deflection yields one move per MoveTimeLimit.
		/// </summary>
		private bool SuspendMoveAction;
		private System.Timers.Timer WaitForMove;
		/// <summary>
		/// Device readings compared poll to poll. previous_state is filled by copying present_state
		/// at the end of each interp call.
		/// </summary>
		private unsafe LipMouse.Status* present_state;
		private unsafe LipMouse.Status* previous_state;

		private delegate void interpDelegate();
		#endregion

		#region start

		/// <summary>
		/// If InitializeComponent or Initialize throws, succeeded stays false and the base form is
		/// disposed before the exception propagates. A half-built form keeps no window resources.
		/// </summary>
		public PiktogramyGui()
			: base()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			bool succeeded = false;
			try
			{
				this.InitializeComponent();
				this.Initialize();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The try/finally makes base disposal run even when ReleaseResources throws. Managed
		/// cleanup runs only on the disposing path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		
        private void ReleaseResources()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
			this.Clean();
		}

		/// <summary>
		/// Order matters here. OptionsDlg must exist before the device is initialised, because init
		/// receives the handle of its pVideo control. Reading Handle forces that window handle to
		/// be created even though the dialog is not yet shown. A failed init or a failed icon list
		/// leaves lip_res nonzero; the Shown handler then closes the form, and the poll thread is
		/// never started.
		/// </summary>
		private unsafe void Initialize()
		{
			this.m_Resources = new ResourceManager("Piktogramy.Ikony", typeof(PiktogramyGui).Assembly);
			this.m_Messages = new ResourceManager("Piktogramy.Messages", typeof(PiktogramyGui).Assembly);
			this.LayerPath = new List<int>();
			this.LayerPath.Add(0);
			this.SoundFiles = new List<string>();
			this.ChosenSentences = new List<string>();
			this.m_LayerData = new LayerData();
			bool loaded = this.m_LayerData.Init("IconList.xml");
			this.m_LipMouseState = new LipMouseState(this.pBoxMouseOn);
			this.m_LipMouse = LipMouse.create();
			this.m_OptionsDlg = new OptionsDlg(this.m_LipMouse, this.m_LipMouseState);
			// full screen without Maximized: Mono raises no VisibleChanged when a maximized form hides
			this.m_OptionsDlg.WindowState = FormWindowState.Normal;
			this.m_OptionsDlg.StartPosition = FormStartPosition.Manual;
			this.m_OptionsDlg.Bounds = Screen.PrimaryScreen.Bounds;
			this.m_hwnd = (HWND__*)this.m_OptionsDlg.pVideo.Handle.ToPointer();
			this.lip_res = LipMouse.init(this.m_LipMouse, this.m_hwnd);
			if (this.lip_res != 0)
			{
				MessageBox.Show(this.m_Messages.GetString("PiktogramyGui::Error3"), this.m_Messages.GetString("PiktogramyGui::Error4"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
			else if (!loaded)
			{
				MessageBox.Show(this.m_Messages.GetString("PiktogramyGui::Error1"), this.m_Messages.GetString("PiktogramyGui::Error2"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				// Marks a missing icon list the same way as a device failure, so Shown and
				// FormClosing treat both alike. The device error takes precedence, so only one
				// message box appears.
				this.lip_res = -1;
			}
			this.m_ShadowDlg = new ShadowDlgSpec();
			this.CreateCustomControls();
			this.WaitForMove = new System.Timers.Timer();
			this.WaitForMove.Elapsed += new System.Timers.ElapsedEventHandler(this.WaitForMove_Tick);
			this.Resolution = this.CheckResolution();
			this.SyntLoaded = CSharpCode_Converted.Module1.LoadSynteza();
			this.DirSound = "Dzwieki" + Path.DirectorySeparatorChar;
			if (this.lip_res == 0)
			{
				// Zeroing the freshly allocated block gives the first interp call a defined
				// previous reading to compare against.
				this.previous_state = (LipMouse.Status*)Marshal.AllocHGlobal(sizeof(LipMouse.Status));
				*this.previous_state = new LipMouse.Status();
				this.interpD = new interpDelegate(this.interp);
				// interpCheck is started without IsBackground, so it runs until CleanAll aborts
				// it.
				this.interpThread = new Thread(new ThreadStart(this.interpCheck));
				this.interpThread.Start();
				this.DrawLayer();
			}
			// after the first layer: while the form is hidden, a control just shown reads as hidden
			this.m_IconsControl.VisibleChanged += new EventHandler(this.IconsControl_VisibleChanged);
			this.m_SentencesControl.VisibleChanged += new EventHandler(this.SentencesControl_VisibleChanged);
			this.m_OptionsDlg.VisibleChanged += new EventHandler(this.OptionsDlg_VisibleChanged);
		}

		private void Clean()
		{
			CSharpCode_Converted.Module1.CloseSynteza();
			if (File.Exists("temp.wav"))
			{
				File.Delete("temp.wav");
			}
		}
		#endregion

		#region HideControls

		private void HideIconsControl()
		{
			this.m_IconsControl.Hide();
			this.m_IconsControl.Update();
		}

		private void ShowIconsControl()
		{
			this.m_IconsControl.Show();
			this.m_IconsControl.Update();
		}

		private void HideSentencesControl()
		{
			this.m_SentencesControl.Hide();
			this.m_SentencesControl.Update();
		}

		private void ShowSentencesControl()
		{
			this.m_SentencesControl.Show();
			this.m_SentencesControl.Update();
		}
		#endregion

		#region CreateControls
		private void CreateCustomControls()
		{

            this.m_IconsControl = new IconsControl(this.LayerPath, this.m_LayerData, this.m_LipMouseState);
            this.m_IconsControl.Location = new Point(0, 130);
            this.m_IconsControl.Anchor = AnchorStyles.None;
            this.m_IconsControl.Hide();
            this.Controls.Add(this.m_IconsControl);

            this.m_SentencesControl = new SentencesControl(this.LayerPath, this.rbSentence, this.SoundFiles, this.ChosenSentences, this.m_LayerData, this.m_LipMouseState);
            this.m_SentencesControl.Location = new Point(0, 130);
            this.m_SentencesControl.Anchor = AnchorStyles.None;
            this.m_SentencesControl.Hide();
            this.Controls.Add(this.m_SentencesControl);

		}
		#endregion

		#region LayerProc
		/// <summary>
		/// The first entry's type decides the kind of the whole layer. For example, a path whose
		/// first entry is an icon layer builds one IconInfo per entry and shows IconsControl. A
		/// null result from GetLayerData falls through to the sentence control with a null list.
		/// The header text is refreshed in every case.
		/// </summary>
		private void DrawLayer()
		{
			List<IconInfo> list = null;
			this.ListLayerInfo = this.m_LayerData.GetLayerData(this.LayerPath);
			if (this.ListLayerInfo != null)
			{
				if (this.ListLayerInfo[0].LayerType() == LAYER_TYPE.ICON_LAYER)
				{
					this.m_LayerType = LAYER_TYPE.ICON_LAYER;
					list = new List<IconInfo>();
                    
                    for (int i = 0; i < this.ListLayerInfo.Count; i++)
                    {
                        list.Add(new IconInfo(this.ListLayerInfo[i].IconInfo_().fileName(), this.ListLayerInfo[i].IconInfo_().labelName()));
                    }
                    
					this.m_IconsControl.DrawIcons(list);
					this.ShowIconsControl();
				}
				else
				{
					this.m_LayerType = LAYER_TYPE.SENTENCE_LAYER;
					this.m_SentencesControl.DrawSentences(this.ListLayerInfo);
					this.ShowSentencesControl();
				}
			}
			else
			{
				this.m_LayerType = LAYER_TYPE.SENTENCE_LAYER;
				this.m_SentencesControl.DrawSentences(this.ListLayerInfo);
				this.ShowSentencesControl();
			}
			this.lblHeader.Text = this.m_LayerData.GetCategoryName();
			this.lblHeader.Update();
		}

		/// <summary>
		/// Hides the control that matches the layer currently stored in ListLayerInfo. It must run
		/// before DrawLayer replaces that list, or the wrong control would be hidden.
		/// </summary>
		private void ClearLayer()
		{
			if (this.ListLayerInfo != null)
			{
				if (this.ListLayerInfo[0].LayerType() == LAYER_TYPE.ICON_LAYER)
				{
					this.HideIconsControl();
				}
				else
				{
					this.HideSentencesControl();
				}
			}
		}

		/// <summary>
		/// Besides the child control's marks, this nulls the background of every direct child of
		/// the form, pBoxMouseOn included. Callers that need the ON/OFF image show it again
		/// afterwards, as TurnOnLipMouse does.
		/// </summary>
		private void UncheckAll()
		{
			if (this.m_LayerType == LAYER_TYPE.ICON_LAYER)
			{
				this.m_IconsControl.UncheckAll();
			}
			else
			{
                this.m_SentencesControl.UncheckAll();
            }
			for (int i = 0; i < this.Controls.Count; i++)
			{
				this.Controls[i].BackgroundImage = null;
				this.Controls[i].Update();
			}
		}
		#endregion

		#region Selector

		/// <summary>
		/// In the in-layer case, ObjNum is forwarded and stored. In the own-objects case, the box
		/// is chosen from the stored SelectedObj, not from ObjNum, so callers set SelectedObj
		/// first.
		/// </summary>
		private void SelectObj(int ObjNum)
		{
			if (this.m_LipMouseState.ObjectsType == Objects.IN_LAYER_OBJECTS)
			{
				if (this.m_LayerType == LAYER_TYPE.ICON_LAYER)
				{
					this.m_IconsControl.SelectObj(ObjNum);
				}
				else
				{
				this.m_SentencesControl.SelectObj(ObjNum);
				}
				this.m_LipMouseState.SelectedObj = (short)ObjNum;
			}
			else if (this.m_LipMouseState.ObjectsType == Objects.OWN_OBJECTS)
			{
				// Indices 0 to 4 of Controls are the five picture boxes, because
				// InitializeComponent adds them before anything else. The boxes are matched by
				// name, not by index.
				for (int i = 0; i < 5; i++)
				{
					PictureBox Control = (PictureBox)this.Controls[i];

					if (Control.Name == this.ConstObjNum2Name(this.m_LipMouseState.SelectedObj))
					{
						Control.BackgroundImage = (Image)this.m_Resources.GetObject("key_j");
						Control.Update();
                        break;
					}
				}
			}
		}

		/// <summary>
		/// Recovers the selection when SelectedObj is -1. It asks the visible child control, or it
		/// looks for the first bottom box that has a highlight background. The value stays -1 when
		/// nothing matches.
		/// </summary>
		private void GetSelectedObj()
		{
			this.m_LipMouseState.SelectedObj = -1;
			if (this.m_LipMouseState.ObjectsType == Objects.IN_LAYER_OBJECTS)
			{
				if (this.m_LayerType == LAYER_TYPE.ICON_LAYER)
				{
					this.m_LipMouseState.SelectedObj = (short)this.m_IconsControl.GetSelectedObj();
				}
				if (this.m_LayerType == LAYER_TYPE.SENTENCE_LAYER)
				{
					this.m_LipMouseState.SelectedObj = (short)this.m_SentencesControl.GetSelectedObj();
				}
			}
			else if (this.m_LipMouseState.ObjectsType == Objects.OWN_OBJECTS)
			{
				for (int i = 0; i < 5; i++)
				{
					if (this.Controls[i].BackgroundImage != null)
					{
						this.m_LipMouseState.SelectedObj = (short)ConstObjName2Num(this.Controls[i].Name);
                        break;
					}
				}
			}
		}

		private void UncheckObj(int ObjNum)
		{
			if (this.m_LipMouseState.ObjectsType == Objects.IN_LAYER_OBJECTS)
			{
				if (this.m_LayerType == LAYER_TYPE.ICON_LAYER)
				{
					this.m_IconsControl.UncheckObj(ObjNum);
				}
				if (this.m_LayerType == LAYER_TYPE.SENTENCE_LAYER)
				{
					this.m_SentencesControl.UncheckObj(ObjNum);
				}
			}
			else if (this.m_LipMouseState.ObjectsType == Objects.OWN_OBJECTS)
			{
				for (int i = 0; i < 5; i++)
				{
					if (this.Controls[i].Name == ConstObjNum2Name(this.m_LipMouseState.SelectedObj))
					{
						NoBackground((PictureBox)this.Controls[i]);
                        break;
					}
				}
			}
		}
		#endregion

		#region DeltaProc
		private void ResetCoor()
		{

			dx = 0;
			dy = 0;

		}
		#endregion

		#region ListProc
		/// <summary>
		/// Returns -1 when ObjectsType is neither kind. The own-objects row reports 4, which
		/// KeyUpAction only uses against the layer grid.
		/// </summary>
		private int ObjectsCount()
		{
			int count = -1;
			if (this.m_LipMouseState.ObjectsType == Objects.IN_LAYER_OBJECTS)
			{
				if (this.m_LayerType == LAYER_TYPE.ICON_LAYER)
				{
					count = this.m_IconsControl.ObjectsCount();
				}
				if (this.m_LayerType == LAYER_TYPE.SENTENCE_LAYER)
				{
					count = this.m_SentencesControl.ObjectsCount();
				}
				
			}
			else if (this.m_LipMouseState.ObjectsType == Objects.OWN_OBJECTS)
			{
				count = 4;
				
			}
			return count;
		}
		#endregion

		#region ClickActions

		/// <summary>
		/// Pops one level off LayerPath but never the root entry. For example, [0,2,5] becomes
		/// [0,2], and [0] stays as it is.
		/// </summary>
		private void ClickArrowDown()
		{
			if (this.LayerPath.Count > 1)
			{
				this.LayerPath.RemoveAt(this.LayerPath.Count - 1);
				this.ClearLayer();
				this.DrawLayer();
			}
		}

		/// <summary>
		/// ChosenSentences and SoundFiles are parallel lists: entry i of one goes with entry i of
		/// the other. A sound name of "None" means the sentence is synthesised into temp.wav. When
		/// synthesis is not loaded or fails, that sentence is skipped silently. Each file plays
		/// synchronously, so the UI thread waits until all sentences have been read.
		/// </summary>
		private void ReadText()
		{
			for (int i = 0; i < this.ChosenSentences.Count; i++)
			{
				string file = this.DirSound + this.SoundFiles[i];
				if (this.SoundFiles[i] == "None")
				{
					file = "temp.wav";
					if (!this.SyntLoaded || !CSharpCode_Converted.Module1.SyntezaToFile(this.ChosenSentences[i], file))
					{
						continue;
					}
				}
				using (SoundPlayer player = new SoundPlayer(file))
				{
					player.PlaySync();
				}
			}
			// Clearing these shared lists also empties what SentencesControl sees, and it starts
			// the next sentence from scratch.
			this.SoundFiles.Clear();
			this.ChosenSentences.Clear();
			this.rbSentence.Text = "";
			this.rbSentence.Update();
		}

		private void ClickClose()
		{
			this.Close();
		}

		private void ClickOptions()
		{
			this.ShowShadow();
			this.m_OptionsDlg.Show();
		}

		/// <summary>
		/// Toggles lip-mouse control. Turning it on hides the cursor, remembers its position and
		/// parks it at (0,0); the MouseMove handler keeps it there. It then selects the first
		/// object in the layer. Turning it off restores the cursor and leaves SelectedObj at 0 for
		/// the next time.
		/// </summary>
		private unsafe void TurnOnLipMouse()
		{
			this.m_LipMouseState.LipMouseTurned = !this.m_LipMouseState.LipMouseTurned;
			if (this.m_LipMouseState.LipMouseTurned)
			{
				this.m_LipMouseState.ObjectsType = Objects.IN_LAYER_OBJECTS;
				Cursor.Hide();
				this.cursorLoc = Cursor.Position;
				Cursor.Position = new Point(0, 0);
				this.UncheckAll();
				this.SelectObj(0);
				this.pBoxMouseOn.BackgroundImage = (Image)this.m_Resources.GetObject("ustomysz_ON");
				this.pBoxMouseOn.Update();
				CSharpCode_Converted.Module1.su(this.m_LipMouse);
			}
			else
			{
				this.UncheckAll();
				Cursor.Position = this.cursorLoc;
				this.pBoxMouseOn.BackgroundImage = (Image)this.m_Resources.GetObject("ustomysz_OFF");
				Cursor.Show();
				this.m_LipMouseState.SelectedObj = 0;
			}
		}
		#endregion

		#region KeyUpAction
		/// <summary>
		/// Moves the selection over a grid four columns wide, or over the row of five bottom boxes.
		/// It first recovers the selection if it was lost. dx and dy are reset at the end whatever
		/// happened.
		/// </summary>
		private void KeyUpAction()
		{
			if (this.m_LipMouseState.SelectedObj == -1)
			{
				this.GetSelectedObj();
			}
			if (this.m_LipMouseState.ObjectsType == Objects.IN_LAYER_OBJECTS)
			{
				if (this.dx == -1 && this.m_LipMouseState.SelectedObj > 0 && this.m_LipMouseState.SelectedObj % 4 != 0 || (this.dx == 1 && this.m_LipMouseState.SelectedObj % 4 != 3 && this.m_LipMouseState.SelectedObj < this.ObjectsCount() || (this.dy == -1 && this.m_LipMouseState.SelectedObj > 3 || this.dy == 1 && this.m_LipMouseState.SelectedObj + 3 < this.ObjectsCount())))
				{
					this.UncheckObj(this.m_LipMouseState.SelectedObj);
                    // Grid step: a horizontal move changes the index by 1 and a vertical move by
                    // 4. For example, index 5 with dy=1 becomes 9.
                    int i = this.dx + (this.dy * 4);
                    this.m_LipMouseState.SelectedObj += (short)i;
                    
					this.SelectObj(this.m_LipMouseState.SelectedObj);
				}
				else if (this.dy == 1 && this.m_LipMouseState.SelectedObj + 3 >= this.ObjectsCount())
				{
					// Moving down past the last grid row jumps to the bottom boxes. Columns 0 and
					// 1 map to boxes 0 and 1, and columns 2 and 3 map to boxes 3 and 4, skipping
					// box 2. For example, index 10 (column 2) selects box 3, pBoxSettings.
					this.UncheckObj(this.m_LipMouseState.SelectedObj);
					this.m_LipMouseState.ObjectsType = Objects.OWN_OBJECTS;
					if (this.m_LipMouseState.SelectedObj % 4 < 2)
					{
						this.m_LipMouseState.SelectedObj = (short)(this.m_LipMouseState.SelectedObj % 4);
					}
					else
					{
						this.m_LipMouseState.SelectedObj = (short)(this.m_LipMouseState.SelectedObj % 4 + 1);
					}
					this.SelectObj(this.m_LipMouseState.SelectedObj);
				}
			}
			else if (this.m_LipMouseState.ObjectsType == Objects.OWN_OBJECTS)
			{
				if (this.dy == -1)
				{
					this.UncheckObj(this.m_LipMouseState.SelectedObj);
					this.m_LipMouseState.ObjectsType = Objects.IN_LAYER_OBJECTS;
					// Moving up from the bottom row undoes the skip above, then aims at the last
					// grid row. For example, with 10 objects, box 4 becomes column 3, then 3+8=11.
					// Since 11 is greater than 10, it becomes 7. Boxes at or beyond the count are
					// clamped to the count.
					if (this.m_LipMouseState.SelectedObj > 2)
					{
                        this.m_LipMouseState.SelectedObj -= 1;
					}
					if (this.m_LipMouseState.SelectedObj >= this.ObjectsCount())
					{
						this.m_LipMouseState.SelectedObj = (short)this.ObjectsCount();
					}
					else
					{
						this.m_LipMouseState.SelectedObj = (short)(this.m_LipMouseState.SelectedObj + (int)CSharpCode_Converted.Module1.floor(this.ObjectsCount() / 4d) * 4);
						if (this.m_LipMouseState.SelectedObj > this.ObjectsCount())
						{
							this.m_LipMouseState.SelectedObj = (short)(this.m_LipMouseState.SelectedObj - 4);
						}
					}
					this.SelectObj(this.m_LipMouseState.SelectedObj);
				}
				else if (this.dx == -1 && this.m_LipMouseState.SelectedObj > 0 && this.m_LipMouseState.SelectedObj % 5 != 0 || this.dx == 1 && this.m_LipMouseState.SelectedObj % 5 != 4 && this.m_LipMouseState.SelectedObj < 4)
				{
					// Inside the bottom row, moves go sideways one box at a time, between 0 and 4.
					this.UncheckObj(this.m_LipMouseState.SelectedObj);
					this.m_LipMouseState.SelectedObj = (short)(this.m_LipMouseState.SelectedObj + this.dx);
					this.SelectObj(this.m_LipMouseState.SelectedObj);
				}
			}
			this.ResetCoor();
		}
		#endregion

		#region MouseClick

		/// <summary>
		/// The in-layer selection is unmarked before the click. On a sentence layer, selection then
		/// returns to object 0. The bottom boxes map 0 to going up a level, 1 to reading, 2 to the
		/// mouse toggle, 3 to options and 4 to closing.
		/// </summary>
		private void ClickLeft()
		{
			if (this.m_LipMouseState.ObjectsType == Objects.IN_LAYER_OBJECTS)
			{
				this.UncheckObj(this.m_LipMouseState.SelectedObj);
				if (this.m_LayerType == LAYER_TYPE.ICON_LAYER)
				{
					this.m_IconsControl.ClickLeft(this.m_LipMouseState.SelectedObj);
				}
				else if (this.m_LayerType == LAYER_TYPE.SENTENCE_LAYER)
				{
                    this.m_SentencesControl.ClickLeft();
                    this.SelectObj(0);
				}
			}
			else if (this.m_LipMouseState.ObjectsType == Objects.OWN_OBJECTS)
			{
				// This is only reached while lip-mouse control is on, so the TurnOnLipMouse calls
				// for cases 3 and 4 turn it off. The cursor comes back before the options dialog
				// opens or the form closes.
				switch (this.m_LipMouseState.SelectedObj)
				{
					case 0:
						this.ClickArrowDown();
                        break;
					case 1:
						this.ReadText();
                        break;
					case 2:
						this.TurnOnLipMouse();
                        break;
					case 3:
						this.TurnOnLipMouse();
						this.ClickOptions();
                        break;
					case 4:
						this.TurnOnLipMouse();
						this.ClickClose();
                        break;
				}
			}
		}

		private void ClickRight()
		{
			if (this.m_LipMouseState.ObjectsType == Objects.IN_LAYER_OBJECTS)
			{
				if (this.m_LayerType == LAYER_TYPE.ICON_LAYER)
				{
					this.m_IconsControl.ClickRight(this.m_LipMouseState.SelectedObj);
				}
				if (this.m_LayerType == LAYER_TYPE.SENTENCE_LAYER)
				{
					this.m_SentencesControl.ClickRight(this.m_LipMouseState.SelectedObj);
				}
			}
		}
		#endregion

		#region Background

		/// <summary>
		/// Unlike the other boxes, pBoxMouseOn gets its ON/OFF image back instead of no background,
		/// so the toggle still shows its state.
		/// </summary>
		private void NoBackground(PictureBox m_PictureBox)
		{
			if (m_PictureBox.Name != "pBoxMouseOn")
			{
				m_PictureBox.BackgroundImage = null;
			}
			else if (this.m_LipMouseState.LipMouseTurned)
			{
				this.pBoxMouseOn.BackgroundImage = (Image)this.m_Resources.GetObject("ustomysz_ON");
			}
			else
			{
				this.pBoxMouseOn.BackgroundImage = (Image)this.m_Resources.GetObject("ustomysz_OFF");
			}
			m_PictureBox.Update();
		}
		#endregion

		#region ObjectsProcedures

		/// <summary>
		/// Maps a bottom-box name to its index 0 to 4, and returns -1 for any other name.
		/// ConstObjNum2Name is the inverse and returns null outside 0 to 4.
		/// </summary>
		private int ConstObjName2Num(string name)
		{
			int result;
			if (name == "pBoxDown")
			{
				result = 0;
			}
			else
			{
				if (name == "pBoxRead")
				{
					result = 1;
				}
				else
				{
					if (name == "pBoxMouseOn")
					{
						result = 2;
					}
					else
					{
						if (name == "pBoxSettings")
						{
							result = 3;
						}
						else
						{
							if (name == "pBoxClose")
							{
								result = 4;
							}
							else
							{
								result = -1;
							}
						}
					}
				}
			}
			return result;
		}

		private string ConstObjNum2Name(int ObjNum)
		{
			string name = null;
			switch (ObjNum)
			{
				case 0:
					name = "pBoxDown";
					break;
				case 1:
					name = "pBoxRead";
					break;
				case 2:
					name = "pBoxMouseOn";
					break;
				case 3:
					name = "pBoxSettings";
					break;
				case 4:
					name = "pBoxClose";
					break;
			}
			return name;

		}
		#endregion

		#region Shadow
		private void ShowShadow()
		{
			this.m_ShadowDlg.Show();
		}

		private void HideShadow()
		{
			this.m_ShadowDlg.Hide();
		}
		#endregion

		#region Thread
		/// <summary>
		/// Polls every 10 ms. When sn reports true, the reading is handled by interp through
		/// Invoke, on the UI thread, so control state is touched there. Invoke blocks this thread
		/// until interp finishes.
		/// </summary>
		private unsafe void interpCheck()
		{
			while (true)
			{
				if (CSharpCode_Converted.Module1.sn(this.m_LipMouse))
				{
					this.Invoke(this.interpD);
				}
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Handles gestures and movement. A gesture fires once the same nonzero, non -1 general
		/// value has been held longer than GestureTime. When general is 0, stick deflection beyond
		/// DefLimit moves the selection. The reading is then copied into previous_state for the
		/// next comparison.
		/// </summary>
		private unsafe void interp()
		{
			double elapsed = 0;
			this.present_state = CSharpCode_Converted.Module1.st(this.m_LipMouse);
			if (this.m_LipMouseState.LipMouseTurned && this.present_state->general == this.previous_state->general && this.present_state->general != -1 && this.present_state->general != 0)
			{
				this.StopTime = DateTime.Now;
				if (this.idx == 0)
				{
					this.StartTime = this.StopTime;
				}
				// In punctual mode idx goes back to 0, so a held gesture fires again after each
				// further GestureTime. In continuous mode the -1 latch blocks further firing until
				// a different reading resets idx through the else branch.
				if (this.idx != -1)
				{
					this.idx = this.idx + 1;
				}
				elapsed = (this.StopTime - this.StartTime).TotalMilliseconds;
				if (elapsed > this.m_LipMouseState.GestureTime && this.idx != -1)
				{
					switch (this.m_LipMouseState.ControlType)
					{
						case ControlTypes.PUNCTUAL:
							this.idx = 0;
							break;
						case ControlTypes.CONTINOUS:
							this.idx = -1;
							break;
					}
					this.ActionKey((LipMouseAction)this.present_state->general);
				}
			}
			else
			{
				this.idx = 0;
			}
			if (this.m_LipMouseState.LipMouseTurned && this.present_state->general == 0 && this.present_state->general != -1 && !this.SuspendMoveAction)
			{
				// The larger axis wins, and ties go to the vertical axis. For example, x=3, y=-20
				// and DefLimit=10 give |3|<=|20| and -20<-10, so the move is DOWN. Deflections
				// within ±DefLimit do nothing.
				if (CSharpCode_Converted.Module1.abs(this.present_state->x) <= CSharpCode_Converted.Module1.abs(this.present_state->y))
				{
					if (this.present_state->y > this.m_LipMouseState.DefLimit)
					{
						this.MovePerform(LipMouseAction.UP);
					}
					else if (this.present_state->y < -this.m_LipMouseState.DefLimit)
					{
						this.MovePerform(LipMouseAction.DOWN);
					}
				}
				else
				{
					if (this.present_state->x > this.m_LipMouseState.DefLimit)
					{
						this.MovePerform(LipMouseAction.RIGHT);
					}
					else if (this.present_state->x < -this.m_LipMouseState.DefLimit)
					{
						this.MovePerform(LipMouseAction.LEFT);
					}
				}
			}
			CSharpCode_Converted.Module1.memcpy(this.previous_state, this.present_state, 64u);
		}

		/// <summary>
		/// Maps a gesture to the key the KeyUp handler acts on. MORE, MORE+1 and MORE+2 become
		/// Enter, Escape and Space, and the four directions become arrow keys. Other values are
		/// ignored.
		/// </summary>
		private void ActionKey(LipMouseAction m_LipMouseAction)
		{
			switch (m_LipMouseAction)
			{
				case LipMouseAction.MORE:
					this.PushKey((byte)Keys.Enter);
					return;
				case LipMouseAction.MORE + 1:
					this.PushKey((byte)Keys.Escape);
					return;
				case LipMouseAction.MORE + 2:
					this.PushKey((byte)Keys.Space);
					return;
				case LipMouseAction.RIGHT:
					this.PushKey((byte)Keys.Right);
					return;
				case LipMouseAction.LEFT:
					this.PushKey((byte)Keys.Left);
					return;
				case LipMouseAction.UP:
					this.PushKey((byte)Keys.Up);
					return;
				case LipMouseAction.DOWN:
					this.PushKey((byte)Keys.Down);
					return;
				default:
					return;
			}
		}
		#endregion

		#region LimitActions

		/// <summary>
		/// Sends the key through two keybd_event calls that differ only in the flags argument. The
		/// value 255 is skipped.
		/// </summary>
		private void PushKey(byte key)
		{
			if (key != 255)
			{
                CSharpCode_Converted.Module1.keybd_event(key, 0, 1u, 0u);
                CSharpCode_Converted.Module1.keybd_event(key, 0, 3u, 0u);
			}
		}
		#endregion

		#region AddTools

		/// <summary>
		/// Requires at least 1280×800 on the primary screen, the designer's ClientSize. For
		/// example, 1366×768 fails on height.
		/// </summary>
		private bool CheckResolution()
		{
            int height = Screen.PrimaryScreen.Bounds.Height;
            int width = Screen.PrimaryScreen.Bounds.Width;
                        
			if (height < 800 || width < 1280)
			{
				return false;
			}
			else
			{
				return true;
			}
            
		}

		/// <summary>
		/// With a working device, the device is stopped and the poll thread is aborted. The loop
		/// waits until the thread reports Stopped before the state block is freed, so interp can no
		/// longer touch it.
		/// </summary>
		private unsafe void CleanAll()
		{
			if (this.lip_res == 0)
			{
                CSharpCode_Converted.Module1.ss(m_LipMouse);
                interpThread.Abort();
				// Mono leaves AbortRequested beside Stopped, so only the Stopped bit is waited for
				while ((this.interpThread.ThreadState & System.Threading.ThreadState.Stopped) == 0)
				{
				}
				CSharpCode_Converted.Module1.delete(this.previous_state);
			}
			CSharpCode_Converted.Module1.CloseSynteza();
			if (this.m_LipMouse != null)
			{
				CSharpCode_Converted.Module1.rr(this.m_LipMouse, 1u);
			}
		}
		#endregion

		#region Timed_Action
		/// <summary>
		/// Starts the lockout that interp checks. The timer interval is read from MoveTimeLimit
		/// each time, so changes made in the options apply to the next move.
		/// </summary>
		private void MovePerform(LipMouseAction action)
		{
			this.SuspendMoveAction = true;
			ActionKey(action);
			this.WaitForMove.Interval = this.m_LipMouseState.MoveTimeLimit;
			this.WaitForMove.Start();
		}
		#endregion

		#region ShownPreconditions

		/// <summary>
		/// A device or icon-list failure was already reported in Initialize, so here the form only
		/// closes. Otherwise the options dialog opens in both cases, after a warning if the screen
		/// is too small.
		/// </summary>
		private void PiktogramyGui_Shown(object sender, EventArgs e)
		{
			if (this.lip_res != 0)
			{
				this.Close();
				return;
			}
			if (!this.Resolution)
			{
                MessageBox.Show(this.m_Messages.GetString("PiktogramyGui::Error5"), m_Messages.GetString("PiktogramyGui::Error6"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				this.ClickOptions();
			}
			if (this.Resolution && this.lip_res == 0)
			{
				this.ClickOptions();
			}
		}
		#endregion

        #region MouseActions

        private void pBoxSettings_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.ClickOptions();
            }
        }

        /// <summary>
        /// Runs whenever the toggle's background changes, also when TurnOnLipMouse or NoBackground
        /// sets it.
        /// </summary>
        private unsafe void pBoxMouseOn_BackgroundImageChanged(object sender, EventArgs e)
        {
            PictureBox pictureBox = null;
            pictureBox = (PictureBox)sender;
            if (pictureBox.BackgroundImage == this.m_Resources.GetObject("ustomysz_ON"))
            {
                CSharpCode_Converted.Module1.su(this.m_LipMouse);
            }
        }

        /// <summary>
        /// Shared by all five bottom boxes as the hover highlight. pBoxDown_MouseLeave is the
        /// shared handler that removes it.
        /// </summary>
        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).BackgroundImage = (Image)this.m_Resources.GetObject("key_j");
        }

        private void pBoxDown_MouseLeave(object sender, EventArgs e)
        {
            this.NoBackground((PictureBox)sender);
        }

        private void pBoxClose_Click(object sender, EventArgs e)
        {
            this.ClickClose();
        }

        #endregion

        #region Form_Events

        /// <summary>
        /// With a working device, closing needs a Yes answer, and No cancels it. Without a device,
        /// there is nothing to confirm and cleanup runs directly.
        /// </summary>
        private void PiktogramyGui_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.lip_res == 0)
			{
                DialogResult dialogResult = MessageBox.Show(this.m_Messages.GetString("PiktogramyGui::ExitQuestion"), this.m_Messages.GetString("PiktogramyGui::ExitWindowName"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (dialogResult == DialogResult.No)
				{
                    e.Cancel = true;
                    return;
				}
				this.CleanAll();
				return;
			}
			else
			{
				this.CleanAll();
			}
		}

		/// <summary>
		/// A child control hiding itself is the signal to redraw from the current LayerPath.
		/// Selection goes back to the first object only while lip control is on, the selection is
		/// inside the layer and the state is not marked Edited.
		/// </summary>
		private void IconsControl_VisibleChanged(object sender, EventArgs e)
		{
			if (!((IconsControl)sender).Visible)
			{
				this.ClearLayer();
				this.DrawLayer();
				if (this.m_LipMouseState.LipMouseTurned && this.m_LipMouseState.SelectedObj != -1 && this.m_LipMouseState.ObjectsType != Objects.OWN_OBJECTS && !this.m_LipMouseState.Edited)
				{
					this.SelectObj(0);
				}
			}
		}
                
		private void SentencesControl_VisibleChanged(object sender, EventArgs e)
		{
			if (!((SentencesControl)sender).Visible)
			{
				this.ClearLayer();
				this.DrawLayer();
				if (this.m_LipMouseState.LipMouseTurned && this.m_LipMouseState.SelectedObj != -1)
				{
					this.UncheckObj(this.m_LipMouseState.SelectedObj);
					this.SelectObj(0);
				}
			}
		}

		/// <summary>
		/// Hiding the options dialog also removes the shadow that ClickOptions put under it.
		/// </summary>
		private void OptionsDlg_VisibleChanged(object sender, EventArgs e)
		{
            if (!((OptionsDlg)sender).Visible)
			{
				this.HideShadow();
			}
		}

		private void pBoxDown_Click(object sender, EventArgs e)
		{
            this.ClickArrowDown();
		}

		private void pBoxRead_Click(object sender, EventArgs e)
		{
			this.ReadText();
		}

		/// <summary>
		/// Setting the colour back to White raises this event again, but the Green test stops it
		/// from reading twice.
		/// </summary>
		private void rbSentence_BackColorChanged(object sender, EventArgs e)
		{
			if (this.rbSentence.BackColor == Color.Green)
			{
				this.rbSentence.Update();
				this.rbSentence.BackColor = Color.White;
				this.ReadText();
			}
		}

        /// <summary>
        /// KeyPreview lets the form see keys first. The navigation keys act only while lip-mouse
        /// control is on. The M key toggles it in either state.
        /// </summary>
        private void PiktogramyGui_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.m_LipMouseState.LipMouseTurned)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        this.ClickLeft();
                        break;
                    case Keys.Escape:
                        this.ClickRight();
                        break;
                    case Keys.Space:
                        this.ReadText();
                        break;
                    case Keys.Left:
                        this.dx = -1;
                        this.KeyUpAction();
                        break;
                    case Keys.Up:
                        this.dy = -1;
                        this.KeyUpAction();
                        break;
                    case Keys.Right:
                        this.dx = 1;
                        this.KeyUpAction();
                        break;
                    case Keys.Down:
                        this.dy = 1;
                        this.KeyUpAction();
                        break;
                    default:
                        break;
                }
            }
            if (e.KeyCode == Keys.M)
            {
                this.TurnOnLipMouse();
            }
        }

		/// <summary>
		/// Pins the hidden cursor at the origin while lip control is on, so mouse movement cannot
		/// hover or click the boxes.
		/// </summary>
		private void PiktogramyGui_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.m_LipMouseState.LipMouseTurned && Cursor.Position != Point.Empty)
			{
				Cursor.Position = new Point(0, 0);
			}
		}

		/// <summary>
		/// Suppressing every key press keeps focused controls from reacting to keys. Only the KeyUp
		/// handler acts on them.
		/// </summary>
		private void PiktogramyGui_KeyDown(object sender, KeyEventArgs e)
		{
			e.SuppressKeyPress = true;
		}

		private void pBoxMouseOn_MouseClick(object sender, MouseEventArgs e)
		{
			this.TurnOnLipMouse();
		}

		/// <summary>
		/// Keeps the shadow and the options dialog above the main form. The dialog is raised last
		/// so it ends up above the shadow.
		/// </summary>
		private void PiktogramyGui_Activated(object sender, EventArgs e)
		{
			if (this.m_ShadowDlg.Visible)
			{
				this.m_ShadowDlg.BringToFront();
			}
			if (this.m_OptionsDlg.Visible)
			{
				this.m_OptionsDlg.BringToFront();
			}
		}
        #endregion

        #region Timer

        /// <summary>
        /// Elapsed runs on a thread-pool thread, because no SynchronizingObject is set. Clearing
        /// SuspendMoveAction lets the next deflection move again.
        /// </summary>
        private unsafe void WaitForMove_Tick(object sender, System.Timers.ElapsedEventArgs e)
		{
            CSharpCode_Converted.Module1.su(this.m_LipMouse);
            this.WaitForMove.Stop();
            this.SuspendMoveAction = false;
		}
        
        #endregion

		#region InitializeComponent

		/// <summary>
		/// The five picture boxes are added first, so they hold Controls indices 0 to 4. SelectObj,
		/// GetSelectedObj and UncheckObj depend on that order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PiktogramyGui));
			this.lblHeader = new System.Windows.Forms.Label();
			this.rbSentence = new System.Windows.Forms.RichTextBox();
			this.pBoxDown = new System.Windows.Forms.PictureBox();
			this.pBoxRead = new System.Windows.Forms.PictureBox();
			this.pBoxMouseOn = new System.Windows.Forms.PictureBox();
			this.pBoxClose = new System.Windows.Forms.PictureBox();
			this.pBoxSettings = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pBoxDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxRead)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxMouseOn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxSettings)).BeginInit();
			this.SuspendLayout();
			// lblHeader
			this.lblHeader.Anchor = AnchorStyles.None;
			this.lblHeader.BackColor = Color.Transparent;
			this.lblHeader.Font = new Font("Calibri", 40F);
			this.lblHeader.ForeColor = Color.White;
			this.lblHeader.Location = new Point(131, 21);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new Size(998, 64);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.Text = "label1";
			this.lblHeader.TextAlign = ContentAlignment.MiddleCenter;
			// rbSentence
			this.rbSentence.Anchor = AnchorStyles.None;
			this.rbSentence.Font = new Font("Calibri", 28F);
			this.rbSentence.Location = new Point(25, 633);
			this.rbSentence.MaxLength = 80;
			this.rbSentence.Multiline = false;
			this.rbSentence.Name = "rbSentence";
			this.rbSentence.ReadOnly = true;
			this.rbSentence.ScrollBars = RichTextBoxScrollBars.None;
			this.rbSentence.Size = new Size(1228, 47);
			this.rbSentence.TabIndex = 1;
			this.rbSentence.Text = "";
			this.rbSentence.BackColorChanged += new EventHandler(this.rbSentence_BackColorChanged);
			// pBoxDown
			this.pBoxDown.Anchor = AnchorStyles.None;
			this.pBoxDown.BackColor = Color.Transparent;
			this.pBoxDown.BackgroundImageLayout = ImageLayout.Stretch;
			this.pBoxDown.Cursor = Cursors.Hand;
			this.pBoxDown.Image = (Image)resources.GetObject("pBoxDown.Image");
			this.pBoxDown.Location = new Point(12, 688);
			this.pBoxDown.Name = "pBoxDown";
			this.pBoxDown.Size = new Size(140, 100);
			this.pBoxDown.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pBoxDown.TabIndex = 2;
			this.pBoxDown.TabStop = false;
			this.pBoxDown.MouseLeave += new EventHandler(this.pBoxDown_MouseLeave);
			this.pBoxDown.Click += new EventHandler(this.pBoxDown_Click);
			this.pBoxDown.MouseEnter += new EventHandler(this.pBoxClose_MouseEnter);
			// pBoxRead
			this.pBoxRead.Anchor = AnchorStyles.None;
			this.pBoxRead.BackColor = Color.Transparent;
			this.pBoxRead.BackgroundImageLayout = ImageLayout.Stretch;
			this.pBoxRead.Cursor = Cursors.Hand;
			this.pBoxRead.Image = (Image)resources.GetObject("pBoxRead.Image");
			this.pBoxRead.ImeMode = ImeMode.NoControl;
			this.pBoxRead.Location = new Point(279, 688);
			this.pBoxRead.Name = "pBoxRead";
			this.pBoxRead.Size = new Size(140, 100);
			this.pBoxRead.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pBoxRead.TabIndex = 2;
			this.pBoxRead.TabStop = false;
			this.pBoxRead.MouseLeave += new EventHandler(this.pBoxDown_MouseLeave);
			this.pBoxRead.Click += new EventHandler(this.pBoxRead_Click);
			this.pBoxRead.MouseEnter += new EventHandler(this.pBoxClose_MouseEnter);
			// pBoxMouseOn
			this.pBoxMouseOn.Anchor = AnchorStyles.None;
			this.pBoxMouseOn.BackColor = Color.Transparent;
			this.pBoxMouseOn.BackgroundImage = (Image)resources.GetObject("pBoxMouseOn.BackgroundImage");
			this.pBoxMouseOn.BackgroundImageLayout = ImageLayout.Stretch;
			this.pBoxMouseOn.Cursor = Cursors.Hand;
			this.pBoxMouseOn.Image = (Image)resources.GetObject("pBoxMouseOn.Image");
			this.pBoxMouseOn.ImeMode = ImeMode.NoControl;
			this.pBoxMouseOn.Location = new Point(564, 686);
			this.pBoxMouseOn.Name = "pBoxMouseOn";
			this.pBoxMouseOn.Size = new Size(140, 100);
			this.pBoxMouseOn.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pBoxMouseOn.TabIndex = 2;
			this.pBoxMouseOn.TabStop = false;
			this.pBoxMouseOn.MouseLeave += new EventHandler(this.pBoxDown_MouseLeave);
			this.pBoxMouseOn.BackgroundImageChanged += new EventHandler(this.pBoxMouseOn_BackgroundImageChanged);
			this.pBoxMouseOn.MouseClick += new MouseEventHandler(this.pBoxMouseOn_MouseClick);
			this.pBoxMouseOn.MouseEnter += new EventHandler(this.pBoxClose_MouseEnter);
			// pBoxClose
			this.pBoxClose.Anchor = AnchorStyles.None;
			this.pBoxClose.BackColor = Color.Transparent;
			this.pBoxClose.BackgroundImageLayout = ImageLayout.Stretch;
			this.pBoxClose.Cursor = Cursors.Hand;
			this.pBoxClose.Image = (Image)resources.GetObject("pBoxClose.Image");
			this.pBoxClose.ImeMode = ImeMode.NoControl;
			this.pBoxClose.Location = new Point(1128, 688);
			this.pBoxClose.Name = "pBoxClose";
			this.pBoxClose.Size = new Size(140, 100);
			this.pBoxClose.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pBoxClose.TabIndex = 2;
			this.pBoxClose.TabStop = false;
			this.pBoxClose.MouseLeave += new EventHandler(this.pBoxDown_MouseLeave);
			this.pBoxClose.Click += new EventHandler(this.pBoxClose_Click);
			this.pBoxClose.MouseEnter += new EventHandler(this.pBoxClose_MouseEnter);
			// pBoxSettings
			this.pBoxSettings.Anchor = AnchorStyles.None;
			this.pBoxSettings.BackColor = Color.Transparent;
			this.pBoxSettings.BackgroundImageLayout = ImageLayout.Stretch;
			this.pBoxSettings.Cursor = Cursors.Hand;
			this.pBoxSettings.Image = (Image)resources.GetObject("pBoxSettings.Image");
			this.pBoxSettings.ImeMode = ImeMode.NoControl;
			this.pBoxSettings.Location = new Point(852, 688);
			this.pBoxSettings.Name = "pBoxSettings";
			this.pBoxSettings.Size = new Size(140, 100);
			this.pBoxSettings.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pBoxSettings.TabIndex = 2;
			this.pBoxSettings.TabStop = false;
			this.pBoxSettings.MouseLeave += new EventHandler(this.pBoxDown_MouseLeave);
			this.pBoxSettings.MouseClick += new MouseEventHandler(this.pBoxSettings_MouseClick);
			this.pBoxSettings.MouseEnter += new EventHandler(this.pBoxClose_MouseEnter);
			// PiktogramyGui
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			this.BackgroundImageLayout = ImageLayout.Center;
			this.ClientSize = new Size(1280, 800);
			this.Controls.Add(this.pBoxSettings);
			this.Controls.Add(this.pBoxClose);
			this.Controls.Add(this.pBoxMouseOn);
			this.Controls.Add(this.pBoxRead);
			this.Controls.Add(this.pBoxDown);
			this.Controls.Add(this.rbSentence);
			this.Controls.Add(this.lblHeader);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "PiktogramyGui";
			this.Text = "PiktogramyGui";
			this.WindowState = FormWindowState.Maximized;
			this.Shown += new EventHandler(this.PiktogramyGui_Shown);
			this.Activated += new EventHandler(this.PiktogramyGui_Activated);
			this.KeyUp += new KeyEventHandler(this.PiktogramyGui_KeyUp);
			this.FormClosing += new FormClosingEventHandler(this.PiktogramyGui_FormClosing);
			this.MouseMove += new MouseEventHandler(this.PiktogramyGui_MouseMove);
			this.KeyDown += new KeyEventHandler(this.PiktogramyGui_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pBoxDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxRead)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxMouseOn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxSettings)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
