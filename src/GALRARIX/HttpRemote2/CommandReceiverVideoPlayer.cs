using System.Windows.Forms;
using GALRARIX.Common;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Plays a video queue: "trigger" presses the queue's trigger key (Value, a Keys code), as the
	/// operator's keyboard would.
	/// </summary>
	internal class CommandReceiverVideoPlayer : CommandReceiver
	{
		private readonly VideoPlayer.ExternalController m_oVideoPlayer;

		public CommandReceiverVideoPlayer(HttpRemoteServer TheServer, string CommandName, VideoPlayer.ExternalController TheVideoPlayer) : base(TheServer, CommandName)
		{
			m_oVideoPlayer = TheVideoPlayer;
		}

		protected override bool ExecuteCommand(CommandRequest TheRequest)
		{
			if (TheRequest.Action != "trigger" || TheRequest.Value == (long)Keys.None)
			{
				return false;
			}

			m_oVideoPlayer.TriggerKeyPressed((Keys)TheRequest.Value);
			return true;
		}
	}
}
