using Microsoft.Win32;

namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// Keeps option structures in the registry, each under a key path below a parent key (for
	/// the program, HKEY_CURRENT_USER).
	/// </summary>
	internal class OptionStorageRegistry
	{
		/// <summary>
		/// Loads and saves option structures (or other IOptionStorageKey data) under one key.
		/// </summary>
		public class ParentKeyKeyPath
		{
			private readonly RegistryKey m_oParentKey;
			private readonly string m_sKeyPath;

			public ParentKeyKeyPath(RegistryKey TheParentKey, string TheKeyPath)
			{
				m_oParentKey = TheParentKey;
				m_sKeyPath = TheKeyPath;
			}

			/// <summary>
			/// Options not found under the key (or no key at all) keep their values.
			/// </summary>
			public void LoadOptions(IOptionStorageKey TheOptions)
			{
				using (RegistryKey TheKey = m_oParentKey.OpenSubKey(m_sKeyPath, false))
				{
					if (TheKey is object)
					{
						TheOptions.LoadFromKey(TheKey);
					}
				}
			}

			public void SaveOptions(IOptionStorageKey TheOptions)
			{
				using (RegistryKey TheKey = m_oParentKey.CreateSubKey(m_sKeyPath))
				{
					TheOptions.SaveToKey(TheKey);
				}
			}
		}

		/// <summary>
		/// One option structure bound to its key.
		/// </summary>
		public class ParentKeyKeyPathOptions : ParentKeyKeyPath
		{
			private readonly IBaseOptionStructure m_oOptions;

			public ParentKeyKeyPathOptions(RegistryKey TheParentKey, string TheKeyPath, IBaseOptionStructure TheOptions) : base(TheParentKey, TheKeyPath)
			{
				m_oOptions = TheOptions;
			}

			public IBaseOptionStructure Options
			{
				get { return m_oOptions; }
			}

			public void Load()
			{
				LoadOptions(m_oOptions);
			}

			public void Save()
			{
				SaveOptions(m_oOptions);
			}
		}
	}
}
