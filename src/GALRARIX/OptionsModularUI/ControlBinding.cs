using System;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Keeps an option and the value of the control that edits it the same both ways: the control
	/// shows the option's value at once, a change of the control is applied to the option, and a
	/// change of the option is shown by the control. Dispose ends the binding.
	/// </summary>
	internal class ControlBinding<TValue> : IDisposable
	{
		/// <summary>
		/// Puts a value edited in the control into the option; by default it is simply set.
		/// </summary>
		public delegate void ApplyDelegate(BaseOptionValue<TValue> TheOption, TValue TheValue);

		private BaseOptionValue<TValue> m_oOption;
		private readonly Func<TValue> m_oGetControlValue;
		private readonly Action<TValue> m_oSetControlValue;
		private readonly Action<EventHandler> m_oRemoveControlChanged;
		private readonly ApplyDelegate m_oApply;
		private bool m_Updating;

		public ControlBinding(BaseOptionValue<TValue> TheOption, Func<TValue> GetControlValue, Action<TValue> SetControlValue, Action<EventHandler> AddControlChanged, Action<EventHandler> RemoveControlChanged, ApplyDelegate TheApply = null)
		{
			m_oOption = TheOption;
			m_oGetControlValue = GetControlValue;
			m_oSetControlValue = SetControlValue;
			m_oRemoveControlChanged = RemoveControlChanged;
			m_oApply = TheApply ?? ((o, v) => o.Value = v);
			ShowOptionValue();
			AddControlChanged(Control_Changed);
			m_oOption.ValueChanged += m_oOption_ValueChanged;
		}

		public BaseOptionValue<TValue> Option
		{
			get { return m_oOption; }
		}

		private void ShowOptionValue()
		{
			m_Updating = true;
			m_oSetControlValue(m_oOption.Value);
			m_Updating = false;
		}

		private void m_oOption_ValueChanged(BaseOptionValue<TValue> sender, TValue NewValue)
		{
			ShowOptionValue();
		}

		/// <summary>
		/// After the apply the control shows the option again, so a value the option refused
		/// does not stay in the control.
		/// </summary>
		private void Control_Changed(object sender, EventArgs e)
		{
			if (m_Updating)
			{
				return;
			}
			m_oApply(m_oOption, m_oGetControlValue());
			ShowOptionValue();
		}

		public void Dispose()
		{
			if (m_oOption is null)
			{
				return;
			}
			m_oRemoveControlChanged(Control_Changed);
			m_oOption.ValueChanged -= m_oOption_ValueChanged;
			m_oOption = null;
		}
	}
}
