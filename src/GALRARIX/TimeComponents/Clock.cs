using System;
using GALRARIX.Timing;

namespace GALRARIX.TimeComponents
{
	/// <summary>
	/// A game clock (period, timeout, shot clock, penalty). It counts up to CountUpToTime or down
	/// to zero while running, moves only when ticked (the program's clock timer calls Tick), and
	/// stops at its count-to time, raising CountToTimeReached once. A clock can be empty (cleared:
	/// it shows nothing). The owner sets its time and running state directly; other parts of the
	/// program use the external controller, whose requests the owner may cancel or alter in the
	/// External* events.
	/// </summary>
	internal class Clock : IClockSource
	{
		public delegate void CanChangeRunningChangedEventHandler(Clock source, bool NewCanChangeRunning);
		public delegate void CountToTimeReachedEventHandler(Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning);
		public delegate void ExternalChangeTimeEventHandler(Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel);
		public delegate void ExternalClearTimeEventHandler(Clock sender, ref bool Cancel);
		public delegate void ExternalSetTimeEventHandler(Clock sender, ref TimeSpan NewTime, ref bool Cancel);
		public delegate void ExternalToggleRunningEventHandler(Clock sender, ref bool Cancel);
		public delegate void RunningChangedEventHandler(Clock source, bool NewRunning);
		public delegate void TimeChangedEventHandler(Clock source, TimeSpan NewTime);
		public delegate void TimeTickedEventHandler(IClockSource sender, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool TheRunning);

		public event CanChangeRunningChangedEventHandler CanChangeRunningChanged;

		/// <summary>
		/// Raised when the time reaches the count-to time, by running (WasRunning true) or by
		/// being set there.
		/// </summary>
		public event CountToTimeReachedEventHandler CountToTimeReached;
		public event ExternalChangeTimeEventHandler ExternalChangeTime;
		public event ExternalClearTimeEventHandler ExternalClearTime;
		public event ExternalSetTimeEventHandler ExternalSetTime;

		/// <summary>
		/// Raised for an external start or stop request, before the running state changes.
		/// </summary>
		public event ExternalToggleRunningEventHandler ExternalToggleRunning;
		public event RunningChangedEventHandler RunningChanged;

		/// <summary>
		/// Raised when the time is set or cleared, not when it moves by running.
		/// </summary>
		public event TimeChangedEventHandler TimeChanged;

		/// <summary>
		/// Raised whenever the time shown changes: by running, setting or clearing.
		/// </summary>
		public event TimeTickedEventHandler TimeTicked;

		private IClockSource.RunningChangedEventHandler m_oSourceRunningChanged;
		private IClockSource.CountToTimeReachedEventHandler m_oSourceCountToTimeReached;

		event IClockSource.RunningChangedEventHandler IClockSource.RunningChanged
		{
			add { m_oSourceRunningChanged += value; }
			remove { m_oSourceRunningChanged -= value; }
		}

		event IClockSource.CountToTimeReachedEventHandler IClockSource.CountToTimeReached
		{
			add { m_oSourceCountToTimeReached += value; }
			remove { m_oSourceCountToTimeReached -= value; }
		}

		private TimeKeeper m_oTimeKeeper = new TimeKeeper();
		private TimeSpan m_oCountUpToTime;
		private TimeSpan m_oLastTickTime;
		private bool m_IsEmpty;
		private bool m_CanChangeRunning;
		private ClockReadOnly m_oReadOnly;
		private ExternalController m_oExternalController;

		public Clock()
		{
			m_CanChangeRunning = ComputeCanChangeRunning();
		}

		public TimeKeeper.CountDirectionEnum CountDirection
		{
			get { return m_oTimeKeeper.CountDirection; }
			set
			{
				m_oTimeKeeper.CountDirection = value;
				UpdateCanChangeRunning();
			}
		}

		/// <summary>
		/// Where a clock counting up stops. A clock counting down stops at zero.
		/// </summary>
		public TimeSpan CountUpToTime
		{
			get { return m_oCountUpToTime; }
			set
			{
				m_oCountUpToTime = value;
				UpdateCanChangeRunning();
			}
		}

		private TimeSpan CountToTime
		{
			get
			{
				if (CountDirection == TimeKeeper.CountDirectionEnum.Up)
				{
					return m_oCountUpToTime;
				}

				return TimeSpan.Zero;
			}
		}

