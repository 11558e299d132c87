using System;
using System.Diagnostics;

namespace GALRARIX.Timing
{
	/// <summary>
	/// Keeps a time that, while running, moves with the system's clock, up or down from the time
	/// it was started or last set at. It is read on demand, so no tick is ever lost; it has no
	/// limits (the clock that uses it stops it at its count-to time).
	/// </summary>
	internal class TimeKeeper
	{
		public enum CountDirectionEnum
		{
			Down,
			Up
		}

		private TimeSpan m_oStartTime;
		private Stopwatch m_oStopwatch = new Stopwatch();
		private CountDirectionEnum m_lCountDirection;

		public CountDirectionEnum CountDirection
		{
			get { return m_lCountDirection; }
			set
			{
				// The time reached so far becomes the new starting point, so a change of direction
				// does not make the time jump.
				TimeSpan TheCurrentTime = CurrentTime;
				m_lCountDirection = value;
				CurrentTime = TheCurrentTime;
			}
		}

		public bool Running
		{
			get { return m_oStopwatch.IsRunning; }
		}

		public TimeSpan CurrentTime
		{
			get
			{
				if (m_lCountDirection == CountDirectionEnum.Up)
				{
					return m_oStartTime + m_oStopwatch.Elapsed;
				}

				return m_oStartTime - m_oStopwatch.Elapsed;
			}
			set
			{
				m_oStartTime = value;
				if (m_oStopwatch.IsRunning)
				{
					m_oStopwatch.Restart();
				}
				else
				{
					m_oStopwatch.Reset();
				}
			}
		}

		public void Start()
		{
			m_oStopwatch.Start();
		}

		/// <summary>
		/// Stops the time where it is.
		/// </summary>
		public void Stop()
		{
			TimeSpan TheCurrentTime = CurrentTime;
			m_oStopwatch.Stop();
			CurrentTime = TheCurrentTime;
		}
	}
}
