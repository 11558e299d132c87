/*
 * Collects bindings in a list and, on Dispose, disposes each disposable item and then empties the
 * list so it can be filled again. Each typed Add overload wraps a control in a ControlBinding. The
 * binding is given the option, a getter and setter for the control's value, and delegates that add
 * and remove the control's change handler. Derived lists, such as the string and check-box ones,
 * add more overloads in the same way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.Timing;

namespace GALRARIX.OptionsModularUI
{
	/// <summary>
	/// Holds the bindings of an options screen and ends them all on Dispose. Items of any kind
	/// can be added (radio-button bindings, ...); the Add overloads for the value controls of
	/// GALRARIX.Options create the binding of the control to its option.
	/// </summary>
	internal class GenericBindingList<T> : IDisposable
	{
		private readonly List<T> m_oItems = new List<T>();

		public GenericBindingList()
		{
		}

		public void Add(T TheItem)
		{
			m_oItems.Add(TheItem);
		}

		protected void AddBinding<TValue>(ControlBinding<TValue> TheBinding)
		{
			// The cast through object needs T to be a type the binding converts to, such as
			// IDisposable; for any other T it throws InvalidCastException.
			m_oItems.Add((T)(object)TheBinding);
		}

		public void Add(ColorSelect TheControl, ColorOption TheOption)
		{
			AddBinding(new ControlBinding<System.Drawing.Color>(TheOption, () => TheControl.SelectedColor, v => TheControl.SelectedColor = v, h => TheControl.SelectedColorChanged += h, h => TheControl.SelectedColorChanged -= h));
		}

		public void Add(TimeSelect2 TheControl, BaseOptionValue<TimeSpan> TheOption)
		{
			AddBinding(new ControlBinding<TimeSpan>(TheOption, () => TheControl.Time, v => TheControl.Time = v, h => TheControl.TimeChanged += h, h => TheControl.TimeChanged -= h));
		}

		public void Add(NumberSelect TheControl, BaseOptionValue<long> TheOption)
		{
			AddBinding(new ControlBinding<long>(TheOption, () => (long)TheControl.Value, v => TheControl.Value = v, h => TheControl.ValueChanged += h, h => TheControl.ValueChanged -= h));
		}

		public void Add(NumberSelect TheControl, BaseOptionValue<int> TheOption)
		{
			AddBinding(new ControlBinding<int>(TheOption, () => (int)TheControl.Value, v => TheControl.Value = v, h => TheControl.ValueChanged += h, h => TheControl.ValueChanged -= h));
		}

		public void Add(DigitTypeSelect TheControl, BaseOptionValue<LEDTypeEnum> TheOption)
		{
			AddBinding(new ControlBinding<LEDTypeEnum>(TheOption, () => TheControl.DigitTypeSetting, v => TheControl.DigitTypeSetting = v, h => TheControl.DigitTypeSettingChanged += h, h => TheControl.DigitTypeSettingChanged -= h));
		}

		public void Add(ClockDirectionSelect TheControl, BaseOptionValue<TimeKeeper.CountDirectionEnum> TheOption)
		{
			AddBinding(new ControlBinding<TimeKeeper.CountDirectionEnum>(TheOption, () => TheControl.ClockDirectionSetting, v => TheControl.ClockDirectionSetting = v, h => TheControl.ClockDirectionSettingChanged += h, h => TheControl.ClockDirectionSettingChanged -= h));
		}

		public virtual void Dispose()
		{
			// Items that are not IDisposable are only dropped from the list. Clearing the list
			// also means a second Dispose finds nothing to dispose again.
			foreach (T TheItem in m_oItems)
			{
				(TheItem as IDisposable)?.Dispose();
			}
			m_oItems.Clear();
		}
	}
}