		private bool IsAtOrPastCountToTime(TimeSpan TheTime)
		{
			if (CountDirection == TimeKeeper.CountDirectionEnum.Up)
			{
				return TheTime >= m_oCountUpToTime;
			}

			return TheTime <= TimeSpan.Zero;
		}

		/// <summary>
		/// The time now; while running it is read from the time keeper and may be ahead of the
		/// last tick.
		/// </summary>
		public TimeSpan CurrentTime
		{
			get
			{
				TimeSpan TheTime = m_oTimeKeeper.CurrentTime;
				if (Running && IsAtOrPastCountToTime(TheTime))
				{
					return CountToTime;
				}

				return TheTime;
			}
			set { SetTime(value); }
		}

		/// <summary>
		/// The time as of the last tick, set or stop: the time that is shown.
		/// </summary>
		public TimeSpan LastTickTime
		{
			get { return m_oLastTickTime; }
		}

		public bool IsEmpty
		{
			get { return m_IsEmpty; }
		}

		/// <summary>
		/// A stopped clock can start only when it has a time short of its count-to time.
		/// </summary>
		public bool Running
		{
			get { return m_oTimeKeeper.Running; }
			set
			{
				if (value == Running)
				{
					return;
				}

				bool Reached = false;
				if (value)
				{
					if (!CanStart())
					{
						return;
					}

					m_oTimeKeeper.Start();
				}
				else
				{
					// Stopping takes the time reached so far, as a last tick would.
					m_oTimeKeeper.Stop();
					TimeSpan TheTime = m_oTimeKeeper.CurrentTime;
					Reached = IsAtOrPastCountToTime(TheTime);
					if (Reached)
					{
						TheTime = CountToTime;
						m_oTimeKeeper.CurrentTime = TheTime;
					}

					if (TheTime != m_oLastTickTime)
					{
						m_oLastTickTime = TheTime;
						TimeTicked?.Invoke(this, TheTime, CountDirection, false);
					}
				}

				RaiseRunningChanged(value);
				UpdateCanChangeRunning();
				if (Reached)
				{
					RaiseCountToTimeReached(m_oLastTickTime, true);
				}
			}
		}

		public bool CanChangeRunning
		{
			get { return m_CanChangeRunning; }
		}

		private bool CanStart()
		{
			return !m_IsEmpty && !IsAtOrPastCountToTime(m_oTimeKeeper.CurrentTime);
		}

		private bool ComputeCanChangeRunning()
		{
			return Running || CanStart();
		}

		private void UpdateCanChangeRunning()
		{
			bool NewCanChangeRunning = ComputeCanChangeRunning();
			if (NewCanChangeRunning == m_CanChangeRunning)
			{
				return;
			}

			m_CanChangeRunning = NewCanChangeRunning;
			CanChangeRunningChanged?.Invoke(this, NewCanChangeRunning);
		}

		private void RaiseRunningChanged(bool NewRunning)
		{
			RunningChanged?.Invoke(this, NewRunning);
			m_oSourceRunningChanged?.Invoke(this, NewRunning);
		}

		private void RaiseCountToTimeReached(TimeSpan NewTime, bool WasRunning)
		{
			CountToTimeReached?.Invoke(this, NewTime, CountDirection, WasRunning);
			m_oSourceCountToTimeReached?.Invoke(this, NewTime, CountDirection, WasRunning);
		}

		/// <summary>
		/// Moves the shown time to the time keeper's time. A running clock that has reached its
		/// count-to time stops there.
		/// </summary>
		public void Tick()
		{
			if (!Running)
			{
				return;
			}

			TimeSpan TheTime = m_oTimeKeeper.CurrentTime;
			bool Reached = IsAtOrPastCountToTime(TheTime);
			if (Reached)
			{
				TheTime = CountToTime;
				m_oTimeKeeper.Stop();
				m_oTimeKeeper.CurrentTime = TheTime;
			}

			if (TheTime != m_oLastTickTime)
			{
				m_oLastTickTime = TheTime;
				TimeTicked?.Invoke(this, TheTime, CountDirection, Running);
			}

			if (Reached)
			{
				RaiseRunningChanged(false);
				UpdateCanChangeRunning();
				RaiseCountToTimeReached(TheTime, true);
			}
		}

