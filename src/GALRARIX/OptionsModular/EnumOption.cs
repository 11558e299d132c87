namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// An option holding one value of the enum T; it is stored by the value's name.
	/// </summary>
	internal class EnumOption<T> : BaseOptionValue<T> where T : struct
	{
		public EnumOption()
		{
		}

		public EnumOption(T TheDefault) : base(TheDefault)
		{
		}
	}
}
