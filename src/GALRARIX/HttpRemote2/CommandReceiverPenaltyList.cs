/*
 * Turns remote penalty commands into calls on a team's PenaltyList controller. "add" builds a new
 * PenaltyData, and the other actions address an existing penalty by its position in the list.
 */
using System;
using GALRARIX.PenaltyComponents;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Drives a team's penalty list: "add" a penalty of PlayerNumber and Seconds, and "start",
	/// "stop" or "remove" the penalty at Index.
	/// </summary>
	internal class CommandReceiverPenaltyList : CommandReceiver
	{
		private readonly PenaltyList.ExternalController m_oPenaltyList;

		public CommandReceiverPenaltyList(HttpRemoteServer TheServer, string CommandName, PenaltyList.ExternalController ThePenaltyList) : base(TheServer, CommandName)
		{
			m_oPenaltyList = ThePenaltyList;
		}

		protected override bool ExecuteCommand(CommandRequest TheRequest)
		{
			if (TheRequest.Action == "add")
			{
				// Zero or negative seconds are refused, so a new penalty always has some time; the
				// player number is passed on unchecked.
				if (TheRequest.Seconds <= 0)
				{
					return false;
				}

				var TheData = new PenaltyData();
				TheData.PlayerNumber = TheRequest.PlayerNumber;
				TheData.PenaltyTime = TimeSpan.FromSeconds(TheRequest.Seconds);
				m_oPenaltyList.AddPenalty(TheData);
				return true;
			}

			// The index is checked before the action is looked at, so an unknown action with a bad
			// index also returns false.
			if (!m_oPenaltyList.IsPenaltyIndexValid(TheRequest.Index))
			{
				return false;
			}

			switch (TheRequest.Action)
			{
				case "start":
					{
						m_oPenaltyList[TheRequest.Index].PenaltyTimeController.StartRunning();
						return true;
					}

				case "stop":
					{
						m_oPenaltyList[TheRequest.Index].PenaltyTimeController.StopRunning();
						return true;
					}

				case "remove":
					{
						// The list's own result is returned, so a failed removal reports false.
						return m_oPenaltyList.RemovePenalty(TheRequest.Index);
					}
			}

			return false;
		}
	}
}
