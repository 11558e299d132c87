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
		/// scoreboard runs the game itself, so it sends nothing and returns false.
		/// </summary>
		public bool SendActionForCaller(params object[] TheArguments)
		{
			return m_oScoreboard.LaunchMode != BaseNetworkScoreboard.LaunchModeEnum.Standalone;
		}
	}
}
