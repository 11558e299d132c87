namespace GALRARIX.NumberComponents
{
	/// <summary>
	/// A number of game state that can be read and that says when it changes. An empty number
	/// shows nothing; its Value then reads 0.
	/// </summary>
	internal interface INumberSource
	{
		delegate void ValueChangedEventHandler(INumberSource sender, NumberContainer.ValueChangedEventArgs e);

		event ValueChangedEventHandler ValueChanged;

		bool IsEmpty { get; }

		long Value { get; }
	}
}