		/// <summary>
		/// Sets the time; a running clock goes on running from it, unless it is at its count-to
		/// time, where the clock stops and CountToTimeReached is raised.
		/// </summary>
		private void SetTime(TimeSpan NewTime)
		{
			bool WasRunning = Running;
			bool Changed = m_IsEmpty || NewTime != m_oLastTickTime;
			m_IsEmpty = false;
			m_oTimeKeeper.CurrentTime = NewTime;
			m_oLastTickTime = NewTime;
			bool Reached = IsAtOrPastCountToTime(NewTime);
			if (Reached && WasRunning)
			{
				m_oTimeKeeper.Stop();
			}

			if (Changed)
			{
				TimeChanged?.Invoke(this, NewTime);
				TimeTicked?.Invoke(this, NewTime, CountDirection, Running);
			}

			if (Reached && WasRunning)
			{
				RaiseRunningChanged(false);
			}

			UpdateCanChangeRunning();
			if (Reached && (Changed || WasRunning))
			{
				RaiseCountToTimeReached(NewTime, WasRunning);
			}
		}

		/// <summary>
		/// Stops the clock and empties it.
		/// </summary>
		private void ClearTime()
		{
			Running = false;
			if (m_IsEmpty)
			{
				return;
			}

			m_IsEmpty = true;
			m_oTimeKeeper.CurrentTime = TimeSpan.Zero;
			m_oLastTickTime = TimeSpan.Zero;
			TimeChanged?.Invoke(this, TimeSpan.Zero);
			TimeTicked?.Invoke(this, TimeSpan.Zero, CountDirection, false);
			UpdateCanChangeRunning();
		}

		public ClockReadOnly AsReadOnly()
		{
			if (m_oReadOnly == null)
			{
				m_oReadOnly = new ClockReadOnly(this);
			}

			return m_oReadOnly;
		}

		public ExternalController GetExternalController()
		{
			if (m_oExternalController == null)
			{
				m_oExternalController = new ExternalController(this);
			}

			return m_oExternalController;
		}

		/// <summary>
		/// Sets, changes, clears, starts and stops the clock on behalf of another part of the
		/// program (screens, web remote, API), each unless the owner cancels.
		/// </summary>
		public class ExternalController
		{
			private Clock m_oClock;

			internal ExternalController(Clock TheClock)
			{
				m_oClock = TheClock;
			}

			public TimeSpan CurrentTime
			{
				get { return m_oClock.CurrentTime; }
			}

			public TimeSpan LastTickTime
			{
				get { return m_oClock.LastTickTime; }
			}

			public bool IsEmpty
			{
				get { return m_oClock.IsEmpty; }
			}

			public void SetTime(TimeSpan NewTime)
			{
				bool Cancel = false;
				m_oClock.ExternalSetTime?.Invoke(m_oClock, ref NewTime, ref Cancel);
				if (!Cancel)
				{
					m_oClock.SetTime(NewTime);
				}
			}

			/// <summary>
			/// Adds TheChangeAmount (negative to take time away), never going below zero; an empty
			/// clock counts from zero.
			/// </summary>
			public void ChangeTime(TimeSpan TheChangeAmount)
			{
				bool Cancel = false;
				m_oClock.ExternalChangeTime?.Invoke(m_oClock, ref TheChangeAmount, ref Cancel);
				if (Cancel)
				{
					return;
				}

				TimeSpan NewTime = m_oClock.CurrentTime + TheChangeAmount;
				if (NewTime < TimeSpan.Zero)
				{
					NewTime = TimeSpan.Zero;
				}

				m_oClock.SetTime(NewTime);
			}

			public void ClearTime()
			{
				bool Cancel = false;
				m_oClock.ExternalClearTime?.Invoke(m_oClock, ref Cancel);
				if (!Cancel)
				{
					m_oClock.ClearTime();
				}
			}

			public void StartRunning()
			{
				if (!m_oClock.Running)
				{
					ToggleRunning();
				}
			}

			public void StopRunning()
			{
				if (m_oClock.Running)
				{
					ToggleRunning();
				}
			}

			private void ToggleRunning()
			{
				bool Cancel = false;
				m_oClock.ExternalToggleRunning?.Invoke(m_oClock, ref Cancel);
				if (!Cancel)
				{
					m_oClock.Running = !m_oClock.Running;
				}
			}
		}
	}
}
