using GALRARIX.LED;

namespace GALRARIX.StringComponents
{
	/// <summary>
	/// Binds LED number controls to a text source (a penalty's player number): the controls show
	/// the source's text, and while one has the focus, typed digits enter a new value through the
	/// controller and the clear key empties it.
	/// </summary>
	internal class StringHandler : LEDHandler<StringValue.ExternalController>
	{
		private const int MAX_ENTRY_LENGTH = 2;

		public StringHandler() : base(MAX_ENTRY_LENGTH)
		{
		}

		public void AddLEDNumber(ref LEDNumber TheLED)
		{
			AddLED(TheLED);
		}

		protected override void ClearValue()
		{
			Controller.SetValue("");
		}

		protected override void SetValue(string TheEntry)
		{
			Controller.SetValue(TheEntry);
		}
	}
}
