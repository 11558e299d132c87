using Microsoft.Win32;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// Something that OptionStorageRegistry keeps in a registry key of its own: every option
	/// structure, and any other data stored the same way (the scoreboard's saved state).
	/// </summary>
	internal interface IOptionStorageKey
	{
		/// <summary>
		/// Reads from the values and sub-keys of TheKey; what TheKey lacks keeps its value.
		/// </summary>
		void LoadFromKey(RegistryKey TheKey);

		/// <summary>
		/// Writes into the values and sub-keys of TheKey.
		/// </summary>
		void SaveToKey(RegistryKey TheKey);
	}
}
