using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;

namespace GALRARIX.NumberComponents
{
	/// <summary>
	/// Binds LED number controls to a number: the controls show the formatted source, and while
	/// one has the focus the operator edits the number through the controller. Digit keys set it
	/// (several digits in a row build one number when MultiDigit is on), the clear key empties it
	/// and, when enabled, the Up and Down keys add or take away one.
	/// </summary>
	internal class NumberHandler
	{
		private const int MAX_ENTRY_LENGTH = 3;

		private bool m_MultiDigit;
		private bool m_UpDownKeysEnabled;
		private List<LEDNumber> m_oLEDs = new List<LEDNumber>();
		private StringReadOnly m_oSource;
		private NumberContainer.ExternalController m_oController;
		private Keys m_lClearKey = Keys.None;
		private string m_sEntry = "";

		public NumberHandler(bool TheMultiDigit, bool TheUpDownKeysEnabled = false)
		{
			m_MultiDigit = TheMultiDigit;
			m_UpDownKeysEnabled = TheUpDownKeysEnabled;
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

		public NumberContainer.ExternalController Controller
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
				m_oController.ClearValue();
				e.Handled = true;
				return;
			}

			if (m_UpDownKeysEnabled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
			{
				m_sEntry = "";
				m_oController.ChangeValue(e.KeyCode == Keys.Up ? 1L : -1L);
				e.Handled = true;
				return;
			}

			int Digit = KeyEntry.DigitFromKey(e.KeyCode);
			if (Digit < 0)
			{
				return;
			}

			m_sEntry = KeyEntry.AppendDigit(m_MultiDigit ? m_sEntry : "", Digit, MAX_ENTRY_LENGTH);
			m_oController.SetValue(long.Parse(m_sEntry));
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
