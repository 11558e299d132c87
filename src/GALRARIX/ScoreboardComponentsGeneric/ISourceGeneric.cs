namespace GALRARIX.ScoreboardComponentsGeneric
{
	/// <summary>
	/// A piece of game state that can be read and that says when it changes.
	/// </summary>
	internal interface ISourceGeneric<T>
	{
		delegate void DataChangedEventHandler(ISourceGeneric<T> sender, T NewData);

		event DataChangedEventHandler DataChanged;

		T Data { get; }
	}
}
