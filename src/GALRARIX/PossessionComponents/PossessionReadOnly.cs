using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.PossessionComponents
{
	/// <summary>
	/// A read-only possession source, as screens and the API receive it.
	/// </summary>
	internal class PossessionReadOnly : ReadOnlyGeneric<Possession.PossessionEnum>
	{
		public PossessionReadOnly(ISourceGeneric<Possession.PossessionEnum> TheSource) : base(TheSource)
		{
		}
	}
}
