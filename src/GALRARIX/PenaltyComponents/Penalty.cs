using System;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// One penalty of a penalty list: a player number and a penalty time, which is a clock counting
	/// down to zero. The list that owns it decides whether it may start; starts and stops made
	/// through its time controller are refused when they break the list's rules.
	/// </summary>
	internal class Penalty
	{
		private PenaltyList m_oPenaltyList;
		private Clock.ExternalController m_oPenaltyTimeController;
		private ClockReadOnly m_oPenaltyTimeReadOnly;
		private StringValue m_oPlayerNumber;
		private TimeFormattedString m_oPenaltyTimeFormatted;
		private SingleValueGeneric<bool> m_oCanStart;
		private SingleValueGeneric<bool> m_oCanStop;
		private ReadOnlyGeneric<bool> m_oCanStartReadOnly;
		private ReadOnlyGeneric<bool> m_oCanStopReadOnly;
		private ExternalController m_oExternalController;
		private Clock m_oClock;
		private bool m_Expired;

		private StringReadOnly _m_oPlayerNumberFormatted;

		private StringReadOnly m_oPlayerNumberFormatted
		{
			get { return _m_oPlayerNumberFormatted; }
			set
			{
				if (_m_oPlayerNumberFormatted != null)
				{
					_m_oPlayerNumberFormatted.DataChanged -= m_oPlayerNumberFormatted_DataChanged;
				}

				_m_oPlayerNumberFormatted = value;
				if (_m_oPlayerNumberFormatted != null)
				{
					_m_oPlayerNumberFormatted.DataChanged += m_oPlayerNumberFormatted_DataChanged;
				}
			}
		}

		private Clock _m_oPenaltyTime;

		private Clock m_oPenaltyTime
		{
			get { return _m_oPenaltyTime; }
			set
			{
				if (_m_oPenaltyTime != null)
				{
					_m_oPenaltyTime.ExternalToggleRunning -= m_oPenaltyTime_ExternalToggleRunning;
					_m_oPenaltyTime.CountToTimeReached -= m_oPenaltyTime_CountToTimeReached;
					_m_oPenaltyTime.RunningChanged -= m_oPenaltyTime_RunningChanged;
					_m_oPenaltyTime.TimeChanged -= m_oPenaltyTime_TimeChanged;
				}

				_m_oPenaltyTime = value;
				if (_m_oPenaltyTime != null)
				{
					_m_oPenaltyTime.ExternalToggleRunning += m_oPenaltyTime_ExternalToggleRunning;
					_m_oPenaltyTime.CountToTimeReached += m_oPenaltyTime_CountToTimeReached;
					_m_oPenaltyTime.RunningChanged += m_oPenaltyTime_RunningChanged;
					_m_oPenaltyTime.TimeChanged += m_oPenaltyTime_TimeChanged;
				}
			}
		}

		/// <summary>
		/// Only a penalty list creates penalties, from the values in TheData.
		/// </summary>
		internal Penalty(PenaltyList ThePenaltyList, PenaltyData TheData)
		{
			m_oPenaltyList = ThePenaltyList;
			m_oCanStart = new SingleValueGeneric<bool>();
			m_oCanStop = new SingleValueGeneric<bool>();
			m_oCanStartReadOnly = m_oCanStart.AsReadOnly();
			m_oCanStopReadOnly = m_oCanStop.AsReadOnly();

			var oClock = new Clock();
			oClock.CountDirection = TimeKeeper.CountDirectionEnum.Down;
			m_oPenaltyTimeController = oClock.GetExternalController();
			m_oPenaltyTimeReadOnly = oClock.AsReadOnly();
			// The time is set before the events are hooked, so creating the penalty raises none.
			if (TheData.PenaltyTimeEmpty)
			{
				m_oPenaltyTimeController.ClearTime();
			}
			else
			{
				oClock.CurrentTime = TheData.PenaltyTime;
			}

			m_oClock = oClock;
			m_oPenaltyTime = oClock;
			m_oPenaltyTimeFormatted = new TimeFormattedString(oClock, ThePenaltyList.PenaltyTimeFormatter);
			m_oPlayerNumber = new StringValue();
			m_oPlayerNumber.Value = TheData.PlayerNumber ?? "";
			m_oPlayerNumberFormatted = m_oPlayerNumber.AsReadOnly();
			m_oExternalController = new ExternalController(this);
		}

		/// <summary>
		/// The penalty time. Setting its time or running state directly bypasses the list's rules;
		/// the list itself and the time synchronisation of the program do so.
		/// </summary>
		public Clock PenaltyTime
		{
			get { return m_oClock; }
		}

		public Clock.ExternalController PenaltyTimeController
		{
			get { return m_oPenaltyTimeController; }
		}

		public StringReadOnly PenaltyTimeFormatted
		{
			get { return m_oPenaltyTimeFormatted.AsReadOnly(); }
		}

		/// <summary>
		/// The player number as shown; it is the number as entered.
		/// </summary>
		public StringReadOnly PlayerNumberFormatted
		{
			get { return m_oPlayerNumberFormatted; }
		}

		/// <summary>
		/// The player number's value, whose external requests a networked scoreboard redirects.
		/// </summary>
		internal StringValue PlayerNumberValue
		{
			get { return m_oPlayerNumber; }
		}

		internal string PlayerNumber
		{
			get { return m_oPlayerNumber.Value ?? ""; }
		}

		internal bool Running
		{
			get { return m_oClock.Running; }
		}

		/// <summary>
		/// A penalty can run only while its time is set and above zero.
		/// </summary>
		internal bool HasTime
		{
			get { return !m_oPenaltyTimeController.IsEmpty && m_oClock.CurrentTime > TimeSpan.Zero; }
		}

		/// <summary>
		/// Set when the time reached zero while running; the list removes the penalty on its next
		/// tick.
		/// </summary>
		internal bool Expired
		{
			get { return m_Expired; }
		}

		internal bool CanStart
		{
			get { return m_oCanStart.Value; }
		}

		internal bool CanStop
		{
			get { return m_oCanStop.Value; }
		}

		internal ExternalController GetExternalController()
		{
			return m_oExternalController;
		}

		/// <summary>
		/// Starts or stops the time for the list: the list is told first, so its listeners can
		/// align the time before the clock starts.
		/// </summary>
		internal void SetRunning(bool NewRunning)
		{
			if (m_oClock.Running == NewRunning)
			{
				return;
			}

			m_oPenaltyList.RaisePenaltyRunningChanging(this, NewRunning);
			m_oClock.Running = NewRunning;
		}

		internal void SetCanStartCanStop(bool NewCanStart, bool NewCanStop)
		{
			m_oCanStart.Value = NewCanStart;
			m_oCanStop.Value = NewCanStop;
		}

		internal void SetPenaltyTimeFormatter(ITimeFormatter TheFormatter)
		{
			m_oPenaltyTimeFormatted.Formatter = TheFormatter;
		}

		/// <summary>
		/// Unhooks the clock once the penalty has left its list.
		/// </summary>
		internal void Detach()
		{
			m_oPenaltyTime = null;
			m_oPlayerNumberFormatted = null;
		}

		private void m_oPenaltyTime_ExternalToggleRunning(Clock sender, ref bool Cancel)
		{
			bool NewRunning = !sender.Running;
			// A start that the list's rules do not allow, or a stop of a stopped time, is refused.
			if (NewRunning ? !m_oCanStart.Value : !m_oCanStop.Value)
			{
				Cancel = true;
				return;
			}

			m_oPenaltyList.RaisePenaltyRunningChanging(this, NewRunning);
		}

		private void m_oPenaltyTime_CountToTimeReached(Clock source, TimeSpan NewTime, TimeKeeper.CountDirectionEnum TheClockDirection, bool WasRunning)
		{
			// Only a running time that reaches zero ends the penalty; a time set to zero stays
			// in the list until it is removed.
			if (!WasRunning)
			{
				return;
			}

			// The clock has stopped itself at zero.
			m_Expired = true;
		}

		private void m_oPenaltyTime_RunningChanged(Clock source, bool NewRunning)
		{
			m_oPenaltyList.PenaltyChanged();
		}

		private void m_oPenaltyTime_TimeChanged(Clock source, TimeSpan NewTime)
		{
			// A time set again before the list's next tick keeps the penalty in the list.
			if (NewTime > TimeSpan.Zero)
			{
				m_Expired = false;
			}

			m_oPenaltyList.PenaltyChanged();
		}

		/// <summary>
		/// The player number decides which penalties of the same player wait.
		/// </summary>
		private void m_oPlayerNumberFormatted_DataChanged(ISourceGeneric<string> sender, string NewData)
		{
			m_oPenaltyList.PenaltyChanged();
		}

		/// <summary>
		/// What other parts of the program may use of a penalty: its sources, and controllers whose
		/// changes go through the list's rules.
		/// </summary>
		public class ExternalController
		{
			private Penalty m_oPenalty;

			internal ExternalController(Penalty ThePenalty)
			{
				m_oPenalty = ThePenalty;
			}

			internal Penalty Penalty
			{
				get { return m_oPenalty; }
			}

			public ReadOnlyGeneric<bool> CanStart
			{
				get { return m_oPenalty.m_oCanStartReadOnly; }
			}

			public ReadOnlyGeneric<bool> CanStop
			{
				get { return m_oPenalty.m_oCanStopReadOnly; }
			}

			public ClockReadOnly PenaltyTime
			{
				get { return m_oPenalty.m_oPenaltyTimeReadOnly; }
			}

			public Clock.ExternalController PenaltyTimeController
			{
				get { return m_oPenalty.m_oPenaltyTimeController; }
			}

			public StringReadOnly PenaltyTimeFormatted
			{
				get { return m_oPenalty.PenaltyTimeFormatted; }
			}

			public StringValue.ExternalController PlayerNumberController
			{
				get { return m_oPenalty.m_oPlayerNumber.GetExternalController(); }
			}

			public StringReadOnly PlayerNumberFormatted
			{
				get { return m_oPenalty.PlayerNumberFormatted; }
			}
		}
	}
}
