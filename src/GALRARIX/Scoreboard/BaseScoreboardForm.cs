using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Scoreboard
{
	/// <summary>
	/// Base of every screen form of a scoreboard. It puts the window where its FormState says,
	/// keeps the FormState up to date while the user moves and sizes it, flips it to full screen,
	/// and tells the form when a size change comes from code (CodeResizing) or when the scoreboard
	/// itself is closing it (IsClosing).
	/// </summary>
	class BaseScoreboardForm : Form
	{
		public delegate void CodeResizingChangedEventHandler(BaseScoreboardForm sender, bool IsCodeResizing);

		public event CodeResizingChangedEventHandler CodeResizingChanged;

		FormState m_oFormState = new FormState();
		bool m_CodeResizing;
		bool m_IsClosing;
		bool m_InFormClosing;
		bool m_Loaded;
		FormBorderStyle m_DesignBorderStyle;

		/// <summary>
		/// True while code changes the window's size or place, so the form can leave its own
		/// resize handling until the change is done.
		/// </summary>
		public bool CodeResizing
		{
			get { return m_CodeResizing; }
			protected set
			{
				if (m_CodeResizing == value)
					return;
				m_CodeResizing = value;
				CodeResizingChangedEventHandler handler = CodeResizingChanged;
				if (handler != null)
					handler(this, m_CodeResizing);
			}
		}

		/// <summary>
		/// True once the scoreboard closes this screen itself; the form's FormClosing handler then
		/// asks nothing.
		/// </summary>
		public bool IsClosing
		{
			get { return m_IsClosing; }
			internal set { m_IsClosing = value; }
		}

		/// <summary>
		/// True from the start of FormClosing until the close is cancelled, so the scoreboard does
		/// not close this form a second time while it closes.
		/// </summary>
		internal bool InFormClosing
		{
			get { return m_InFormClosing; }
		}

		/// <summary>
		/// Setting the state after the form has loaded moves the window at once.
		/// </summary>
		public FormState FormState
		{
			get { return m_oFormState; }
			set
			{
				m_oFormState = value ?? new FormState();
				ApplyFormState();
			}
		}

		/// <summary>
		/// Switches between full screen, on the display the window is on, and its normal or
		/// maximized window. A window at fixed coordinates keeps its place.
		/// </summary>
		public void FlipFullScreen()
		{
			if (m_oFormState.FormStateMode == FormState.FormStateModeEnum.Coordinates)
				return;
			if (!m_oFormState.IsFullScreen)
			{
				RecordFormState();
				m_oFormState.DisplayBounds = Screen.FromControl(this).Bounds;
			}
			m_oFormState.IsFullScreen = !m_oFormState.IsFullScreen;
			ApplyFormState();
		}

		/// <summary>
		/// Puts the window where the FormState says. It runs at load and whenever the state is
		/// replaced.
		/// </summary>
		internal void ApplyFormState()
		{
			if (!m_Loaded)
				return;
			CodeResizing = true;
			try
			{
				WindowState = FormWindowState.Normal;
				if (m_oFormState.FormStateMode == FormState.FormStateModeEnum.Coordinates)
				{
					FormBorderStyle = FormBorderStyle.None;
					if (!m_oFormState.ClientBounds.IsEmpty)
						Bounds = m_oFormState.ClientBounds;
					return;
				}
				if (m_oFormState.IsFullScreen)
				{
					FormBorderStyle = FormBorderStyle.None;
					Bounds = FullScreenDisplayBounds();
					return;
				}
				FormBorderStyle = m_DesignBorderStyle;
				if (!m_oFormState.CurrentBounds.IsEmpty)
					Bounds = m_oFormState.CurrentBounds;
				if (m_oFormState.IsMaximized)
					WindowState = FormWindowState.Maximized;
			}
			finally
			{
				CodeResizing = false;
			}
		}

		/// <summary>
		/// The display saved in DisplayBounds when it is still attached, otherwise the display
		/// the window is on now.
		/// </summary>
		private Rectangle FullScreenDisplayBounds()
		{
			foreach (Screen oScreen in Screen.AllScreens)
			{
				if (oScreen.Bounds == m_oFormState.DisplayBounds)
					return oScreen.Bounds;
			}
			return Screen.FromControl(this).Bounds;
		}

		/// <summary>
		/// Keeps the user's placement of an interactive window; changes made by code, full
		/// screen and minimizing are not recorded.
		/// </summary>
		private void RecordFormState()
		{
			if (!m_Loaded || m_CodeResizing || m_oFormState.IsFullScreen)
				return;
			if (m_oFormState.FormStateMode != FormState.FormStateModeEnum.Interactive)
				return;
			if (WindowState == FormWindowState.Minimized)
				return;
			m_oFormState.IsMaximized = (WindowState == FormWindowState.Maximized);
			if (WindowState == FormWindowState.Normal)
				m_oFormState.CurrentBounds = Bounds;
			m_oFormState.DisplayBounds = Screen.FromControl(this).Bounds;
		}

		protected override void OnLoad(EventArgs e)
		{
			m_DesignBorderStyle = FormBorderStyle;
			m_Loaded = true;
			ApplyFormState();
			base.OnLoad(e);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			RecordFormState();
		}

		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged(e);
			RecordFormState();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			m_InFormClosing = true;
			base.OnFormClosing(e);
			if (e.Cancel)
				m_InFormClosing = false;
		}
	}
}
