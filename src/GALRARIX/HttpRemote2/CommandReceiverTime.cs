/*
 * Turns remote clock commands into calls on a Clock controller; only "set" reads the request's
 * Seconds.
 */
using System;
using GALRARIX.TimeComponents;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Drives a clock (period time, shot clock): "start", "stop", "set" to Seconds, "clear".
	/// </summary>
	internal class CommandReceiverTime : CommandReceiver
	{
		private readonly Clock.ExternalController m_oClock;

		public CommandReceiverTime(HttpRemoteServer TheServer, string CommandName, Clock.ExternalController TheClock) : base(TheServer, CommandName)
		{
			m_oClock = TheClock;
		}

		protected override bool ExecuteCommand(CommandRequest TheRequest)
		{
			switch (TheRequest.Action)
			{
				case "start":
					{
						m_oClock.StartRunning();
						return true;
					}

				case "stop":
					{
						m_oClock.StopRunning();
						return true;
					}

				case "set":
					{
						// Negative seconds are refused and zero is accepted. Seconds 90 sets a
						// time of one and a half minutes, and Seconds 0 sets zero.
						if (TheRequest.Seconds < 0)
						{
							return false;
						}

						m_oClock.SetTime(TimeSpan.FromSeconds(TheRequest.Seconds));
						return true;
					}

				case "clear":
					{
						m_oClock.ClearTime();
						return true;
					}
			}

			// Unknown actions report false.
			return false;
		}
	}
}
