using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using GALRARIX.NetworkScoreboard;

namespace GALRARIX.NetworkScoreboardComponents
{
	/// <summary>
	/// Sends a [NetworkAction] method's call, with its arguments, to the scoreboard that runs the
	/// game. Each action calls SendActionForCaller first and, when it returns false, runs the
	/// action itself.
	/// </summary>
	class NetworkActionSender
	{
		BaseNetworkScoreboard m_oScoreboard;

		public NetworkActionSender(BaseNetworkScoreboard TheScoreboard)
		{
			m_oScoreboard = TheScoreboard;
		}

		/// <summary>
		/// True when the calling action was sent on and must not run here. A standalone
		/// scoreboard runs the game itself, so it sends nothing and returns false; a scoreboard
		/// on another computer sends the call (the nearest [NetworkAction] method on the stack,
		/// by name, with TheArguments) to the main scoreboard, which runs it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool SendActionForCaller(params object[] TheArguments)
		{
			if (m_oScoreboard.LaunchMode == BaseNetworkScoreboard.LaunchModeEnum.Standalone)
				return false;
			StackTrace oStackTrace = new StackTrace(1, false);
			MethodBase oCaller = oStackTrace.GetFrame(0).GetMethod();
			for (int i = 0; i < oStackTrace.FrameCount; i++)
			{
				MethodBase oMethod = oStackTrace.GetFrame(i).GetMethod();
				if (oMethod != null && oMethod.IsDefined(typeof(NetworkActionAttribute), true))
				{
					oCaller = oMethod;
					break;
				}
			}
			m_oScoreboard.SendActionToMain(oCaller.Name, TheArguments);
			return true;
		}
	}
}
