using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using GALRARIX.HttpConnection;

namespace GALRARIX.HttpRemote2
{
	/// <summary>
	/// The web remote's HTTP server. Each request is first offered to RequestReceived; a request
	/// left unhandled goes to the command receiver registered under its path, or gets the remote's
	/// page with its content tokens filled in. Requests are handled on the UI thread when the server
	/// was started from it, so receivers and token handlers may touch the scoreboard; otherwise on
	/// the thread that read them.
	/// </summary>
	internal class HttpRemoteServer
	{
		/// <summary>
		/// Answer to commands while ProcessMessages is off.
		/// </summary>
		public const string MESSAGE_PAUSED = "The scoreboard is not taking commands at the moment.  Please try again shortly.";
		private const string PAGE_RESOURCE_PREFIX = "GALRARIX.HttpRemote2.Pages.";
		private const string PAGE_DEFAULT = "index.html";

		public delegate void RequestReceivedEventHandler(HttpServerContext Context, ref bool Handled);
		/// <summary>
		/// Raised for every request before the server's own handling. A handler that answers the
		/// request sets Handled.
		/// </summary>
		public event RequestReceivedEventHandler RequestReceived;

		private readonly Dictionary<string, CommandReceiver> m_oCommandReceivers = new Dictionary<string, CommandReceiver>();
		private readonly List<ContentTokenHandler> m_oContentTokenHandlers = new List<ContentTokenHandler>();
		private TcpListener m_oListener;
		private SynchronizationContext m_oSynchronizationContext;
		private bool m_ProcessMessages = true;

		/// <summary>
		/// False while the scoreboard can't take commands (the trial notice is showing): commands
		/// are answered with a general message instead of being carried out.
		/// </summary>
		public bool ProcessMessages
		{
			get
			{
				return m_ProcessMessages;
			}

			set
			{
				m_ProcessMessages = value;
			}
		}

		/// <summary>
		/// The address and port the server listens on; Nothing while it is stopped.
		/// </summary>
		public IPEndPoint LocalEndPoint
		{
			get
			{
				if (m_oListener is null)
				{
					return null;
				}

				return (IPEndPoint)m_oListener.LocalEndpoint;
			}
		}

		/// <summary>
		/// Listens on TheLocalEndPoint, stopping first if the server listens elsewhere. Port 0
		/// takes a free port. Throws a SocketException when the address can't be bound.
		/// </summary>
		public void StartServer(IPEndPoint TheLocalEndPoint)
		{
			if (m_oListener is object)
			{
				if (TheLocalEndPoint.Port != 0 && TheLocalEndPoint.Equals(LocalEndPoint))
				{
					return;
				}

				StopServer();
			}

			m_oSynchronizationContext = SynchronizationContext.Current as System.Windows.Forms.WindowsFormsSynchronizationContext;
			var Listener = new TcpListener(TheLocalEndPoint);
			Listener.Start();
			m_oListener = Listener;
			Listener.BeginAcceptTcpClient(ConnectionAccepted, Listener);
		}

		public void StopServer()
		{
			if (m_oListener is null)
			{
				return;
			}

			m_oListener.Stop();
			m_oListener = null;
		}

		internal void AddCommandReceiver(CommandReceiver TheReceiver)
		{
			m_oCommandReceivers["/" + TheReceiver.CommandName] = TheReceiver;
		}

		internal void AddContentTokenHandler(ContentTokenHandler TheHandler)
		{
			m_oContentTokenHandlers.Add(TheHandler);
		}

		/// <summary>
		/// Takes the accepted connection and waits for the next one.
		/// </summary>
		private void ConnectionAccepted(System.IAsyncResult TheResult)
		{
			var Listener = (TcpListener)TheResult.AsyncState;
			TcpClient Client;
			try
			{
				Client = Listener.EndAcceptTcpClient(TheResult);
			}
			catch (System.Exception ex) when (IsListenerStopped(ex))
			{
				return;
			}

			try
			{
				Listener.BeginAcceptTcpClient(ConnectionAccepted, Listener);
			}
			catch (System.Exception ex) when (IsListenerStopped(ex))
			{
				// Stopped meanwhile: the connection already taken is still answered.
			}

			// The request is read on a thread of its own, so a slow client holds no pooled thread.
			new Thread(ReadRequest) { IsBackground = true, Name = "Web remote request" }.Start(Client);
		}

		/// <summary>
		/// What accepting throws once the listener is stopped.
		/// </summary>
		private static bool IsListenerStopped(System.Exception ex)
		{
			return ex is SocketException || ex is System.ObjectDisposedException || ex is System.InvalidOperationException;
		}

		private void ReadRequest(object TheClient)
		{
			var Context = HttpServerContext.Read((TcpClient)TheClient);
			if (Context is null)
			{
				return;
			}

			var SyncContext = m_oSynchronizationContext;
			if (SyncContext is null)
			{
				ProcessRequest(Context);
			}
			else
			{
				SyncContext.Post(TheContext => ProcessRequest((HttpServerContext)TheContext), Context);
			}
		}

		private void ProcessRequest(HttpServerContext Context)
		{
			var Response = Context.Response;
			try
			{
				bool Handled = false;
				RequestReceived?.Invoke(Context, ref Handled);
				if (Handled)
				{
					return;
				}

				string RequestPath = Context.Request.Url.AbsolutePath;
				CommandReceiver TheReceiver;
				if (m_oCommandReceivers.TryGetValue(RequestPath, out TheReceiver))
				{
					if (ProcessMessages)
					{
						TheReceiver.ReceiveCommand(Context);
					}
					else
					{
						Response.Headers["content-type"] = "application/json";
						Response.Body = Newtonsoft.Json.JsonConvert.SerializeObject(new { GeneralMessage = MESSAGE_PAUSED });
					}

					return;
				}

				string Page = GetPage(RequestPath == "/" ? PAGE_DEFAULT : RequestPath.Substring(1));
				if (Page is null)
				{
					Response.StatusCode = HttpStatusCode.NotFound;
					Response.Body = "Not found.";
					return;
				}

				Response.Headers["content-type"] = "text/html; charset=utf-8";
				Response.Body = Regex.Replace(Page, @"\{\{([a-z0-9-]+)\}\}", TheMatch => GetTokenContent(TheMatch.Groups[1].Value));
			}
			finally
			{
				// Whatever the handler left in the response is sent, so the client is always answered.
				Response.Send();
			}
		}

		private static string GetPage(string PageName)
		{
			using (var Stream = typeof(HttpRemoteServer).Assembly.GetManifestResourceStream(PAGE_RESOURCE_PREFIX + PageName))
			{
				if (Stream is null)
				{
					return null;
				}

				using (var Reader = new StreamReader(Stream))
				{
					return Reader.ReadToEnd();
				}
			}
		}

		/// <summary>
		/// The first content that a token handler gives for the token; empty when none knows it.
		/// </summary>
		private string GetTokenContent(string Token)
		{
			string Content = null;
			foreach (var TheHandler in m_oContentTokenHandlers)
			{
				TheHandler.RequestTokenContent(Token, ref Content);
				if (Content is object)
				{
					return Content;
				}
			}

			return "";
		}
	}
}
