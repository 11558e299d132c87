namespace GALRARIX.NumberComponents
{
	/// <summary>
	/// Shows the regular periods as numbers and any period past them as the overtime indicator
	/// (a character the LED digits can draw, such as "o" or "-").
	/// </summary>
	internal class NumberFormatterPeriodWithOvertime : INumberFormatter
	{
		private long m_lRegularPeriods;
		private string m_sOvertimeIndicator;

		public NumberFormatterPeriodWithOvertime(long TheRegularPeriods, string TheOvertimeIndicator)
		{
			m_lRegularPeriods = TheRegularPeriods;
			m_sOvertimeIndicator = TheOvertimeIndicator ?? "";
		}

		public string FormatNumber(long TheValue)
		{
			if (TheValue > m_lRegularPeriods)
			{
				return m_sOvertimeIndicator;
			}

			return TheValue.ToString();
		}
	}
}
