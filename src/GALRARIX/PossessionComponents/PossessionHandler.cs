using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.PossessionComponents
{
	/// <summary>
	/// Connects a screen's possession indicators to a possession source. Value follows the
	/// source, and UpdateDisplay says when to repaint. A value picked on the screen is not kept
	/// here: ValueChanged hands it to the screen, which passes it on to the scoreboard, and the
	/// repaint then comes back through the source.
	/// </summary>
	internal class PossessionHandler
	{
		public delegate void UpdateDisplayEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);
		public delegate void ValueChangedEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);

		public event UpdateDisplayEventHandler UpdateDisplay;
		public event ValueChangedEventHandler ValueChanged;

		private PossessionReadOnly m_oSource;

		public PossessionHandler()
		{
		}

		public PossessionReadOnly Source
		{
			get { return m_oSource; }
			set
			{
				if (m_oSource != null)
				{
					m_oSource.DataChanged -= m_oSource_DataChanged;
				}

				m_oSource = value;
				if (m_oSource != null)
				{
					m_oSource.DataChanged += m_oSource_DataChanged;
				}

				UpdateDisplay?.Invoke(this, Value);
			}
		}

		public Possession.PossessionEnum Value
		{
			get
			{
				if (m_oSource == null)
				{
					return Possession.PossessionEnum.None;
				}

				return m_oSource.Data;
			}
		}

		/// <summary>
		/// Asks for TheValue, or for none when TheValue is already shown.
		/// </summary>
		public void ToggleValue(Possession.PossessionEnum TheValue)
		{
			if (Value == TheValue)
			{
				UpdateValue(Possession.PossessionEnum.None);
			}
			else
			{
				UpdateValue(TheValue);
			}
		}

		public void UpdateValue(Possession.PossessionEnum TheValue)
		{
			ValueChanged?.Invoke(this, TheValue);
		}

		private void m_oSource_DataChanged(ISourceGeneric<Possession.PossessionEnum> sender, Possession.PossessionEnum NewData)
		{
			UpdateDisplay?.Invoke(this, NewData);
		}

		public void Dispose()
		{
			if (m_oSource != null)
			{
				m_oSource.DataChanged -= m_oSource_DataChanged;
				m_oSource = null;
			}
		}
	}
}
