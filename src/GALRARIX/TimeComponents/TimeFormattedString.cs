using GALRARIX.StringComponents;
using GALRARIX.Timing;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// The text of a clock, kept up to date as the clock ticks, is set or cleared: empty for an
	/// empty clock (or while there is no formatter), otherwise the formatter's text of the time
	/// shown.
	/// </summary>
	internal class TimeFormattedString : StringValue
	{
		private IClockSource m_oSource;
		private ITimeFormatter m_oFormatter;

		public TimeFormattedString(IClockSource TheSource, ITimeFormatter TheFormatter)
		{
			m_oSource = TheSource;
			m_oFormatter = TheFormatter;
			m_oSource.TimeTicked += m_oSource_TimeTicked;
			Refresh();
		}

		public ITimeFormatter Formatter
		{
			get { return m_oFormatter; }
			set
			{
				m_oFormatter = value;
				Refresh();
			}
		}

		private void m_oSource_TimeTicked(IClockSource sender, System.TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning)
		{
			Refresh();
		}

		private void Refresh()
		{
			if (m_oSource.IsEmpty || m_oFormatter == null)
			{
				Value = "";
			}
			else
			{
				Value = m_oFormatter.FormatTime(m_oSource.LastTickTime);
			}
		}
	}
}
