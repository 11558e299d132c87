using System;
using GALRARIX.StringComponents;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// The time of day as the main clock shows it (" 9:05", "12:30", 12-hour), read from the
	/// computer's clock on every tick.
	/// </summary>
	internal class TimeOfDay : StringValue
	{
		public TimeOfDay()
		{
			Tick();
		}

		public void Tick()
		{
			Value = DateTime.Now.ToString("h:mm").PadLeft(5);
		}
	}
}
