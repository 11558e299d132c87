namespace GALRARIX.ScoreboardComponentsGeneric
{
	/// <summary>
	/// A single enumeration value of game state, such as the main clock source or timeout type.
	/// </summary>
	internal class EnumValueGeneric<T> : SingleValueGeneric<T>
	{
		public EnumValueGeneric()
		{
		}

		public EnumValueGeneric(T TheValue) : base(TheValue)
		{
		}
	}
}
