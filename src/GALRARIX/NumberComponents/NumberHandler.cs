using GALRARIX.LED;
using GALRARIX.StringComponents;

namespace GALRARIX.NumberComponents
{
	/// <summary>
	/// Binds LED number controls to a number: the controls show the formatted source, and while
	/// one has the focus the operator edits the number through the controller. Digit keys set it
	/// (several digits in a row, no more than the LED shows, build one number when MultiDigit is
	/// on), the clear key empties it and, when enabled, the Up and Down keys add or take away one.
	/// </summary>
	internal class NumberHandler : LEDHandler<NumberContainer.ExternalController>
	{
		private const int MAX_ENTRY_LENGTH = 3;

		private bool m_UpDownKeysEnabled;

		/// <summary>
		/// Without MultiDigit the entry holds one digit only, so each digit key sets the number anew.
		/// </summary>
		public NumberHandler(bool TheMultiDigit, bool TheUpDownKeysEnabled = false) : base(TheMultiDigit ? MAX_ENTRY_LENGTH : 1)
		{
			m_UpDownKeysEnabled = TheUpDownKeysEnabled;
		}

		public void AddLEDNumber(ref LEDNumber TheLED)
		{
			m_iMaxEntryLength = System.Math.Min(m_iMaxEntryLength, TheLED.MaxValue.ToString().Length);
			AddLED(TheLED);
		}

		protected override void ClearValue()
		{
			Controller.ClearValue();
		}

		protected override void SetValue(string TheEntry)
		{
			Controller.SetValue(long.Parse(TheEntry));
		}

		protected override bool ChangeValue(bool TheUp)
		{
			if (!m_UpDownKeysEnabled)
			{
				return false;
			}

			Controller.ChangeValue(TheUp ? 1L : -1L);
			return true;
		}
	}
}
