namespace GALRARIX.StringComponents
{
	/// <summary>
	/// A text source that shows whichever source it is pointed at, so a watcher hooked on it
	/// keeps working when the source is swapped (the main clock between period time, timeout and
	/// time of day).
	/// </summary>
	internal class StringPassthrough : StringReadOnly
	{
		public StringReadOnly Source
		{
			get { return (StringReadOnly)GetSource(); }
			set { SetSource(value); }
		}
	}
}
