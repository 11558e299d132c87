using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALRARIX.NumberComponents;
using GALRARIX.PenaltyComponents;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.TimeComponents;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// The game state that the main scoreboard sends to the scoreboards on other computers: the
	/// values of the components registered with the program's ScoreboardStateSaver, those
	/// registered for the network only (Register: the timeout, the main clock's source), and
	/// whether each clock and penalty runs. On another computer it also turns the requests made
	/// to the clocks', numbers', values' and penalty lists' external controllers (the operator
	/// starting a clock, changing a score, adding a penalty) into requests for the main
	/// scoreboard, and cancels them there. A penalty goes by its list's name and its index.
	/// </summary>
	class NetworkScoreboardState
	{
		const string RUNNING_SUFFIX = ".Running";

		public delegate void ControllerActionEventHandler(string TheName, string TheOperation, object[] TheArguments);

		ScoreboardStateSaver m_oScoreboardStateSaver;
		Dictionary<object, string> m_oNames = new Dictionary<object, string>();
		Dictionary<string, object> m_oComponents;
		Dictionary<string, object> m_oNetworkComponents = new Dictionary<string, object>();
		ControllerActionEventHandler m_oControllerAction;

		public NetworkScoreboardState(ScoreboardStateSaver TheScoreboardStateSaver)
		{
			m_oScoreboardStateSaver = TheScoreboardStateSaver;
			m_oComponents = new Dictionary<string, object>(m_oScoreboardStateSaver.Components);
			foreach (KeyValuePair<string, object> oComponent in m_oComponents)
				m_oNames[oComponent.Value] = oComponent.Key;
		}

		/// <summary>
		/// Sends TheComponent (a clock, or a value such as an EnumValueGeneric or StringValue)
		/// with the state, without saving it with the game.
		/// </summary>
		public void Register(string TheName, object TheComponent)
		{
			m_oComponents[TheName] = TheComponent;
			m_oNetworkComponents[TheName] = TheComponent;
			m_oNames[TheComponent] = TheName;
		}

		private static PropertyInfo ValueProperty(object TheComponent)
		{
			return TheComponent.GetType().GetProperty(TheComponent is Clock ? "CurrentTime" : "Value");
		}

		/// <summary>
		/// The clocks to run or stop: the registered ones and each penalty's time, by name.
		/// </summary>
		private Dictionary<string, Clock> RunningClocks()
		{
			Dictionary<string, Clock> oClocks = new Dictionary<string, Clock>();
			foreach (KeyValuePair<string, object> oComponent in m_oComponents)
			{
				if (oComponent.Value is Clock)
					oClocks[oComponent.Key] = (Clock)oComponent.Value;
				PenaltyList oPenaltyList = oComponent.Value as PenaltyList;
				for (int i = 0; oPenaltyList != null && i < oPenaltyList.PenaltyCount; i++)
					oClocks[oComponent.Key + "." + i.ToString(CultureInfo.InvariantCulture)] = oPenaltyList[i].PenaltyTime;
			}
			return oClocks;
		}

		public Dictionary<string, string> Capture()
		{
			Dictionary<string, string> oValues = new Dictionary<string, string>(m_oScoreboardStateSaver.SaveScoreboardState().Values);
			foreach (KeyValuePair<string, object> oComponent in m_oNetworkComponents)
				oValues[oComponent.Key] = JsonConvert.SerializeObject(ValueProperty(oComponent.Value).GetValue(oComponent.Value));
			foreach (KeyValuePair<string, Clock> oClock in RunningClocks())
				oValues[oClock.Key + RUNNING_SUFFIX] = oClock.Value.Running.ToString();
			return oValues;
		}

		/// <summary>
		/// Puts a received state into the components, as a loaded state (so a score going up
		/// is no game event here), then the values registered for the network, in their order,
		/// then sets the clocks and penalties running or stopped.
		/// </summary>
		public void Apply(Dictionary<string, string> TheValues)
		{
			ScoreboardStateMain oState = m_oScoreboardStateSaver.SaveScoreboardState();
			foreach (KeyValuePair<string, string> oValue in TheValues)
				oState[oValue.Key] = oValue.Value;
			m_oScoreboardStateSaver.LoadScoreboardState(oState);
			string sValue;
			foreach (KeyValuePair<string, object> oComponent in m_oNetworkComponents)
			{
				PropertyInfo oProperty = ValueProperty(oComponent.Value);
				if (TheValues.TryGetValue(oComponent.Key, out sValue))
					oProperty.SetValue(oComponent.Value, JsonConvert.DeserializeObject(sValue, oProperty.PropertyType));
			}
			foreach (KeyValuePair<string, Clock> oClock in RunningClocks())
			{
				if (TheValues.TryGetValue(oClock.Key + RUNNING_SUFFIX, out sValue))
					oClock.Value.Running = bool.Parse(sValue);
			}
		}

		/// <summary>
		/// From now on every external request to a registered clock, number or penalty list, or to
		/// a penalty's time or player number (also of the penalties received already, e.g. while
		/// the program was launching), is cancelled here and raised to TheControllerAction instead.
		/// </summary>
		public void RedirectControllers(ControllerActionEventHandler TheControllerAction)
		{
			m_oControllerAction = TheControllerAction;
			foreach (object oComponent in m_oNames.Keys)
			{
				RedirectClock(oComponent as Clock);
				PenaltyList oPenaltyList = oComponent as PenaltyList;
				if (oPenaltyList != null)
				{
					oPenaltyList.ExternalAddPenalty += PenaltyList_ExternalAddPenalty;
					oPenaltyList.ExternalRemovePenalty += PenaltyList_ExternalRemovePenalty;
					oPenaltyList.GetExternalController().PenaltyAdded += PenaltyList_PenaltyAdded;
					for (int i = 0; i < oPenaltyList.PenaltyCount; i++)
						PenaltyList_PenaltyAdded(oPenaltyList, new PenaltyList.ExternalController.PenaltyAddedEventArgs(oPenaltyList.GetExternalController()[i], i));
				}
				NumberContainer oNumber = oComponent as NumberContainer;
				if (oNumber != null)
				{
					oNumber.ExternalSetValue += Number_ExternalSetValue;
					oNumber.ExternalChangeValue += Number_ExternalChangeValue;
					oNumber.ExternalClearValue += Number_ExternalClearValue;
				}
			}
		}

		private void RedirectClock(Clock TheClock)
		{
			if (TheClock == null)
				return;
			TheClock.ExternalToggleRunning += Clock_ExternalToggleRunning;
			TheClock.ExternalSetTime += Clock_ExternalSetTime;
			TheClock.ExternalChangeTime += Clock_ExternalChangeTime;
			TheClock.ExternalClearTime += Clock_ExternalClearTime;
		}

		/// <summary>
		/// The penalty by its list's name and index ("Team1Penalties.0"), or null.
		/// </summary>
		private Penalty FindPenalty(string TheName)
		{
			int iDot = TheName.LastIndexOf('.');
			object oComponent;
			int iIndex;
			if (iDot < 0 || !m_oComponents.TryGetValue(TheName.Substring(0, iDot), out oComponent) || !int.TryParse(TheName.Substring(iDot + 1), NumberStyles.None, CultureInfo.InvariantCulture, out iIndex))
				return null;
			PenaltyList oPenaltyList = oComponent as PenaltyList;
			return oPenaltyList != null && oPenaltyList.IsPenaltyIndexValid(iIndex) ? oPenaltyList[iIndex] : null;
		}

		/// <summary>
		/// Makes a request received from another computer through the component's external
		/// controller, so the program's own checks apply as for a request made here.
		/// </summary>
		public void RunControllerAction(string TheName, string TheOperation, object[] TheArguments)
		{
			object oComponent;
			if (!m_oComponents.TryGetValue(TheName, out oComponent))
				oComponent = FindPenalty(TheName);
			Penalty oPenalty = oComponent as Penalty;
			if (oPenalty != null && TheOperation == "SetValue")
				oPenalty.GetExternalController().PlayerNumberController.SetValue(Argument<string>(TheArguments));
			else if (oPenalty != null)
				oComponent = oPenalty.PenaltyTime;
			PenaltyList oPenaltyList = oComponent as PenaltyList;
			if (oPenaltyList != null)
			{
				switch (TheOperation)
				{
					case "AddPenalty": oPenaltyList.GetExternalController().AddPenalty(Argument<PenaltyData>(TheArguments)); break;
					case "RemovePenalty": oPenaltyList.GetExternalController().RemovePenalty(Argument<int>(TheArguments)); break;
				}
			}
			Clock oClock = oComponent as Clock;
			if (oClock != null)
			{
				Clock.ExternalController oController = oClock.GetExternalController();
				switch (TheOperation)
				{
					case "StartRunning": oController.StartRunning(); break;
					case "StopRunning": oController.StopRunning(); break;
					case "SetTime": oController.SetTime(Argument<TimeSpan>(TheArguments)); break;
					case "ChangeTime": oController.ChangeTime(Argument<TimeSpan>(TheArguments)); break;
					case "ClearTime": oController.ClearTime(); break;
				}
			}
			NumberContainer oNumber = oComponent as NumberContainer;
			if (oNumber != null)
			{
				NumberContainer.ExternalController oController = oNumber.GetExternalController();
				switch (TheOperation)
				{
					case "SetValue": oController.SetValue(Argument<long>(TheArguments)); break;
					case "ChangeValue": oController.ChangeValue(Argument<long>(TheArguments)); break;
					case "ClearValue": oController.ClearValue(); break;
				}
			}
		}

		private static T Argument<T>(object[] TheArguments)
		{
			return JToken.FromObject(TheArguments[0]).ToObject<T>();
		}

		/// <summary>
		/// Cancels the request and sends it on; a request refused already, or made while a
		/// received state is put back (which adds its penalties), is left alone.
		/// </summary>
		private void Redirect(object TheComponent, string TheOperation, ref bool Cancel, params object[] TheArguments)
		{
			if (Cancel || m_oScoreboardStateSaver.LoadingScoreboardState)
				return;
			Cancel = true;
			string sName;
			if (!m_oNames.TryGetValue(TheComponent, out sName))
			{
				foreach (KeyValuePair<string, Clock> oClock in RunningClocks())
				{
					if (ReferenceEquals(oClock.Value, TheComponent) || ReferenceEquals(FindPenalty(oClock.Key)?.PlayerNumberValue, TheComponent))
						sName = oClock.Key;
				}
			}
			m_oControllerAction(sName, TheOperation, TheArguments);
		}

		private void PenaltyList_PenaltyAdded(object sender, PenaltyList.ExternalController.PenaltyAddedEventArgs e)
		{
			RedirectClock(e.Penalty.Penalty.PenaltyTime);
			e.Penalty.Penalty.PlayerNumberValue.ExternalSetValue += String_ExternalSetValue;
		}

		private void PenaltyList_ExternalAddPenalty(PenaltyList sender, PenaltyData TheData, ref bool Cancel)
		{
			Redirect(sender, "AddPenalty", ref Cancel, TheData);
		}

		private void PenaltyList_ExternalRemovePenalty(PenaltyList sender, int PenaltyIndex, ref bool Cancel)
		{
			Redirect(sender, "RemovePenalty", ref Cancel, PenaltyIndex);
		}

		private void String_ExternalSetValue(SingleValueGeneric<string> sender, ref string TheValue, ref bool Cancel)
		{
			Redirect(sender, "SetValue", ref Cancel, TheValue);
		}

		private void Clock_ExternalToggleRunning(Clock sender, ref bool Cancel)
		{
			Redirect(sender, sender.Running ? "StopRunning" : "StartRunning", ref Cancel);
		}

		private void Clock_ExternalSetTime(Clock sender, ref TimeSpan NewTime, ref bool Cancel)
		{
			Redirect(sender, "SetTime", ref Cancel, NewTime);
		}

		private void Clock_ExternalChangeTime(Clock sender, ref TimeSpan TheChangeAmount, ref bool Cancel)
		{
			Redirect(sender, "ChangeTime", ref Cancel, TheChangeAmount);
		}

		private void Clock_ExternalClearTime(Clock sender, ref bool Cancel)
		{
			Redirect(sender, "ClearTime", ref Cancel);
		}

		private void Number_ExternalSetValue(NumberContainer sender, ref long TheValue, ref bool Cancel)
		{
			Redirect(sender, "SetValue", ref Cancel, TheValue);
		}

		private void Number_ExternalChangeValue(NumberContainer sender, ref long TheChangeAmount, ref bool Cancel)
		{
			Redirect(sender, "ChangeValue", ref Cancel, TheChangeAmount);
		}

		private void Number_ExternalClearValue(NumberContainer sender, ref bool Cancel)
		{
			Redirect(sender, "ClearValue", ref Cancel);
		}
	}
}
