using System.Globalization;
using GALRARIX.NetworkScoreboardCommon;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// Where a screen of the profile is shown: this computer, or another computer named by its
	/// address ("host" or "host:port", the port General.PORT_DEFAULT when left out), where a
	/// second instance of the scoreboard shows it.
	/// </summary>
	class ScreenDestination
	{
		public static readonly ScreenDestination ThisComputer = new ScreenDestination("This Computer");

		string m_sName;

		internal ScreenDestination(string TheName)
		{
			m_sName = TheName;
		}

		/// <summary>
		/// The destination of an address as the user typed it or the profile kept it; an empty
		/// address, or this computer's name, is this computer.
		/// </summary>
		internal static ScreenDestination FromAddress(string TheAddress)
		{
			string sAddress = (TheAddress ?? "").Trim();
			if (sAddress.Length == 0 || sAddress == ThisComputer.Name)
				return ThisComputer;
			return new ScreenDestination(sAddress);
		}

		public string Name
		{
			get { return m_sName; }
		}

		public bool IsThisComputer
		{
			get { return ReferenceEquals(this, ThisComputer); }
		}

		/// <summary>
		/// What the profile keeps: the address of another computer, empty for this computer.
		/// </summary>
		public string Address
		{
			get { return IsThisComputer ? "" : m_sName; }
		}

		public string Host
		{
			get
			{
				int iColon = m_sName.LastIndexOf(':');
				return iColon < 0 ? m_sName : m_sName.Substring(0, iColon);
			}
		}

		public int Port
		{
			get
			{
				int iColon = m_sName.LastIndexOf(':');
				return iColon < 0 ? General.PORT_DEFAULT : int.Parse(m_sName.Substring(iColon + 1), CultureInfo.InvariantCulture);
			}
		}

		public override string ToString()
		{
			return m_sName;
		}
	}
}
