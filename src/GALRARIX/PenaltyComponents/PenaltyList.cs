using System;
using System.Collections.Generic;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;

namespace GALRARIX.PenaltyComponents
{
	/// <summary>
	/// The penalties of one team, in the order they show. At most RunningTimes penalties hold a
	/// running place at once, and at most MaxRunningPerPlayer of them belong to the same player;
	/// the others wait below them. When a running penalty ends (its time runs out or it is
	/// removed), the penalties that move into its place start.
	/// </summary>
	internal class PenaltyList
	{
		public delegate void CanStartChangedEventHandler(object sender, CanStartChangedEventArgs e);
		public delegate void CanStopChangedEventHandler(object sender, CanStopChangedEventArgs e);
		public delegate void PenaltyRunningChangingEventHandler(object sender, PenaltyRunningChangingEventArgs e);
		public delegate void ExternalAddPenaltyEventHandler(PenaltyList sender, PenaltyData TheData, ref bool Cancel);
		public delegate void ExternalRemovePenaltyEventHandler(PenaltyList sender, int PenaltyIndex, ref bool Cancel);

		public event CanStartChangedEventHandler CanStartChanged;
		public event CanStopChangedEventHandler CanStopChanged;
		public event PenaltyRunningChangingEventHandler PenaltyRunningChanging;
		public event ExternalAddPenaltyEventHandler ExternalAddPenalty;
		public event ExternalRemovePenaltyEventHandler ExternalRemovePenalty;

		private List<Penalty> m_oPenalties = new List<Penalty>();
		private long m_RunningTimes = 2L;
		private long m_MaxRunningPerPlayer = 1L;
		private TimeFormatterMinutesSecondsDecimals m_oPenaltyTimeFormatter = new TimeFormatterMinutesSecondsDecimals(2L, 0L);
		private SingleValueGeneric<int> m_oPenaltyCount = new SingleValueGeneric<int>();
		private bool m_CanStart;
		private bool m_CanStop;
		private bool m_Updating;
		private bool m_UpdatePending;
		private ExternalController m_oExternalController;

		public PenaltyList()
		{
			m_oExternalController = new ExternalController(this);
		}

		/// <summary>
		/// How many penalties of the team run at once.
		/// </summary>
		public long RunningTimes
		{
			get { return m_RunningTimes; }
			set
			{
				m_RunningTimes = value;
				PenaltyChanged();
			}
		}

		/// <summary>
		/// How many penalties of one player run at once; a player's next penalty waits until an
		/// earlier one ends. Penalties without a player number are not limited by this.
		/// </summary>
		public long MaxRunningPerPlayer
		{
			get { return m_MaxRunningPerPlayer; }
			set
			{
				m_MaxRunningPerPlayer = value;
				PenaltyChanged();
			}
		}

		public TimeFormatterMinutesSecondsDecimals PenaltyTimeFormatter
		{
			get { return m_oPenaltyTimeFormatter; }
			set
			{
				m_oPenaltyTimeFormatter = value;
				foreach (Penalty ThePenalty in m_oPenalties)
				{
					ThePenalty.SetPenaltyTimeFormatter(value);
				}
			}
		}

		public Penalty this[int index]
		{
			get { return m_oPenalties[index]; }
		}

		public long PenaltyCount
		{
			get { return m_oPenalties.Count; }
		}

		public bool IsPenaltyIndexValid(int PenaltyIndex)
		{
			return PenaltyIndex >= 0 && PenaltyIndex < m_oPenalties.Count;
		}

		/// <summary>
		/// True when any penalty can start.
		/// </summary>
		public bool CanStart
		{
			get { return m_CanStart; }
		}

		/// <summary>
		/// True when any penalty runs, so it can be stopped.
		/// </summary>
		public bool CanStop
		{
			get { return m_CanStop; }
		}

		/// <summary>
		/// True when any penalty runs. Setting it starts every penalty that can start, or stops
		/// every running penalty.
		/// </summary>
		public bool Running
		{
			get
			{
				foreach (Penalty ThePenalty in m_oPenalties)
				{
					if (ThePenalty.Running)
					{
						return true;
					}
				}

				return false;
			}
			set
			{
				foreach (Penalty ThePenalty in m_oPenalties.ToArray())
				{
					if (value ? ThePenalty.CanStart : ThePenalty.CanStop)
					{
						ThePenalty.SetRunning(value);
					}
				}

				PenaltyChanged();
			}
		}

