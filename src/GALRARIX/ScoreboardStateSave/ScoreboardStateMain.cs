using System.Collections.Generic;
using Microsoft.Win32;
using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreboardStateSave
{
	/// <summary>
	/// A saved game state: named text values, one or more per component registered with the
	/// saver. A new state holds the components' current values, so what a stored state lacks
	/// keeps its value when the state is loaded. OptionStorageRegistry keeps it in a key of its
	/// own.
	/// </summary>
	class ScoreboardStateMain : IOptionStorageKey
	{
		Dictionary<string, string> m_oValues = new Dictionary<string, string>();

		public ScoreboardStateMain(ScoreboardStateSaver TheScoreboardStateSaver)
		{
			TheScoreboardStateSaver.WriteState(this);
		}

		/// <summary>
		/// Every value by name, e.g. to send the state to a networked scoreboard.
		/// </summary>
		internal Dictionary<string, string> Values
		{
			get { return m_oValues; }
		}

		internal string this[string TheName]
		{
			get
			{
				string sValue;
				m_oValues.TryGetValue(TheName, out sValue);
				return sValue;
			}
			set { m_oValues[TheName] = value; }
		}

		/// <summary>
		/// Takes every value stored in TheKey; values it does not hold stay as they are.
		/// </summary>
		public void LoadFromKey(RegistryKey TheKey)
		{
			foreach (string sName in TheKey.GetValueNames())
				m_oValues[sName] = TheKey.GetValue(sName).ToString();
		}

		/// <summary>
		/// Replaces the values stored in TheKey with this state's.
		/// </summary>
		public void SaveToKey(RegistryKey TheKey)
		{
			foreach (string sName in TheKey.GetValueNames())
				TheKey.DeleteValue(sName);
			foreach (KeyValuePair<string, string> oValue in m_oValues)
				TheKey.SetValue(oValue.Key, oValue.Value);
		}
	}
}
