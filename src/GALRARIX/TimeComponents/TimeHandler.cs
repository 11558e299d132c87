using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// Binds LED time controls to a clock: the controls show the formatted source, and while one
	/// has the focus the operator edits the time through the controller (none for a clock that
	/// only shows). Typed digits shift in from the right and are read in the time mode (minutes
	/// and seconds, or seconds and tenths); Up and Down add or take away one change unit; the
	/// clear key empties the clock.
	/// </summary>
	internal class TimeHandler
	{
		public enum TimeModeEnum
		{
			MinutesSeconds,
			SecondsDecimals
		}

		public enum TimeChangeUnitEnum
		{
			Minutes,
			Seconds
		}

		public enum TimeChangeEntryModeEnum
		{
			MultiDigit
		}

		private const int MAX_ENTRY_LENGTH = 4;

		private TimeModeEnum m_lTimeMode;
		private TimeChangeUnitEnum m_lTimeChangeUnit;
		private TimeChangeEntryModeEnum m_lTimeChangeEntryMode;
		private List<LEDTime> m_oLEDs = new List<LEDTime>();
		private StringReadOnly m_oSource;
		private Clock.ExternalController m_oController;
		private Keys m_lClearKey = Keys.None;
		private string m_sEntry = "";

		public TimeHandler(TimeModeEnum TheTimeMode, TimeChangeUnitEnum TheTimeChangeUnit, TimeChangeEntryModeEnum TheTimeChangeEntryMode)
		{
			m_lTimeMode = TheTimeMode;
			m_lTimeChangeUnit = TheTimeChangeUnit;
			m_lTimeChangeEntryMode = TheTimeChangeEntryMode;
		}

		public StringReadOnly Source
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

				UpdateLEDs();
			}
		}

		public Clock.ExternalController Controller
		{
			get { return m_oController; }
			set
			{
				m_oController = value;
				m_sEntry = "";
			}
		}

		public Keys ClearKey
		{
			get { return m_lClearKey; }
			set { m_lClearKey = value; }
		}

		public void AddLEDTime(ref LEDTime TheLED)
		{
			m_oLEDs.Add(TheLED);
			TheLED.KeyDown += LED_KeyDown;
			TheLED.Leave += LED_Leave;
			TheLED.Text = SourceText();
		}

		private string SourceText()
		{
			if (m_oSource == null)
			{
				return "";
			}

			return m_oSource.Data;
		}

		private void m_oSource_DataChanged(ISourceGeneric<string> sender, string NewData)
		{
			UpdateLEDs();
		}

		private void UpdateLEDs()
		{
			string NewText = SourceText();
			foreach (LEDTime TheLED in m_oLEDs)
			{
				TheLED.Text = NewText;
			}
		}

		private void LED_Leave(object sender, EventArgs e)
		{
			m_sEntry = "";
		}

		private void LED_KeyDown(object sender, KeyEventArgs e)
		{
			if (m_oController == null)
			{
				return;
			}

			if (m_lClearKey != Keys.None && e.KeyCode == m_lClearKey)
			{
				m_sEntry = "";
				m_oController.ClearTime();
				e.Handled = true;
				return;
			}

			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				TimeSpan Unit = m_lTimeChangeUnit == TimeChangeUnitEnum.Minutes ? TimeSpan.FromMinutes(1.0) : TimeSpan.FromSeconds(1.0);
				m_sEntry = "";
				m_oController.ChangeTime(e.KeyCode == Keys.Up ? Unit : Unit.Negate());
				e.Handled = true;
				return;
			}

			int Digit = KeyEntry.DigitFromKey(e.KeyCode);
			if (Digit < 0)
			{
				return;
			}

			m_sEntry = KeyEntry.AppendDigit(m_sEntry, Digit, MAX_ENTRY_LENGTH);
			m_oController.SetTime(EntryToTime(m_sEntry));
			e.Handled = true;
		}

		/// <summary>
		/// "1234" is 12:34 in minutes-and-seconds mode and 123.4 seconds in seconds-and-tenths mode.
		/// </summary>
		private TimeSpan EntryToTime(string TheEntry)
		{
			long Number = long.Parse(TheEntry);
			if (m_lTimeMode == TimeModeEnum.SecondsDecimals)
			{
				return TimeSpan.FromSeconds(Number / 10L) + TimeSpan.FromMilliseconds((Number % 10L) * 100L);
			}

			return TimeSpan.FromMinutes(Number / 100L) + TimeSpan.FromSeconds(Number % 100L);
		}

		public void Dispose()
		{
			foreach (LEDTime TheLED in m_oLEDs)
			{
				TheLED.KeyDown -= LED_KeyDown;
				TheLED.Leave -= LED_Leave;
			}

			m_oLEDs.Clear();
			Source = null;
			m_oController = null;
		}
	}
}
