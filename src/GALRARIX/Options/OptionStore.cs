using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Timing;
using Microsoft.Win32;

namespace GALRARIX.Options
{
	/// <summary>
	/// The settings of the previous version, as it kept them: each setting is registered with its
	/// default (KeyAdd, ColorAdd, ...) and LoadFromRegistry then reads what that version saved,
	/// from HKEY_CURRENT_USER\Software\VB and VBA Program Settings\(program name)\(kind), one
	/// sub-key per kind of setting (Key, Color, Text, Picture, Media, Time, DigitType,
	/// ClockDirection) and one value per setting. A value that is missing or can't be read keeps
	/// the default, and so does a key that was disallowed.
	/// </summary>
	internal class OptionStore
	{
		private const string REGISTRY_KEY_PATH_BASE = "Software\\VB and VBA Program Settings";
		private const string KIND_KEY = "Key";
		private const string KIND_COLOR = "Color";
		private const string KIND_TEXT = "Text";
		private const string KIND_PICTURE = "Picture";
		private const string KIND_MEDIA = "Media";
		private const string KIND_TIME = "Time";
		private const string KIND_DIGIT_TYPE = "DigitType";
		private const string KIND_CLOCK_DIRECTION = "ClockDirection";

		/// <summary>
		/// One setting: its value and the description the previous version showed for it.
		/// </summary>
		private class OptionStoreItem
		{
			public object Value;
			public string Description;
		}

		private readonly Dictionary<string, Dictionary<string, OptionStoreItem>> m_oItemsByKind = new Dictionary<string, Dictionary<string, OptionStoreItem>>();
		private readonly List<Keys> m_oDisallowedKeys = new List<Keys>();

		public OptionStore()
		{
		}

		private void ItemAdd(string TheKind, string TheName, object TheDefault, string TheDescription)
		{
			Dictionary<string, OptionStoreItem> TheItems;
			if (!m_oItemsByKind.TryGetValue(TheKind, out TheItems))
			{
				TheItems = new Dictionary<string, OptionStoreItem>();
				m_oItemsByKind[TheKind] = TheItems;
			}
			TheItems[TheName] = new OptionStoreItem { Value = TheDefault, Description = TheDescription };
		}

		private T ItemValue<T>(string TheKind, string TheName)
		{
			return (T)m_oItemsByKind[TheKind][TheName].Value;
		}

		public void KeyDisallow(Keys TheKey)
		{
			m_oDisallowedKeys.Add(TheKey);
		}

		public void KeyAdd(string TheName, Keys TheDefault, string TheDescription = "")
		{
			ItemAdd(KIND_KEY, TheName, TheDefault, TheDescription);
		}

		public void ColorAdd(string TheName, Color TheDefault, string TheDescription = "")
		{
			ItemAdd(KIND_COLOR, TheName, TheDefault, TheDescription);
		}

		public void TextAdd(string TheName, string TheDefault, string TheDescription = "")
		{
			ItemAdd(KIND_TEXT, TheName, TheDefault, TheDescription);
		}

		public void PictureAdd(string TheName, string TheDefault, string TheDescription = "")
		{
			ItemAdd(KIND_PICTURE, TheName, TheDefault, TheDescription);
		}

		public void MediaAdd(string TheName, string TheDefault, string TheDescription = "")
		{
			ItemAdd(KIND_MEDIA, TheName, TheDefault, TheDescription);
		}

		public void TimeAdd(string TheName, TimeSpan TheDefault, string TheDescription = "")
		{
			ItemAdd(KIND_TIME, TheName, TheDefault, TheDescription);
		}

		public void DigitTypeAdd(string TheName, LEDTypeEnum TheDefault, string TheDescription = "")
		{
			ItemAdd(KIND_DIGIT_TYPE, TheName, TheDefault, TheDescription);
		}

