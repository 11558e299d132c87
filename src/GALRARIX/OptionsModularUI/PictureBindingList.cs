using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Binds picture selects to picture options (see FileBindingList for the import).
	/// </summary>
	internal class PictureBindingList : FileBindingList
	{
		public PictureBindingList()
		{
		}

		public void Add(PictureSelect TheControl, PictureOption TheOption)
		{
			Add(new ControlBinding<string>(TheOption, () => TheControl.Picture, v => TheControl.Picture = v, h => TheControl.PictureChanged += h, h => TheControl.PictureChanged -= h, ApplyFile));
		}
	}
}
