/*
 * Keeps the settings of the assistive input device in one object that callers read and write
 * through properties. Setting ControlType also overwrites GestureTime, so a custom gesture time
 * must be assigned after the control type. Disposing the object also disposes the icon that was
 * passed in.
 */
using System;
using System.Windows.Forms;

namespace Piktogramy
{
	public class LipMouseState:IDisposable
	{
		public PictureBox m_MouseIcon;
		public Boolean Edited;

		private Boolean m_LipMouseTurned;
		private short m_SelectedObj;
		private Objects m_Objects;
		private ControlTypes m_ControlType;
		private int m_GestureTime;
		private double m_DefLimit;
		private int m_MoveTimeLimit;
   

		/// <summary>
		/// The constructor sets the control type on the field directly, so GestureTime, DefLimit
		/// and MoveTimeLimit stay 0 until they are assigned.
		/// </summary>
		public LipMouseState(PictureBox m_MouseIcon):base()
		{
			this.m_MouseIcon=m_MouseIcon;
			this.Edited=false;
			this.m_LipMouseTurned=false;
			// -1 marks that no item is selected.
			this.m_SelectedObj=-1;
			this.m_Objects=Objects.Objects;
			this.m_ControlType=ControlTypes.Mouse;
		}
public Boolean LipMouseTurned
{
			get
			{
				return m_LipMouseTurned;
			}
			set
			{
				m_LipMouseTurned=value;
			}
	}
	public short SelectedObj
		{
			get
			{
				return m_SelectedObj;
			}
			set
			{
				m_SelectedObj=value;
			}
	}
public Objects ObjectsType
		{
			get
			{
				return m_Objects;
			}
			set
			{
				m_Objects=value;
			}
	}
	
	public double DefLimit
	{
		get
		{
			return m_DefLimit;
		}
		set
		{
			m_DefLimit=value;
		}

	}

	public int MoveTimeLimit
	{
		get
		{
			return m_MoveTimeLimit;
		}
		set
		{
			m_MoveTimeLimit=value;
		}
	}

	public ControlTypes ControlType
	{
		get
		{
			return m_ControlType;
		}
		set
		{
			m_ControlType=value;
			// Mouse gives 300 and Sip_Puff gives 1100; any other value keeps the previous gesture
			// time.
			if(m_ControlType==ControlTypes.Mouse)
				m_GestureTime=300;
			else if(m_ControlType==ControlTypes.Sip_Puff)
				m_GestureTime=1100;
		}
	}

	public int GestureTime
	{
		get
		{
			return m_GestureTime;
		}
		set
		{
			m_GestureTime=value;
		}
	}

	// IDisposable
		protected virtual void Dispose(Boolean disposing)
		{
			// The icon is only released when disposing is true; with false, nothing is released.
			if(disposing)
			{
				// Release managed Resources
				this.m_MouseIcon.Dispose();//sw
			}
		}
		  public void Dispose()
		{
			Dispose(true);
			// Take yourself off the Finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}


	}
}
