/*
 * Wraps another clock source and passes through its events and read-only state, so a holder of
 * this object can watch the clock but has no member that changes it.
 */
using System;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// A read-only view of a clock, as screens and the API receive it.
	/// </summary>
	internal class ClockReadOnly : IClockSource
	{
		private IClockSource m_oClock;

		public ClockReadOnly(IClockSource TheClock)
		{
			m_oClock = TheClock;
		}

		/// <summary>
		/// Handlers go straight onto the wrapped clock, and removing one through this view removes
		/// it from that clock.
		/// </summary>
		public event IClockSource.CountToTimeReachedEventHandler CountToTimeReached
		{
			add { m_oClock.CountToTimeReached += value; }
			remove { m_oClock.CountToTimeReached -= value; }
		}

		public event IClockSource.RunningChangedEventHandler RunningChanged
		{
			add { m_oClock.RunningChanged += value; }
			remove { m_oClock.RunningChanged -= value; }
		}

		public event Clock.TimeTickedEventHandler TimeTicked
		{
			add { m_oClock.TimeTicked += value; }
			remove { m_oClock.TimeTicked -= value; }
		}

		public bool Running
		{
			get { return m_oClock.Running; }
		}

		public bool IsEmpty
		{
			get { return m_oClock.IsEmpty; }
		}

		public TimeSpan LastTickTime
		{
			get { return m_oClock.LastTickTime; }
		}
	}
}
