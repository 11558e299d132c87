using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
	/// <summary>
	/// Binds LED number controls to a text source (a penalty's player number): the controls show
	/// the source's text, and while one has the focus, typed digits enter a new value through the
	/// controller and the clear key empties it.
	/// </summary>
	internal class StringHandler
	{
		private const int MAX_ENTRY_LENGTH = 2;

		private List<LEDNumber> m_oLEDs = new List<LEDNumber>();
		private StringReadOnly m_oSource;
		private string m_sEntry = "";
		private Keys m_lClearKey = Keys.None;
		private StringValue.ExternalController m_oController;

		public StringHandler()
		{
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

		public StringValue.ExternalController Controller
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

		public void AddLEDNumber(ref LEDNumber TheLED)
		{
			m_oLEDs.Add(TheLED);
			TheLED.KeyDown += LED_KeyDown;
			TheLED.Leave += LED_Leave;
			TheLED.Text = m_oSource == null ? "" : m_oSource.Data;
		}

		private void m_oSource_DataChanged(ISourceGeneric<string> sender, string NewData)
		{
			UpdateLEDs();
		}

		private void UpdateLEDs()
		{
			string NewText = m_oSource == null ? "" : m_oSource.Data;
			foreach (LEDNumber TheLED in m_oLEDs)
			{
				TheLED.Text = NewText;
			}
		}

		private void LED_Leave(object sender, System.EventArgs e)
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
				m_oController.SetValue("");
				e.Handled = true;
				return;
			}

			int Digit = KeyEntry.DigitFromKey(e.KeyCode);
			if (Digit < 0)
			{
				return;
			}

			m_sEntry = KeyEntry.AppendDigit(m_sEntry, Digit, MAX_ENTRY_LENGTH);
			m_oController.SetValue(m_sEntry);
			e.Handled = true;
		}

		public void Dispose()
		{
			foreach (LEDNumber TheLED in m_oLEDs)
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
