using System.Windows.Forms;

namespace GALRARIX.StringComponents
{
	/// <summary>
	/// Digit entry shared by the handlers: typed digits shift in from the right, and the oldest
	/// digit drops off once the entry is full.
	/// </summary>
	internal static class KeyEntry
	{
		/// <summary>
		/// The digit of a number key (top row or keypad), or -1 for any other key.
		/// </summary>
		public static int DigitFromKey(Keys TheKey)
		{
			if (TheKey >= Keys.D0 && TheKey <= Keys.D9)
			{
				return TheKey - Keys.D0;
			}

			if (TheKey >= Keys.NumPad0 && TheKey <= Keys.NumPad9)
			{
				return TheKey - Keys.NumPad0;
			}

			return -1;
		}

		public static string AppendDigit(string TheEntry, int TheDigit, int TheMaxLength)
		{
			string NewEntry = TheEntry + TheDigit.ToString();
			if (NewEntry.Length > TheMaxLength)
			{
				NewEntry = NewEntry.Substring(NewEntry.Length - TheMaxLength);
			}

			return NewEntry;
		}
	}
}
