using System;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Runs one scoreboard action (start all clocks, new game, ...) for any command sent to it.
	/// </summary>
	internal class CommandReceiverActionExecute : CommandReceiver
	{
		private readonly Action m_oAction;

		public CommandReceiverActionExecute(HttpRemoteServer TheServer, string CommandName, Action TheAction) : base(TheServer, CommandName)
		{
			m_oAction = TheAction;
		}

		protected override bool ExecuteCommand(CommandRequest TheRequest)
		{
			m_oAction();
			return true;
		}
	}
}