		public void ClockDirectionAdd(string TheName, TimeKeeper.CountDirectionEnum TheDefault, string TheDescription = "")
		{
			ItemAdd(KIND_CLOCK_DIRECTION, TheName, TheDefault, TheDescription);
		}

		/// <summary>
		/// The key of a key setting. A disallowed key is not taken.
		/// </summary>
		public Keys this[string index]
		{
			get
			{
				return ItemValue<Keys>(KIND_KEY, index);
			}
			set
			{
				if (m_oDisallowedKeys.Contains(value))
				{
					return;
				}
				m_oItemsByKind[KIND_KEY][index].Value = value;
			}
		}

		public Color get_Color(string TheName)
		{
			return ItemValue<Color>(KIND_COLOR, TheName);
		}

		public string get_Text(string TheName)
		{
			return ItemValue<string>(KIND_TEXT, TheName);
		}

		public string get_Picture(string TheName)
		{
			return ItemValue<string>(KIND_PICTURE, TheName);
		}

		public string get_Media(string TheName)
		{
			return ItemValue<string>(KIND_MEDIA, TheName);
		}

		public TimeSpan get_Time(string TheName)
		{
			return ItemValue<TimeSpan>(KIND_TIME, TheName);
		}

		public LEDTypeEnum get_DigitType(string TheName)
		{
			return ItemValue<LEDTypeEnum>(KIND_DIGIT_TYPE, TheName);
		}

		public TimeKeeper.CountDirectionEnum get_ClockDirection(string TheName)
		{
			return ItemValue<TimeKeeper.CountDirectionEnum>(KIND_CLOCK_DIRECTION, TheName);
		}

		/// <summary>
		/// Reads the saved settings of the program TheProgramName over the registered defaults.
		/// Only registered settings are read.
		/// </summary>
		public void LoadFromRegistry(string TheProgramName)
		{
			foreach (var TheKind in m_oItemsByKind)
			{
				using (RegistryKey TheKey = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY_PATH_BASE + "\\" + TheProgramName + "\\" + TheKind.Key, false))
				{
					if (TheKey is null)
					{
						continue;
					}
					foreach (var TheItem in TheKind.Value)
					{
						object StoredValue = TheKey.GetValue(TheItem.Key);
						object TheValue;
						if (StoredValue is null || !TryParse(Convert.ToString(StoredValue, CultureInfo.InvariantCulture), TheItem.Value.Value.GetType(), out TheValue))
						{
							continue;
						}
						if (TheValue is Keys && m_oDisallowedKeys.Contains((Keys)TheValue))
						{
							continue;
						}
						TheItem.Value.Value = TheValue;
					}
				}
			}
		}

		/// <summary>
		/// Keys and enums are read by number or name, colours by ARGB number or by the colour
		/// converter's form, times as a time span ("00:20:00") or as a number of seconds.
		/// </summary>
		private static bool TryParse(string StoredValue, Type TheType, out object TheValue)
		{
			TheValue = null;
			try
			{
				if (TheType == typeof(string))
				{
					TheValue = StoredValue;
				}
				else if (TheType.IsEnum)
				{
					TheValue = Enum.Parse(TheType, StoredValue, true);
				}
				else if (TheType == typeof(Color))
				{
					int TheArgb;
					TheValue = int.TryParse(StoredValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out TheArgb) ? Color.FromArgb(TheArgb) : TypeDescriptor.GetConverter(typeof(Color)).ConvertFromInvariantString(StoredValue);
				}
				else if (TheType == typeof(TimeSpan))
				{
					TimeSpan TheTime;
					TheValue = TimeSpan.TryParse(StoredValue, CultureInfo.InvariantCulture, out TheTime) && StoredValue.Contains(":") ? TheTime : TimeSpan.FromSeconds(double.Parse(StoredValue, CultureInfo.InvariantCulture));
				}
				return TheValue is object;
			}
			catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException || ex is NotSupportedException)
			{
				return false;
			}
		}
	}
}
