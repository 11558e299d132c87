using Microsoft.Win32;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A tree of options that is stored in a registry key of its own (see OptionStorageRegistry).
	/// </summary>
	internal interface IBaseOptionStructure : IBaseOption
	{
		void Copy(IBaseOptionStructure Source);

		/// <summary>
		/// Reads every option of the tree from the values and sub-keys of TheKey.
		/// </summary>
		void LoadFromKey(RegistryKey TheKey);

		/// <summary>
		/// Writes every option of the tree into the values and sub-keys of TheKey.
		/// </summary>
		void SaveToKey(RegistryKey TheKey);
	}
}
