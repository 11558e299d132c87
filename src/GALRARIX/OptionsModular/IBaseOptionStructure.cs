namespace GALRARIX.OptionsModular
{
	/// <summary>
	/// A tree of options that can be copied, compared, loaded and saved, and is stored in a
	/// registry key of its own (see OptionStorageRegistry). BaseOptionStructure implements it for
	/// any class that declares its options as public properties.
	/// </summary>
	internal interface IBaseOptionStructure : IBaseOption, IOptionStorageKey
	{
		void Copy(IBaseOptionStructure Source);
	}
}
