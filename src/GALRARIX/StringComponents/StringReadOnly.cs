using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
	/// <summary>
	/// A read-only text source, as screens and the API receive it.
	/// </summary>
	internal class StringReadOnly : ReadOnlyGeneric<string>
	{
		public StringReadOnly()
		{
		}

		public StringReadOnly(ISourceGeneric<string> TheSource) : base(TheSource)
		{
		}
	}
}
