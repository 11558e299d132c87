using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using GALRARIX.NumberComponents;
using GALRARIX.ScoreboardStateSave;
using GALRARIX.TimeComponents;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// The game state that the main scoreboard sends to the scoreboards on other computers: the
	/// values of the components registered with the program's ScoreboardStateSaver, and whether
	/// each clock runs. On another computer it also turns the requests made to the clocks' and
	/// numbers' external controllers (the operator starting a clock, changing a score) into
	/// requests for the main scoreboard, and cancels them there.
	/// </summary>
	class NetworkScoreboardState
	{
		const string RUNNING_SUFFIX = ".Running";

		public delegate void ControllerActionEventHandler(string TheName, string TheOperation, object[] TheArguments);

		ScoreboardStateSaver m_oScoreboardStateSaver;
		Dictionary<object, string> m_oNames = new Dictionary<object, string>();
		ControllerActionEventHandler m_oControllerAction;

		public NetworkScoreboardState(ScoreboardStateSaver TheScoreboardStateSaver)
		{
			m_oScoreboardStateSaver = TheScoreboardStateSaver;
			foreach (KeyValuePair<string, object> oComponent in m_oScoreboardStateSaver.Components)
				m_oNames[oComponent.Value] = oComponent.Key;
		}

		public Dictionary<string, string> Capture()
		{
			Dictionary<string, string> oValues = new Dictionary<string, string>(m_oScoreboardStateSaver.SaveScoreboardState().Values);
			foreach (KeyValuePair<string, object> oComponent in m_oScoreboardStateSaver.Components)
			{
				Clock oClock = oComponent.Value as Clock;
				if (oClock != null)
					oValues[oComponent.Key + RUNNING_SUFFIX] = oClock.Running.ToString();
			}
			return oValues;
		}

		/// <summary>
		/// Puts a received state into the components, as a loaded state (so a score going up
		/// is no game event here), then sets the clocks running or stopped.
		/// </summary>
		public void Apply(Dictionary<string, string> TheValues)
		{
			ScoreboardStateMain oState = m_oScoreboardStateSaver.SaveScoreboardState();
			foreach (KeyValuePair<string, string> oValue in TheValues)
				oState[oValue.Key] = oValue.Value;
			m_oScoreboardStateSaver.LoadScoreboardState(oState);
			foreach (KeyValuePair<string, object> oComponent in m_oScoreboardStateSaver.Components)
			{
				Clock oClock = oComponent.Value as Clock;
				string sRunning;
				if (oClock != null && TheValues.TryGetValue(oComponent.Key + RUNNING_SUFFIX, out sRunning))
					oClock.Running = bool.Parse(sRunning);
			}
		}

		/// <summary>
		/// From now on every external request to a registered clock or number is cancelled here
		/// and raised to TheControllerAction instead.
		/// </summary>
		public void RedirectControllers(ControllerActionEventHandler TheControllerAction)
		{
			m_oControllerAction = TheControllerAction;
			foreach (object oComponent in m_oNames.Keys)
			{
				Clock oClock = oComponent as Clock;
				if (oClock != null)
				{
					oClock.ExternalToggleRunning += Clock_ExternalToggleRunning;
					oClock.ExternalSetTime += Clock_ExternalSetTime;
					oClock.ExternalChangeTime += Clock_ExternalChangeTime;
					oClock.ExternalClearTime += Clock_ExternalClearTime;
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

		/// <summary>
		/// Makes a request received from another computer through the component's external
		/// controller, so the program's own checks apply as for a request made here.
		/// </summary>
		public void RunControllerAction(string TheName, string TheOperation, object[] TheArguments)
		{
			object oComponent;
			if (!m_oScoreboardStateSaver.Components.TryGetValue(TheName, out oComponent))
				return;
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

		private void Redirect(object TheComponent, string TheOperation, ref bool Cancel, params object[] TheArguments)
		{
			Cancel = true;
			m_oControllerAction(m_oNames[TheComponent], TheOperation, TheArguments);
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
