using System.Drawing;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A colour option. Two colours are the same when their ARGB values are, whether or not one
	/// of them was given by name.
	/// </summary>
	internal class ColorOption : BaseOptionValue<Color>
	{
		public ColorOption()
		{
		}

		public ColorOption(Color TheDefault) : base(TheDefault)
		{
		}

		protected override bool IsValueEqual(Color Value1, Color Value2)
		{
			return Value1.ToArgb() == Value2.ToArgb();
		}
	}
}
