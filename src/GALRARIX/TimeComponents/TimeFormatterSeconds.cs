using System;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// Shows a time as whole seconds (the shot clock: "30", "9"), padded with spaces to
	/// TheSecondsDigits; below TheShowDecimalsBelowTime, with TheDecimalDigits decimals ("4.7").
	/// </summary>
	internal class TimeFormatterSeconds : ITimeFormatter
	{
		private long m_lSecondsDigits;
		private TimeSpan m_oShowDecimalsBelowTime;
		private long m_lDecimalDigits;

		public TimeFormatterSeconds(long TheSecondsDigits, TimeSpan TheShowDecimalsBelowTime, long TheDecimalDigits)
		{
			m_lSecondsDigits = TheSecondsDigits;
			m_oShowDecimalsBelowTime = TheShowDecimalsBelowTime;
			m_lDecimalDigits = TheDecimalDigits;
		}

		public string FormatTime(TimeSpan TheTime)
		{
			if (TheTime < TimeSpan.Zero)
			{
				TheTime = TimeSpan.Zero;
			}

			long DecimalDigits = TheTime < m_oShowDecimalsBelowTime ? m_lDecimalDigits : 0L;
			return SecondsWithDecimals(TheTime, m_lSecondsDigits, DecimalDigits);
		}

		/// <summary>
		/// Whole seconds padded to TheSecondsDigits, then TheDecimalDigits cut-off decimals.
		/// </summary>
		internal static string SecondsWithDecimals(TimeSpan TheTime, long TheSecondsDigits, long TheDecimalDigits)
		{
			long Seconds = TheTime.Ticks / TimeSpan.TicksPerSecond;
			string Text = Seconds.ToString().PadLeft((int)TheSecondsDigits);
			if (TheDecimalDigits <= 0L)
			{
				return Text;
			}

			long Scale = (long)Math.Pow(10.0, TheDecimalDigits);
			long Fraction = (TheTime.Ticks % TimeSpan.TicksPerSecond) * Scale / TimeSpan.TicksPerSecond;
			return Text + "." + Fraction.ToString().PadLeft((int)TheDecimalDigits, '0');
		}
	}
}
