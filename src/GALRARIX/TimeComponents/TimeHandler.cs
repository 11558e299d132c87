using System;
using GALRARIX.LED;
using GALRARIX.StringComponents;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// Binds LED time controls to a clock: the controls show the formatted source, and while one
	/// has the focus the operator edits the time through the controller (none for a clock that
	/// only shows). Typed digits shift in from the right and are read in the time mode (minutes
	/// and seconds, or seconds and tenths); Up and Down add or take away one change unit; the
	/// clear key empties the clock.
	/// </summary>
	internal class TimeHandler : LEDHandler<Clock.ExternalController>
	{
		public enum TimeModeEnum
		{
			MinutesSeconds,
			SecondsDecimals
		}

		public enum TimeChangeUnitEnum
		{
			Minutes,
			Seconds
		}

		public enum TimeChangeEntryModeEnum
		{
			MultiDigit
		}

		private const int MAX_ENTRY_LENGTH = 4;

		private TimeModeEnum m_lTimeMode;
		private TimeChangeUnitEnum m_lTimeChangeUnit;
		private TimeChangeEntryModeEnum m_lTimeChangeEntryMode;

		public TimeHandler(TimeModeEnum TheTimeMode, TimeChangeUnitEnum TheTimeChangeUnit, TimeChangeEntryModeEnum TheTimeChangeEntryMode) : base(MAX_ENTRY_LENGTH)
		{
			m_lTimeMode = TheTimeMode;
			m_lTimeChangeUnit = TheTimeChangeUnit;
			m_lTimeChangeEntryMode = TheTimeChangeEntryMode;
		}

		public void AddLEDTime(ref LEDTime TheLED)
		{
			AddLED(TheLED);
		}

		protected override void ClearValue()
		{
			Controller.ClearTime();
		}

		protected override bool ChangeValue(bool TheUp)
		{
			TimeSpan Unit = m_lTimeChangeUnit == TimeChangeUnitEnum.Minutes ? TimeSpan.FromMinutes(1.0) : TimeSpan.FromSeconds(1.0);
			Controller.ChangeTime(TheUp ? Unit : Unit.Negate());
			return true;
		}

		protected override void SetValue(string TheEntry)
		{
			// An entry with a seconds part above 59 ("0075") is no time: the clock keeps its time.
			if (m_lTimeMode == TimeModeEnum.MinutesSeconds && long.Parse(TheEntry) % 100L > 59L)
			{
				return;
			}

			Controller.SetTime(EntryToTime(TheEntry));
		}

		/// <summary>
		/// "1234" is 12:34 in minutes-and-seconds mode and 123.4 seconds in seconds-and-tenths mode.
		/// </summary>
		private TimeSpan EntryToTime(string TheEntry)
		{
			long Number = long.Parse(TheEntry);
			if (m_lTimeMode == TimeModeEnum.SecondsDecimals)
			{
				return TimeSpan.FromSeconds(Number / 10L) + TimeSpan.FromMilliseconds((Number % 10L) * 100L);
			}

			return TimeSpan.FromMinutes(Number / 100L) + TimeSpan.FromSeconds(Number % 100L);
		}
	}
}
