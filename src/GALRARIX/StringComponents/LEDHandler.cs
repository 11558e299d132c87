using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
	/// <summary>
	/// What the number, string and time handlers share: the LED controls show the formatted source,
	/// and while one has the focus the operator edits the value through the controller. Typed digits
	/// build an entry that the handler turns into a value, the clear key empties the value and the
	/// Up and Down keys change it where the handler allows.
	/// </summary>
	internal abstract class LEDHandler<TController> where TController : class
	{
		protected int m_iMaxEntryLength;
		private List<LEDDisplay> m_oLEDs = new List<LEDDisplay>();
		private StringReadOnly m_oSource;
		private TController m_oController;
		private Keys m_lClearKey = Keys.None;
		private string m_sEntry = "";

		protected LEDHandler(int TheMaxEntryLength)
		{
			m_iMaxEntryLength = TheMaxEntryLength;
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

		public TController Controller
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

		/// <summary>Empties the value through the controller.</summary>
		protected abstract void ClearValue();

		/// <summary>Sets the value that the typed entry stands for through the controller.</summary>
		protected abstract void SetValue(string TheEntry);

		/// <summary>
		/// Adds or takes away one step through the controller; false (and nothing done) where the
		/// handler does not take the Up and Down keys.
		/// </summary>
		protected virtual bool ChangeValue(bool TheUp)
		{
			return false;
		}

		protected void AddLED(LEDDisplay TheLED)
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
			foreach (LEDDisplay TheLED in m_oLEDs)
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
				ClearValue();
				e.Handled = true;
				return;
			}

			if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && ChangeValue(e.KeyCode == Keys.Up))
			{
				m_sEntry = "";
				e.Handled = true;
				return;
			}

			int Digit = KeyEntry.DigitFromKey(e.KeyCode);
			if (Digit < 0)
			{
				return;
			}

			m_sEntry = KeyEntry.AppendDigit(m_sEntry, Digit, m_iMaxEntryLength);
			SetValue(m_sEntry);
			e.Handled = true;
		}

		public void Dispose()
		{
			foreach (LEDDisplay TheLED in m_oLEDs)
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
