namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A text option. Without a default given, its default is an empty text.
	/// </summary>
	internal class StringOption : BaseOptionValue<string>
	{
		public StringOption() : base("")
		{
		}

		public StringOption(string TheDefault) : base(TheDefault)
		{
		}
	}
}
