using System;
using GALRARIX.Timing;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// Lines one clock's time up with another's so that, both running, their shown digits change
	/// at the same moment (penalty times with the period time).
	/// </summary>
	internal static class TimeSynchronizer
	{
		/// <summary>
		/// Moves TheTarget's time by less than half an interval so that it passes an interval
		/// boundary together with TheSource. Nothing is done when either is empty.
		/// </summary>
		public static void SynchronizeClockDetails(ClockDetails TheSource, ClockDetails TheTarget, SynchronizeOptions TheOptions)
		{
			if (TheSource.IsEmpty || TheTarget.IsEmpty)
			{
				return;
			}

			long Interval = TheOptions.Interval.Ticks;
			long TimeToNextChange = TimeToNextChangeTicks(TheSource, Interval);
			long TargetFraction = TheTarget.CountDirection == TimeKeeper.CountDirectionEnum.Down ? TimeToNextChange : Interval - TimeToNextChange;
			TargetFraction = TargetFraction % Interval;

			long TargetTicks = TheTarget.CurrentTime.Ticks;
			long Candidate = (TargetTicks - TargetTicks % Interval) + TargetFraction;
			long Best = Candidate;
			foreach (long Other in new[] { Candidate - Interval, Candidate + Interval })
			{
				if (Other >= 0L && Math.Abs(Other - TargetTicks) < Math.Abs(Best - TargetTicks))
				{
					Best = Other;
				}
			}

			TheTarget.CurrentTime = new TimeSpan(Best);
		}

		/// <summary>
		/// How long until the clock's shown digits change: down to the next boundary when counting
		/// down, up to it when counting up.
		/// </summary>
		private static long TimeToNextChangeTicks(ClockDetails TheClock, long Interval)
		{
			long Fraction = TheClock.CurrentTime.Ticks % Interval;
			if (TheClock.CountDirection == TimeKeeper.CountDirectionEnum.Down)
			{
				return Fraction;
			}

			return Interval - Fraction;
		}

		/// <summary>
		/// The state of a clock that synchronizing reads and writes.
		/// </summary>
		public class ClockDetails
		{
			public ClockDetails()
			{
			}

			public ClockDetails(Clock TheClock)
			{
				CountDirection = TheClock.CountDirection;
				CurrentTime = TheClock.CurrentTime;
				IsEmpty = TheClock.IsEmpty;
			}

			public TimeKeeper.CountDirectionEnum CountDirection { get; set; }

			public TimeSpan CurrentTime { get; set; }

			public bool IsEmpty { get; set; }
		}

		public class SynchronizeOptions
		{
			private TimeSpan m_oInterval;

			private SynchronizeOptions(TimeSpan TheInterval)
			{
				m_oInterval = TheInterval;
			}

			/// <summary>
			/// The length of one step of the shown digits.
			/// </summary>
			public TimeSpan Interval
			{
				get { return m_oInterval; }
			}

			public static SynchronizeOptions CreateForOneSecond()
			{
				return new SynchronizeOptions(TimeSpan.FromSeconds(1.0));
			}
		}
	}
}
