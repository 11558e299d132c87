using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Binds key selects to key options. A disallowed key is refused (the select goes back to
	/// the option's key); a key that another option of the tree holds is taken from it, so a key
	/// always starts one action only.
	/// </summary>
	internal class KeyBindingList : GenericBindingList<System.IDisposable>
	{
		public KeyBindingList()
		{
		}

		public void Add(KeySelect TheControl, KeyOption TheOption)
		{
			Add(new ControlBinding<Keys>(TheOption, () => TheControl.KeyCode, v => TheControl.KeyCode = v, h => TheControl.KeyCodeChanged += h, h => TheControl.KeyCodeChanged -= h, ApplyKey));
		}

		private static void ApplyKey(BaseOptionValue<Keys> TheOption, Keys NewKey)
		{
			var TheKeyOption = (KeyOption)TheOption;
			if (TheKeyOption.IsKeyDisallowed(NewKey))
			{
				return;
			}
			KeyOption TheKeyOptionToClear = TheKeyOption.GetKeyOptionUsingKeyExcludingSelf(NewKey);
			if (TheKeyOptionToClear is object)
			{
				TheKeyOptionToClear.Value = Keys.None;
			}
			TheKeyOption.Value = NewKey;
		}
	}
}
