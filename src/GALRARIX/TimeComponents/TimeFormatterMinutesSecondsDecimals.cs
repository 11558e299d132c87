using System;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// Shows a time as minutes and seconds ("12:34", " 1:00"), the minutes padded with spaces to
	/// TheMinuteDigits so the digits keep their places. With decimals, a time under one minute is
	/// shown as seconds and tenths instead ("59.9", " 9.5"). Nothing is rounded up: the text
	/// changes when the time passes the value shown.
	/// </summary>
	internal class TimeFormatterMinutesSecondsDecimals : ITimeFormatter
	{
		private long m_lMinuteDigits;
		private long m_lDecimalDigits;

		public TimeFormatterMinutesSecondsDecimals(long TheMinuteDigits, long TheDecimalDigits)
		{
			m_lMinuteDigits = TheMinuteDigits;
			m_lDecimalDigits = TheDecimalDigits;
		}

		public string FormatTime(TimeSpan TheTime)
		{
			if (TheTime < TimeSpan.Zero)
			{
				TheTime = TimeSpan.Zero;
			}

			if (m_lDecimalDigits > 0L && TheTime < TimeSpan.FromMinutes(1.0))
			{
				return TimeFormatterSeconds.SecondsWithDecimals(TheTime, 2, m_lDecimalDigits);
			}

			long Minutes = (long)Math.Floor(TheTime.TotalMinutes);
			return Minutes.ToString().PadLeft((int)m_lMinuteDigits) + ":" + TheTime.Seconds.ToString("00");
		}
	}
}
