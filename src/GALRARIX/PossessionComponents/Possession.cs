using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.PossessionComponents
{
	/// <summary>
	/// Which team an indicator points at (the goal indicator), or none.
	/// </summary>
	internal class Possession : SingleValueGeneric<Possession.PossessionEnum>
	{
		public enum PossessionEnum
		{
			None,
			Team1,
			Team2
		}

		public Possession() : base(PossessionEnum.None)
		{
		}

		public new PossessionReadOnly AsReadOnly()
		{
			return (PossessionReadOnly)base.AsReadOnly();
		}

		protected override ReadOnlyGeneric<PossessionEnum> CreateReadOnly()
		{
			return new PossessionReadOnly(this);
		}
	}
}
