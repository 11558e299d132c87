using GALRARIX.OptionsModular;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// The web remote's options: the address to listen on (empty for all of this machine's
	/// addresses), the port, and whether the server runs.
	/// </summary>
	internal class HttpRemoteServerOptions : BaseOptionStructure
	{
		public const long PORT_DEFAULT = 8000;

		private readonly StringOption m_oAddress = new StringOption("");
		private readonly BaseOptionValue<long> m_oPort = new BaseOptionValue<long>(PORT_DEFAULT);
		private readonly BooleanOption m_oRunning = new BooleanOption(false);

		public StringOption Address
		{
			get
			{
				return m_oAddress;
			}
		}

		public BaseOptionValue<long> Port
		{
			get
			{
				return m_oPort;
			}
		}

		public BooleanOption Running
		{
			get
			{
				return m_oRunning;
			}
		}
	}
}
