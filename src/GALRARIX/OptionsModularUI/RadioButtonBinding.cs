using System;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Binds an option to a group of radio buttons, one button per value. Checking a button sets
	/// the option; changing the option checks its button. When the option holds a value that has
	/// no button, the button of DefaultComponentValue is checked (the option keeps its value).
	/// </summary>
	internal class RadioButtonBinding<T, TOption> : IDisposable where TOption : BaseOptionValue<T>
	{
		/// <summary>
		/// One value and the radio button that stands for it.
		/// </summary>
		public class ValueRadioButtonPair
		{
			private readonly T m_oValue;
			private readonly RadioButton m_oRadioButton;

			public ValueRadioButtonPair(T TheValue, RadioButton TheRadioButton)
			{
				m_oValue = TheValue;
				m_oRadioButton = TheRadioButton;
			}

			public T Value
			{
				get { return m_oValue; }
			}

			public RadioButton RadioButton
			{
				get { return m_oRadioButton; }
			}
		}

		private TOption m_oOption;
		private readonly ValueRadioButtonPair[] m_oValueRadioButtonPairs;
		private bool m_Updating;

		public RadioButtonBinding(TOption TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
		{
			m_oOption = TheOption;
			m_oValueRadioButtonPairs = TheValueRadioButtonPairs;
			foreach (ValueRadioButtonPair ThePair in m_oValueRadioButtonPairs)
			{
				ThePair.RadioButton.CheckedChanged += RadioButton_CheckedChanged;
			}
			m_oOption.ValueChanged += m_oOption_ValueChanged;
			UpdateRadioButtons();
		}

		/// <summary>
		/// The value whose button is checked when the option's value has no button.
		/// </summary>
		protected virtual T DefaultComponentValue
		{
			get { return default(T); }
		}

		private ValueRadioButtonPair FindPair(T TheValue)
		{
			return Array.Find(m_oValueRadioButtonPairs, p => Equals(p.Value, TheValue));
		}

		private void UpdateRadioButtons()
		{
			ValueRadioButtonPair ThePair = FindPair(m_oOption.Value) ?? FindPair(DefaultComponentValue);
			if (ThePair is null)
			{
				return;
			}
			m_Updating = true;
			ThePair.RadioButton.Checked = true;
			m_Updating = false;
		}

		private void m_oOption_ValueChanged(BaseOptionValue<T> sender, T NewValue)
		{
			UpdateRadioButtons();
		}

		private void RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			var TheRadioButton = (RadioButton)sender;
			if (m_Updating || !TheRadioButton.Checked)
			{
				return;
			}
			m_oOption.Value = Array.Find(m_oValueRadioButtonPairs, p => ReferenceEquals(p.RadioButton, TheRadioButton)).Value;
		}

		public void Dispose()
		{
			if (m_oOption is null)
			{
				return;
			}
			foreach (ValueRadioButtonPair ThePair in m_oValueRadioButtonPairs)
			{
				ThePair.RadioButton.CheckedChanged -= RadioButton_CheckedChanged;
			}
			m_oOption.ValueChanged -= m_oOption_ValueChanged;
			m_oOption = null;
		}
	}
}
