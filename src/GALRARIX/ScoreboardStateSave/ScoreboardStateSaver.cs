using System;
using System.Collections.Generic;
using System.Globalization;
using GALRARIX.NumberComponents;
using GALRARIX.PenaltyComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.TimeComponents;

namespace GALRARIX.ScoreboardStateSave
{
	/// <summary>
	/// Saves the game state (clock times, numbers, penalties and goal) of the
	/// components registered with it, and puts a saved state back. Each component is saved under
	/// the name it was registered with; a clock keeps only its time, not its running state.
	/// </summary>
	class ScoreboardStateSaver
	{
		/// <summary>
		/// One registered component: writes its values into a state and reads them back.
		/// </summary>
		private class StateItem
		{
			public Action<ScoreboardStateMain> Write;
			public Action<ScoreboardStateMain> Read;
		}

		List<StateItem> m_oStateItems = new List<StateItem>();
		Dictionary<string, object> m_oComponents = new Dictionary<string, object>();
		bool m_LoadingScoreboardState;

		/// <summary>
		/// True while a saved state is put back, so changes it makes (a score going up) are not
		/// taken as game events.
		/// </summary>
		public bool LoadingScoreboardState
		{
			get { return m_LoadingScoreboardState; }
		}

		/// <summary>
		/// The registered components by name (a networked scoreboard finds its clocks and numbers
		/// here).
		/// </summary>
		internal Dictionary<string, object> Components
		{
			get { return m_oComponents; }
		}

		public void RegisterClock(string TheName, Clock TheClock)
		{
			m_oComponents[TheName] = TheClock;
			AddItem(oState => oState[TheName] = TimeSpanToString(TheClock.CurrentTime), oState => TheClock.CurrentTime = StringToTimeSpan(oState[TheName]));
		}

		public void RegisterNumber(string TheName, NumberContainer TheNumber)
		{
			m_oComponents[TheName] = TheNumber;
			AddItem(oState => oState[TheName] = TheNumber.Value.ToString(CultureInfo.InvariantCulture), oState => TheNumber.Value = long.Parse(oState[TheName], CultureInfo.InvariantCulture));
		}

		public void RegisterPossession(string TheName, Possession ThePossession)
		{
			m_oComponents[TheName] = ThePossession;
			AddItem(oState => oState[TheName] = ThePossession.Value.ToString(), oState => ThePossession.Value = (Possession.PossessionEnum)Enum.Parse(typeof(Possession.PossessionEnum), oState[TheName]));
		}

		/// <summary>
		/// Saves each penalty's player number and time, in list order; loading replaces the
		/// list's penalties with the saved ones. The first penalties whose player numbers match
		/// the saved ones only get the saved time, so a penalty running on another computer
		/// keeps its place (and its row on the control screen) while the main scoreboard sends
		/// its time.
		/// </summary>
		public void RegisterPenaltyList(string TheName, PenaltyList ThePenaltyList)
		{
			m_oComponents[TheName] = ThePenaltyList;
			AddItem(oState =>
			{
				PenaltyList.ExternalController oController = ThePenaltyList.GetExternalController();
				oState[TheName + ".Count"] = oController.PenaltyCount.ToString(CultureInfo.InvariantCulture);
				for (int i = 0; i < oController.PenaltyCount; i++)
				{
					Penalty.ExternalController oPenalty = oController[i];
					string sPrefix = TheName + "." + i.ToString(CultureInfo.InvariantCulture);
					oState[sPrefix + ".PlayerNumber"] = oPenalty.PlayerNumberController.Value;
					oState[sPrefix + ".TimeEmpty"] = oPenalty.PenaltyTimeController.IsEmpty.ToString();
					oState[sPrefix + ".Time"] = TimeSpanToString(oPenalty.PenaltyTimeController.CurrentTime);
				}
			}, oState =>
			{
				PenaltyList.ExternalController oController = ThePenaltyList.GetExternalController();
				int iCount = int.Parse(oState[TheName + ".Count"], CultureInfo.InvariantCulture);
				int iKept = 0;
				while (iKept < Math.Min(iCount, oController.PenaltyCount) && oController[iKept].PlayerNumberController.Value == oState[TheName + "." + iKept.ToString(CultureInfo.InvariantCulture) + ".PlayerNumber"])
					iKept++;
				// From the last and without starting the next ones, as RemoveAllPenalties does.
				while (oController.PenaltyCount > iKept)
					ThePenaltyList.RemovePenalty(ThePenaltyList[oController.PenaltyCount - 1], false);
				for (int i = 0; i < iCount; i++)
				{
					string sPrefix = TheName + "." + i.ToString(CultureInfo.InvariantCulture);
					PenaltyData oData = new PenaltyData();
					oData.PlayerNumber = oState[sPrefix + ".PlayerNumber"];
					oData.PenaltyTimeEmpty = bool.Parse(oState[sPrefix + ".TimeEmpty"]);
					oData.PenaltyTime = StringToTimeSpan(oState[sPrefix + ".Time"]);
					if (i >= iKept)
						oController.AddPenalty(oData);
					else if (oData.PenaltyTimeEmpty)
						oController[i].PenaltyTimeController.ClearTime();
					else
						ThePenaltyList[i].PenaltyTime.CurrentTime = oData.PenaltyTime;
				}
			});
		}

		private void AddItem(Action<ScoreboardStateMain> TheWrite, Action<ScoreboardStateMain> TheRead)
		{
			m_oStateItems.Add(new StateItem { Write = TheWrite, Read = TheRead });
		}

		/// <summary>
		/// The current state of every registered component.
		/// </summary>
		public ScoreboardStateMain SaveScoreboardState()
		{
			return new ScoreboardStateMain(this);
		}

		internal void WriteState(ScoreboardStateMain TheScoreboardState)
		{
			foreach (StateItem oStateItem in m_oStateItems)
				oStateItem.Write(TheScoreboardState);
		}

		/// <summary>
		/// Puts the state's values into the components, in the order they were registered.
		/// </summary>
		public void LoadScoreboardState(ScoreboardStateMain TheScoreboardState)
		{
			m_LoadingScoreboardState = true;
			try
			{
				foreach (StateItem oStateItem in m_oStateItems)
					oStateItem.Read(TheScoreboardState);
			}
			finally
			{
				m_LoadingScoreboardState = false;
			}
		}

		private static string TimeSpanToString(TimeSpan TheTime)
		{
			return TheTime.Ticks.ToString(CultureInfo.InvariantCulture);
		}

		private static TimeSpan StringToTimeSpan(string TheText)
		{
			return new TimeSpan(long.Parse(TheText, CultureInfo.InvariantCulture));
		}
	}
}