		public ExternalController GetExternalController()
		{
			return m_oExternalController;
		}

		/// <summary>
		/// Advances every penalty time, then removes the penalties whose time ran out; the
		/// penalties that take their places start.
		/// </summary>
		public void Tick()
		{
			foreach (Penalty ThePenalty in m_oPenalties.ToArray())
			{
				ThePenalty.PenaltyTime.Tick();
			}

			foreach (Penalty ThePenalty in m_oPenalties.ToArray())
			{
				if (ThePenalty.Expired)
				{
					RemovePenalty(ThePenalty, true);
				}
			}

			PenaltyChanged();
		}

		/// <summary>
		/// Removes every penalty, from the last to the first, without starting any.
		/// </summary>
		public void RemoveAllPenalties()
		{
			for (int PenaltyIndex = m_oPenalties.Count - 1; PenaltyIndex >= 0; PenaltyIndex--)
			{
				RemovePenalty(m_oPenalties[PenaltyIndex], false);
			}
		}

		internal Penalty AddPenalty(PenaltyData TheData)
		{
			var NewPenalty = new Penalty(this, TheData);
			m_oPenalties.Add(NewPenalty);
			m_oPenaltyCount.Value = m_oPenalties.Count;
			m_oExternalController.RaisePenaltyAdded(NewPenalty, m_oPenalties.Count - 1);
			PenaltyChanged();
			return NewPenalty;
		}

		/// <summary>
		/// Removes the penalty. When it was running and StartReplacements is set, the penalties
		/// that now get a running place start.
		/// </summary>
		internal bool RemovePenalty(Penalty ThePenalty, bool StartReplacements)
		{
			int PenaltyIndex = m_oPenalties.IndexOf(ThePenalty);
			if (PenaltyIndex < 0)
			{
				return false;
			}

			bool WasRunning = ThePenalty.Running || ThePenalty.Expired;
			var ActiveBefore = GetActivePenalties();
			m_oPenalties.RemoveAt(PenaltyIndex);
			ThePenalty.Detach();
			m_oPenaltyCount.Value = m_oPenalties.Count;
			m_oExternalController.RaisePenaltyRemoved(ThePenalty, PenaltyIndex);
			PenaltyChanged();
			if (StartReplacements && WasRunning)
			{
				foreach (Penalty NewActive in GetActivePenalties())
				{
					if (!ActiveBefore.Contains(NewActive) && NewActive.CanStart)
					{
						NewActive.SetRunning(true);
					}
				}

				PenaltyChanged();
			}

			return true;
		}

		/// <summary>
		/// Works out which penalties hold a running place: running penalties first, then the
		/// others, each in list order, as long as the team and the player have places left.
		/// </summary>
		private HashSet<Penalty> GetActivePenalties()
		{
			var Active = new HashSet<Penalty>();
			var PlayerCounts = new Dictionary<string, long>();
			foreach (bool RunningPass in new[] { true, false })
			{
				foreach (Penalty ThePenalty in m_oPenalties)
				{
					if (ThePenalty.Running != RunningPass || Active.Count >= m_RunningTimes)
					{
						continue;
					}

					string Player = ThePenalty.PlayerNumber.Trim();
					long PlayerCount = 0L;
					if (Player.Length > 0)
					{
						PlayerCounts.TryGetValue(Player, out PlayerCount);
						if (PlayerCount >= m_MaxRunningPerPlayer)
						{
							continue;
						}

						PlayerCounts[Player] = PlayerCount + 1L;
					}

					Active.Add(ThePenalty);
				}
			}

			return Active;
		}

		/// <summary>
		/// Brings the list in line with its rules after any change: penalties with a running place
		/// move ahead of the waiting ones (keeping their order), a running penalty that lost its
		/// place stops, and the start and stop states are updated. A change made meanwhile by a
		/// listener is handled by another pass.
		/// </summary>
		internal void PenaltyChanged()
		{
			if (m_Updating)
			{
				m_UpdatePending = true;
				return;
			}

			m_Updating = true;
			try
			{
				do
				{
					m_UpdatePending = false;
					UpdatePenalties();
				}
				while (m_UpdatePending);
			}
			finally
			{
				m_Updating = false;
			}
		}

