namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// An on/off option.
	/// </summary>
	internal class BooleanOption : BaseOptionValue<bool>
	{
		public BooleanOption()
		{
		}

		public BooleanOption(bool TheDefault) : base(TheDefault)
		{
		}
	}
}
