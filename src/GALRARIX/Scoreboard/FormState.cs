using System.Drawing;

namespace GALRARIX.Scoreboard
{
	/// <summary>
	/// Window state of one screen: whether the user places it (Interactive) or it is put at fixed
	/// coordinates, and the bounds, maximized and full-screen state it had. Every change raises
	/// FormStateChanged, so the profile that holds it knows to save.
	/// </summary>
	class FormState
	{
		public enum FormStateModeEnum
		{
			/// <summary>
			/// The user moves and sizes the window; its last bounds are kept.
			/// </summary>
			Interactive,
			/// <summary>
			/// The window has no border and its client area is put at ClientBounds.
			/// </summary>
			Coordinates
		}

		public delegate void FormStateChangedEventHandler(FormState sender);

		public event FormStateChangedEventHandler FormStateChanged;

		FormStateModeEnum m_FormStateMode = FormStateModeEnum.Interactive;
		Rectangle m_ClientBounds;
		bool m_IsMaximized;
		bool m_IsFullScreen;
		Rectangle m_DisplayBounds;
		Rectangle m_CurrentBounds;

		public FormStateModeEnum FormStateMode
		{
			get { return m_FormStateMode; }
			set
			{
				if (m_FormStateMode == value)
					return;
				m_FormStateMode = value;
				OnFormStateChanged();
			}
		}

		/// <summary>
		/// Screen position and size of the client area, used in Coordinates mode.
		/// </summary>
		public Rectangle ClientBounds
		{
			get { return m_ClientBounds; }
			set
			{
				if (m_ClientBounds == value)
					return;
				m_ClientBounds = value;
				OnFormStateChanged();
			}
		}

		public bool IsMaximized
		{
			get { return m_IsMaximized; }
			set
			{
				if (m_IsMaximized == value)
					return;
				m_IsMaximized = value;
				OnFormStateChanged();
			}
		}

		public bool IsFullScreen
		{
			get { return m_IsFullScreen; }
			set
			{
				if (m_IsFullScreen == value)
					return;
				m_IsFullScreen = value;
				OnFormStateChanged();
			}
		}

		/// <summary>
		/// Bounds of the display the window was last on; full screen fills this display.
		/// </summary>
		public Rectangle DisplayBounds
		{
			get { return m_DisplayBounds; }
			set
			{
				if (m_DisplayBounds == value)
					return;
				m_DisplayBounds = value;
				OnFormStateChanged();
			}
		}

		/// <summary>
		/// Window bounds when it is neither maximized nor full screen; empty for a window never
		/// placed, which then opens where Windows puts it.
		/// </summary>
		public Rectangle CurrentBounds
		{
			get { return m_CurrentBounds; }
			set
			{
				if (m_CurrentBounds == value)
					return;
				m_CurrentBounds = value;
				OnFormStateChanged();
			}
		}

		/// <summary>
		/// Copy without the event subscribers, so a saved restore point does not follow the live
		/// window.
		/// </summary>
		public FormState Clone()
		{
			FormState oFormState = (FormState)this.MemberwiseClone();
			oFormState.FormStateChanged = null;
			return oFormState;
		}

		private void OnFormStateChanged()
		{
			FormStateChangedEventHandler handler = FormStateChanged;
			if (handler != null)
				handler(this);
		}
	}
}
