/*
 * Adds a check-box overload; its binding is given Checked to read and write, and CheckedChanged to
 * hook and unhook.
 */
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Binds check boxes to on/off options.
	/// </summary>
	internal class CheckboxBindingList : GenericBindingList<System.IDisposable>
	{
		public CheckboxBindingList()
		{
		}

		public void Add(CheckBox TheControl, BooleanOption TheOption)
		{
			Add(new ControlBinding<bool>(TheOption, () => TheControl.Checked, v => TheControl.Checked = v, h => TheControl.CheckedChanged += h, h => TheControl.CheckedChanged -= h));
		}
	}
}