		private void UpdatePenalties()
		{
			var Active = GetActivePenalties();
			// Each move is made and reported on its own, so a listener that repeats the moves in
			// turn ends with the same order.
			int TargetIndex = 0;
			foreach (Penalty ThePenalty in m_oPenalties.ToArray())
			{
				if (!Active.Contains(ThePenalty))
				{
					continue;
				}

				int OldIndex = m_oPenalties.IndexOf(ThePenalty);
				if (OldIndex > TargetIndex)
				{
					m_oPenalties.RemoveAt(OldIndex);
					m_oPenalties.Insert(TargetIndex, ThePenalty);
					m_oExternalController.RaisePenaltyMoved(ThePenalty, OldIndex, TargetIndex);
				}

				TargetIndex++;
			}

			foreach (Penalty ThePenalty in m_oPenalties.ToArray())
			{
				if (ThePenalty.Running && !Active.Contains(ThePenalty))
				{
					ThePenalty.SetRunning(false);
				}
			}

			bool NewCanStart = false;
			bool NewCanStop = false;
			foreach (Penalty ThePenalty in m_oPenalties.ToArray())
			{
				bool PenaltyCanStart = Active.Contains(ThePenalty) && !ThePenalty.Running && ThePenalty.HasTime;
				ThePenalty.SetCanStartCanStop(PenaltyCanStart, ThePenalty.Running);
				NewCanStart |= PenaltyCanStart;
				NewCanStop |= ThePenalty.Running;
			}

			if (NewCanStart != m_CanStart)
			{
				m_CanStart = NewCanStart;
				CanStartChanged?.Invoke(this, new CanStartChangedEventArgs());
			}

			if (NewCanStop != m_CanStop)
			{
				m_CanStop = NewCanStop;
				CanStopChanged?.Invoke(this, new CanStopChangedEventArgs());
			}
		}

		internal void RaisePenaltyRunningChanging(Penalty ThePenalty, bool NewRunning)
		{
			PenaltyRunningChanging?.Invoke(this, new PenaltyRunningChangingEventArgs(ThePenalty, NewRunning));
		}

		public class CanStartChangedEventArgs : EventArgs
		{
		}

		public class CanStopChangedEventArgs : EventArgs
		{
		}

		public class PenaltyRunningChangingEventArgs : EventArgs
		{
			private Penalty m_oPenalty;
			private bool m_NewRunning;

			public PenaltyRunningChangingEventArgs(Penalty ThePenalty, bool NewRunning)
			{
				m_oPenalty = ThePenalty;
				m_NewRunning = NewRunning;
			}

			public Penalty Penalty
			{
				get { return m_oPenalty; }
			}

			public bool NewRunning
			{
				get { return m_NewRunning; }
			}
		}

		/// <summary>
		/// What other parts of the program may use of a penalty list: its penalties' controllers,
		/// adding and removing penalties, and the events that report those changes with indexes.
		/// </summary>
		public class ExternalController
		{
			public delegate void PenaltyAddedEventHandler(object sender, PenaltyAddedEventArgs e);
			public delegate void PenaltyMovedEventHandler(object sender, PenaltyMovedEventArgs e);
			public delegate void PenaltyRemovedEventHandler(object sender, PenaltyRemovedEventArgs e);

			public event PenaltyAddedEventHandler PenaltyAdded;
			public event PenaltyMovedEventHandler PenaltyMoved;
			public event PenaltyRemovedEventHandler PenaltyRemoved;

			private PenaltyList m_oPenaltyList;

			internal ExternalController(PenaltyList ThePenaltyList)
			{
				m_oPenaltyList = ThePenaltyList;
			}

			public Penalty.ExternalController this[int index]
			{
				get { return m_oPenaltyList[index].GetExternalController(); }
			}

			public int PenaltyCount
			{
				get { return m_oPenaltyList.m_oPenalties.Count; }
			}

			public ReadOnlyGeneric<int> PenaltyCountSource
			{
				get { return m_oPenaltyList.m_oPenaltyCount.AsReadOnly(); }
			}

			public bool IsPenaltyIndexValid(int PenaltyIndex)
			{
				return m_oPenaltyList.IsPenaltyIndexValid(PenaltyIndex);
			}

			/// <summary>
			/// Adds a penalty at the end of the list and returns its controller; null when the
			/// list's owner cancels.
			/// </summary>
			public Penalty.ExternalController AddPenalty(PenaltyData TheData)
			{
				bool Cancel = false;
				m_oPenaltyList.ExternalAddPenalty?.Invoke(m_oPenaltyList, TheData, ref Cancel);
				return Cancel ? null : m_oPenaltyList.AddPenalty(TheData).GetExternalController();
			}

