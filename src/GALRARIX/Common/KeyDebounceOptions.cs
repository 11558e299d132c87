using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
	/// <summary>
	/// How a KeyDebounce treats a key held down: with IgnoreKeyRepeats (the default) the
	/// repeats of a held key are ignored; without it every key-down counts.
	/// </summary>
	class KeyDebounceOptions : BaseOptionStructure
	{
		private readonly BooleanOption m_oIgnoreKeyRepeats = new BooleanOption(true);

		public BooleanOption IgnoreKeyRepeats
		{
			get { return m_oIgnoreKeyRepeats; }
		}
	}
}
