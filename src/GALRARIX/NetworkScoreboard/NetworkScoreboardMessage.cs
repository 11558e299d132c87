using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Win32;
using GALRARIX.OptionsModular;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// The payload of a NetworkScoreboard message between the main scoreboard and a scoreboard
	/// on another computer. The main scoreboard sends the screens to show there, the options and
	/// the game state; the other computer sends back its operator's actions and changed options.
	/// </summary>
	class NetworkScoreboardMessage
	{
		public enum KindEnum
		{
			/// <summary>
			/// Screens: the profile's screens shown on the receiving computer.
			/// </summary>
			Screens = 1,
			/// <summary>
			/// Values: the option structure's registry values by path.
			/// </summary>
			Options,
			/// <summary>
			/// Values: the game state by component name (NetworkScoreboardState).
			/// </summary>
			State,
			/// <summary>
			/// Name and Arguments: a [NetworkAction] method to run on the main scoreboard.
			/// </summary>
			Action,
			/// <summary>
			/// Name, Operation and Arguments: a request to a component's external controller
			/// (a clock started, a score changed) to make on the main scoreboard.
			/// </summary>
			ControllerAction
		}

		public KindEnum Kind;
		public ReplaceProfileScreenList Screens;
		public Dictionary<string, string> Values;
		public string Name;
		public string Operation;
		public object[] Arguments;

		/// <summary>
		/// The options as the registry would keep them: each value under its key path, prefixed
		/// by its kind. They are written into TheWorkKey (a key of this computer used only for
		/// the transfer) and read back from there.
		/// </summary>
		public static Dictionary<string, string> OptionsToValues(IBaseOptionStructure TheOptions, RegistryKey TheWorkKey)
		{
			TheOptions.SaveToKey(TheWorkKey);
			Dictionary<string, string> oValues = new Dictionary<string, string>();
			KeyToValues(TheWorkKey, "", oValues);
			return oValues;
		}

		/// <summary>
		/// Puts received option values into TheOptions, through TheWorkKey.
		/// </summary>
		public static void ValuesToOptions(Dictionary<string, string> TheValues, IBaseOptionStructure TheOptions, RegistryKey TheWorkKey)
		{
			foreach (KeyValuePair<string, string> oValue in TheValues)
			{
				int iName = oValue.Key.LastIndexOf('\\');
				RegistryKey oKey = iName < 0 ? TheWorkKey : TheWorkKey.CreateSubKey(oValue.Key.Substring(0, iName));
				string sName = oValue.Key.Substring(iName + 1);
				string sData = oValue.Value.Substring(2);
				switch (oValue.Value[0])
				{
					case 'D':
						oKey.SetValue(sName, int.Parse(sData, CultureInfo.InvariantCulture), RegistryValueKind.DWord);
						break;
					case 'Q':
						oKey.SetValue(sName, long.Parse(sData, CultureInfo.InvariantCulture), RegistryValueKind.QWord);
						break;
					case 'B':
						oKey.SetValue(sName, Convert.FromBase64String(sData), RegistryValueKind.Binary);
						break;
					case 'M':
						oKey.SetValue(sName, sData.Split('\n'), RegistryValueKind.MultiString);
						break;
					default:
						oKey.SetValue(sName, sData);
						break;
				}
				if (iName >= 0)
					oKey.Close();
			}
			TheOptions.LoadFromKey(TheWorkKey);
		}

		private static void KeyToValues(RegistryKey TheKey, string ThePath, Dictionary<string, string> TheValues)
		{
			foreach (string sName in TheKey.GetValueNames())
			{
				object oData = TheKey.GetValue(sName);
				string sValue;
				if (oData is int)
					sValue = "D:" + ((int)oData).ToString(CultureInfo.InvariantCulture);
				else if (oData is long)
					sValue = "Q:" + ((long)oData).ToString(CultureInfo.InvariantCulture);
				else if (oData is byte[])
					sValue = "B:" + Convert.ToBase64String((byte[])oData);
				else if (oData is string[])
					sValue = "M:" + string.Join("\n", (string[])oData);
				else
					sValue = "S:" + Convert.ToString(oData, CultureInfo.InvariantCulture);
				TheValues[ThePath + sName] = sValue;
			}
			foreach (string sSubKeyName in TheKey.GetSubKeyNames())
			{
				using (RegistryKey oSubKey = TheKey.OpenSubKey(sSubKeyName))
					KeyToValues(oSubKey, ThePath + sSubKeyName + "\\", TheValues);
			}
		}
	}
}
