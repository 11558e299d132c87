using System;

namespace GALRARIX.NetworkScoreboardComponents
{
	/// <summary>
	/// Marks a scoreboard method as an action that NetworkActionSender may forward to the
	/// scoreboard that runs the game.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
	class NetworkActionAttribute : Attribute
	{
	}
}
