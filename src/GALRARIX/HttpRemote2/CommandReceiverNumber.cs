/*
 * Maps a remote command's Action onto a number's ExternalController: "change" passes Value to
 * ChangeValue, "set" passes it to SetValue, and "clear" calls ClearValue.
 */
using GALRARIX.NumberComponents;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Drives a number (score, shots, fouls, period): "change" by Value, "set" to Value, "clear".
	/// </summary>
	internal class CommandReceiverNumber : CommandReceiver
	{
		private readonly NumberContainer.ExternalController m_oNumber;

		public CommandReceiverNumber(HttpRemoteServer TheServer, string CommandName, NumberContainer.ExternalController TheNumber) : base(TheServer, CommandName)
		{
			m_oNumber = TheNumber;
		}

		protected override bool ExecuteCommand(CommandRequest TheRequest)
		{
			switch (TheRequest.Action)
			{
				case "change":
					{
						m_oNumber.ChangeValue(TheRequest.Value);
						return true;
					}

				case "set":
					{
						m_oNumber.SetValue(TheRequest.Value);
						return true;
					}

				case "clear":
					{
						m_oNumber.ClearValue();
						return true;
					}
			}

			// Any other action, compared case-sensitively, returns false to report that the
			// command was not handled.
			return false;
		}
	}
}
