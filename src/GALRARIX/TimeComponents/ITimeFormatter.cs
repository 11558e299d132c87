using System;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// Turns a clock's time into the text shown for it.
	/// </summary>
	internal interface ITimeFormatter
	{
		string FormatTime(TimeSpan TheTime);
	}
}
