/*
 * Adds text overloads; both bind Text and TextChanged, and for a TextSelect these pass through to
 * its inner box.
 */
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Binds text boxes and text selects to text options.
	/// </summary>
	internal class StringBindingList : GenericBindingList<System.IDisposable>
	{
		public StringBindingList()
		{
		}

		public void Add(TextSelect TheControl, StringOption TheOption)
		{
			// TextSelect raises its box's TextChanged as its own, which is what lets this handler
			// hook see typing.
			Add(new ControlBinding<string>(TheOption, () => TheControl.Text, v => TheControl.Text = v, h => TheControl.TextChanged += h, h => TheControl.TextChanged -= h));
		}

		public void Add(TextBox TheControl, StringOption TheOption)
		{
			Add(new ControlBinding<string>(TheOption, () => TheControl.Text, v => TheControl.Text = v, h => TheControl.TextChanged += h, h => TheControl.TextChanged -= h));
		}
	}
}
