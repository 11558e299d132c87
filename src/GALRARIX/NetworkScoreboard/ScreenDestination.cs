namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// Where a screen of the profile is shown. A standalone scoreboard has one destination, this
	/// computer.
	/// </summary>
	class ScreenDestination
	{
		public static readonly ScreenDestination ThisComputer = new ScreenDestination("This Computer");

		string m_sName;

		internal ScreenDestination(string TheName)
		{
			m_sName = TheName;
		}

		public string Name
		{
			get { return m_sName; }
		}

		public bool IsThisComputer
		{
			get { return ReferenceEquals(this, ThisComputer); }
		}

		public override string ToString()
		{
			return m_sName;
		}
	}
}
