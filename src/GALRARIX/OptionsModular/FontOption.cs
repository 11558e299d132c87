using System.Drawing;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A font option, stored in the invariant form of the font converter
	/// ("Arial, 12pt, style=Bold").
	/// </summary>
	internal class FontOption : BaseOptionValue<Font>
	{
		public FontOption()
		{
		}

		public FontOption(Font TheDefault) : base(TheDefault)
		{
		}
	}
}