			/// <summary>
			/// The penalty's index, or -1 when it is not in the list.
			/// </summary>
			public int GetIndexOfPenalty(Penalty.ExternalController ThePenalty)
			{
				if (ThePenalty == null)
				{
					return -1;
				}

				return m_oPenaltyList.m_oPenalties.IndexOf(ThePenalty.Penalty);
			}

			public bool RemovePenalty(Penalty.ExternalController ThePenalty)
			{
				return RemovePenalty(GetIndexOfPenalty(ThePenalty));
			}

			/// <summary>
			/// Removes the penalty at PenaltyIndex unless the list's owner cancels.
			/// </summary>
			public bool RemovePenalty(int PenaltyIndex)
			{
				bool Cancel = false;
				if (IsPenaltyIndexValid(PenaltyIndex))
				{
					m_oPenaltyList.ExternalRemovePenalty?.Invoke(m_oPenaltyList, PenaltyIndex, ref Cancel);
				}

				if (Cancel || !IsPenaltyIndexValid(PenaltyIndex))
				{
					return false;
				}

				return m_oPenaltyList.RemovePenalty(m_oPenaltyList[PenaltyIndex], true);
			}

			internal void RaisePenaltyAdded(Penalty ThePenalty, int PenaltyIndex)
			{
				PenaltyAdded?.Invoke(this, new PenaltyAddedEventArgs(ThePenalty.GetExternalController(), PenaltyIndex));
			}

			internal void RaisePenaltyMoved(Penalty ThePenalty, int OldPenaltyIndex, int NewPenaltyIndex)
			{
				PenaltyMoved?.Invoke(this, new PenaltyMovedEventArgs(ThePenalty.GetExternalController(), OldPenaltyIndex, NewPenaltyIndex));
			}

			internal void RaisePenaltyRemoved(Penalty ThePenalty, int PenaltyIndex)
			{
				PenaltyRemoved?.Invoke(this, new PenaltyRemovedEventArgs(ThePenalty.GetExternalController(), PenaltyIndex));
			}

			public class PenaltyAddedEventArgs : EventArgs
			{
				private Penalty.ExternalController m_oPenalty;
				private int m_PenaltyIndex;

				public PenaltyAddedEventArgs(Penalty.ExternalController ThePenalty, int PenaltyIndex)
				{
					m_oPenalty = ThePenalty;
					m_PenaltyIndex = PenaltyIndex;
				}

				public Penalty.ExternalController Penalty
				{
					get { return m_oPenalty; }
				}

				public int PenaltyIndex
				{
					get { return m_PenaltyIndex; }
				}
			}

			public class PenaltyMovedEventArgs : EventArgs
			{
				private Penalty.ExternalController m_oPenalty;
				private int m_OldPenaltyIndex;
				private int m_NewPenaltyIndex;

				public PenaltyMovedEventArgs(Penalty.ExternalController ThePenalty, int OldPenaltyIndex, int NewPenaltyIndex)
				{
					m_oPenalty = ThePenalty;
					m_OldPenaltyIndex = OldPenaltyIndex;
					m_NewPenaltyIndex = NewPenaltyIndex;
				}

				public Penalty.ExternalController Penalty
				{
					get { return m_oPenalty; }
				}

				public int OldPenaltyIndex
				{
					get { return m_OldPenaltyIndex; }
				}

				public int NewPenaltyIndex
				{
					get { return m_NewPenaltyIndex; }
				}
			}

			/// <summary>
			/// Raised after the penalty has left the list; PenaltyIndex is where it was.
			/// </summary>
			public class PenaltyRemovedEventArgs : EventArgs
			{
				private Penalty.ExternalController m_oPenalty;
				private int m_PenaltyIndex;

				public PenaltyRemovedEventArgs(Penalty.ExternalController ThePenalty, int PenaltyIndex)
				{
					m_oPenalty = ThePenalty;
					m_PenaltyIndex = PenaltyIndex;
				}

				public Penalty.ExternalController Penalty
				{
					get { return m_oPenalty; }
				}

				public int PenaltyIndex
				{
					get { return m_PenaltyIndex; }
				}
			}
		}
	}
}
