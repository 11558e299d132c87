using System.Net;
using System.Net.Sockets;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// Keeps the web remote server as its options say: running or stopped, on the options'
	/// address and port.
	/// </summary>
	internal class HttpRemoteServerManager
	{
		public delegate void SaveOptionsEventHandler(HttpRemoteServerManager sender);
		/// <summary>
		/// Raised when the options were changed from the options screen and should be stored.
		/// </summary>
		public event SaveOptionsEventHandler SaveOptions;

		private readonly HttpRemoteServer m_oServer;
		private readonly HttpRemoteServerOptions m_oOptions;
		private string m_sServerError = "";

		public HttpRemoteServerManager(HttpRemoteServer TheServer, HttpRemoteServerOptions TheOptions)
		{
			m_oServer = TheServer;
			m_oOptions = TheOptions;
		}

		public HttpRemoteServer Server
		{
			get
			{
				return m_oServer;
			}
		}

		public HttpRemoteServerOptions Options
		{
			get
			{
				return m_oOptions;
			}
		}

		/// <summary>
		/// Why the server could not start on the options' address and port; empty otherwise.
		/// </summary>
		public string ServerError
		{
			get
			{
				return m_sServerError;
			}
		}

		/// <summary>
		/// Starts the server on the options' address and port when Running is on (moving it if it
		/// listens elsewhere), and stops it otherwise. A start that fails leaves the server stopped
		/// and its reason in ServerError; the option stays on, so the next apply tries again.
		/// </summary>
		public void MakeServerUseOptions()
		{
			m_sServerError = "";
			if (!m_oOptions.Running.Value)
			{
				m_oServer.StopServer();
				return;
			}

			IPAddress TheAddress = IPAddress.Any;
			string AddressText = (m_oOptions.Address.Value ?? "").Trim();
			if (AddressText.Length > 0 && !IPAddress.TryParse(AddressText, out TheAddress))
			{
				m_oServer.StopServer();
				m_sServerError = "\"" + AddressText + "\" is not an IP address.";
				return;
			}

			if (m_oOptions.Port.Value < IPEndPoint.MinPort + 1 || m_oOptions.Port.Value > IPEndPoint.MaxPort)
			{
				m_oServer.StopServer();
				m_sServerError = "The port must be between 1 and " + IPEndPoint.MaxPort + ".";
				return;
			}

			try
			{
				m_oServer.StartServer(new IPEndPoint(TheAddress, (int)m_oOptions.Port.Value));
			}
			catch (SocketException ex)
			{
				m_oServer.StopServer();
				m_sServerError = ex.Message;
			}
		}

		internal void OnSaveOptions()
		{
			SaveOptions?.Invoke(this);
		}
	}
}
