using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Microsoft.Win32;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A single option: a value of type T with a default. Setting a different value raises
	/// ValueChanged. The value is stored as an invariant string under the option's name; a
	/// derived option changes the stored form by overriding ValueToString/ValueFromString and the
	/// comparison by overriding IsValueEqual.
	/// </summary>
	internal class BaseOptionValue<T> : IBaseOption, IBaseOptionHasDefault
	{
		public delegate void ValueChangedEventHandler(BaseOptionValue<T> sender, T NewValue);

		public event ValueChangedEventHandler ValueChanged;

		private T m_oValue;
		private readonly T m_oDefault;
		private IBaseOption m_oParent;

		public BaseOptionValue() : this(default(T))
		{
		}

		public BaseOptionValue(T TheDefault)
		{
			m_oDefault = TheDefault;
			m_oValue = TheDefault;
		}

		public T Value
		{
			get
			{
				return m_oValue;
			}
			set
			{
				if (IsValueEqual(m_oValue, value))
				{
					return;
				}
				m_oValue = value;
				OnValueChanged();
				ValueChanged?.Invoke(this, value);
			}
		}

		public T Default
		{
			get { return m_oDefault; }
		}

		public bool IsDefault
		{
			get { return IsValueEqual(m_oValue, m_oDefault); }
		}

		public void SetToDefault()
		{
			Value = m_oDefault;
		}

		/// <summary>
		/// Runs after the value changed and before ValueChanged is raised.
		/// </summary>
		protected virtual void OnValueChanged()
		{
		}

		protected virtual bool IsValueEqual(T Value1, T Value2)
		{
			return EqualityComparer<T>.Default.Equals(Value1, Value2);
		}

		protected virtual string ValueToString(T TheValue)
		{
			if (TheValue == null)
			{
				return "";
			}
			if (TheValue is IConvertible)
			{
				return Convert.ToString(TheValue, CultureInfo.InvariantCulture);
			}
			return TypeDescriptor.GetConverter(typeof(T)).ConvertToInvariantString(TheValue);
		}

		protected virtual T ValueFromString(string TheString)
		{
			Type TheType = typeof(T);
			if (TheType == typeof(string))
			{
				return (T)(object)TheString;
			}
			if (TheType.IsEnum)
			{
				return (T)Enum.Parse(TheType, TheString);
			}
			if (typeof(IConvertible).IsAssignableFrom(TheType))
			{
				return (T)Convert.ChangeType(TheString, TheType, CultureInfo.InvariantCulture);
			}
			return (T)TypeDescriptor.GetConverter(TheType).ConvertFromInvariantString(TheString);
		}

		IBaseOption IBaseOption.Parent
		{
			get { return m_oParent; }
			set { m_oParent = value; }
		}

		IEnumerable<KeyValuePair<string, IBaseOption>> IBaseOption.Children
		{
			get { return Enumerable.Empty<KeyValuePair<string, IBaseOption>>(); }
		}

		public virtual void CopyFrom(IBaseOption Source)
		{
			Value = ((BaseOptionValue<T>)Source).Value;
		}

		public bool IsEqual(IBaseOption Other)
		{
			var OtherOption = Other as BaseOptionValue<T>;
			return OtherOption is object && IsValueEqual(m_oValue, OtherOption.Value);
		}

		/// <summary>
		/// A missing value, or one that cannot be read as a T, leaves the option unchanged.
		/// </summary>
		public void LoadFromRegistry(RegistryKey TheParentKey, string TheName)
		{
			object StoredValue = TheParentKey.GetValue(TheName);
			if (StoredValue is null)
			{
				return;
			}
			try
			{
				Value = ValueFromString(Convert.ToString(StoredValue, CultureInfo.InvariantCulture));
			}
			catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException || ex is NotSupportedException || ex is InvalidCastException)
			{
			}
		}

		public void SaveToRegistry(RegistryKey TheParentKey, string TheName)
		{
			TheParentKey.SetValue(TheName, ValueToString(m_oValue));
		}
	}
}
