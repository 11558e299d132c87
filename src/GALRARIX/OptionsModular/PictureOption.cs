namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A file option that names a picture.
	/// </summary>
	internal class PictureOption : FileOption
	{
		public PictureOption()
		{
		}

		public PictureOption(string TheDefault) : base(TheDefault)
		{
		}
	}
}
