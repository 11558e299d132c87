using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
	/// <summary>
	/// A text value of game state (team names, created-by line, formatted values). It starts
	/// empty, never null.
	/// </summary>
	internal class StringValue : SingleValueGeneric<string>
	{
		public StringValue() : base("")
		{
		}

		public new StringReadOnly AsReadOnly()
		{
			return (StringReadOnly)base.AsReadOnly();
		}

		protected override ReadOnlyGeneric<string> CreateReadOnly()
		{
			return new StringReadOnly(this);
		}
	}
}
