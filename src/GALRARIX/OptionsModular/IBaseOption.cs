using System.Collections.Generic;
using Microsoft.Win32;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A node of an option tree: a single value, a structure of options or a list of options.
	/// Every node can copy, compare, load and save itself; a structure or list reaches its nodes
	/// through Children.
	/// </summary>
	internal interface IBaseOption
	{
		/// <summary>
		/// The structure or list that holds this node; set when the holder lists its children.
		/// </summary>
		IBaseOption Parent { get; set; }

		/// <summary>
		/// The nodes held directly by this one, with the names they are stored under.
		/// </summary>
		IEnumerable<KeyValuePair<string, IBaseOption>> Children { get; }

		void CopyFrom(IBaseOption Source);

		bool IsEqual(IBaseOption Other);

		/// <summary>
		/// Reads the node stored under TheName in TheParentKey. What is missing keeps its value.
		/// </summary>
		void LoadFromRegistry(RegistryKey TheParentKey, string TheName);

		void SaveToRegistry(RegistryKey TheParentKey, string TheName);
	}
}
