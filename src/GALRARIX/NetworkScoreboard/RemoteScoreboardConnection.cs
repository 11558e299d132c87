using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GALRARIX.NetworkScoreboardCommon;

namespace GALRARIX.NetworkScoreboard
{
	/// <summary>
	/// The main scoreboard's connection to another computer that shows some of its screens. On a
	/// thread of its own it connects to the computer's address, introduces the program
	/// (Initialize, answered in kind), has the computer start this scoreboard's type
	/// (StartScoreboard) and then reads its NetworkScoreboard messages. Connected, each message
	/// and the end of the connection reach the scoreboard on its UI thread, through TheInvoker.
	/// </summary>
	class RemoteScoreboardConnection
	{
		BaseNetworkScoreboard m_oScoreboard;
		ScreenDestination m_oScreenDestination;
		Control m_oInvoker;
		TcpClient m_oClient = new TcpClient();
		StreamWriter m_oWriter;
		object m_oWriterLock = new object();

		/// <summary>
		/// What was last sent of the screens and of the state, so only changes are sent.
		/// </summary>
		internal string LastScreens;
		internal string LastState;

		public RemoteScoreboardConnection(BaseNetworkScoreboard TheScoreboard, ScreenDestination TheScreenDestination, Control TheInvoker)
		{
			m_oScoreboard = TheScoreboard;
			m_oScreenDestination = TheScreenDestination;
			m_oInvoker = TheInvoker;
			Thread oThread = new Thread(Run);
			oThread.IsBackground = true;
			oThread.Name = "Network scoreboard " + TheScreenDestination.Name;
			oThread.Start();
		}

		public ScreenDestination ScreenDestination
		{
			get { return m_oScreenDestination; }
		}

		public bool IsConnected
		{
			get { return m_oWriter != null; }
		}

		/// <summary>
		/// Sends a message once connected; before, or after the connection ended, nothing is
		/// sent (the scoreboard sends all on Connected).
		/// </summary>
		public void Send(NetworkMessage TheMessage)
		{
			lock (m_oWriterLock)
			{
				if (m_oWriter == null)
					return;
				try
				{
					m_oWriter.WriteLine(NetworkMessageText.ToLine(TheMessage));
				}
				catch (Exception)
				{
					m_oClient.Close();
				}
			}
		}

		public void Close()
		{
			m_oClient.Close();
		}

		private void Run()
		{
			try
			{
				m_oClient.Connect(m_oScreenDestination.Host, m_oScreenDestination.Port);
				NetworkStream oStream = m_oClient.GetStream();
				StreamReader oReader = new StreamReader(oStream, new UTF8Encoding(false));
				StreamWriter oWriter = new StreamWriter(oStream, new UTF8Encoding(false));
				oWriter.AutoFlush = true;
				oWriter.WriteLine(NetworkMessageText.ToLine(new NetworkMessage { MessageType = NetworkMessage.MessageTypeEnum.Initialize, Data = new MessageInitialize { ProgramName = m_oScoreboard.ProgramName } }));
				string sLine = oReader.ReadLine();
				if (sLine == null || NetworkMessageText.FromLine(sLine).MessageType != NetworkMessage.MessageTypeEnum.Initialize)
					throw new IOException("The other computer did not answer Initialize.");
				oWriter.WriteLine(NetworkMessageText.ToLine(new NetworkMessage { MessageType = NetworkMessage.MessageTypeEnum.StartScoreboard, Data = CreateMessageStartScoreboard(m_oScoreboard.GetType()) }));
				lock (m_oWriterLock)
					m_oWriter = oWriter;
				Invoke(() => m_oScoreboard.RemoteConnected(this));
				while ((sLine = oReader.ReadLine()) != null)
				{
					string sReceivedLine = sLine;
					Invoke(() => m_oScoreboard.RemoteMessageReceived(this, sReceivedLine));
				}
			}
			catch (Exception)
			{
			}
			lock (m_oWriterLock)
				m_oWriter = null;
			m_oClient.Close();
			Invoke(() => m_oScoreboard.RemoteConnectionClosed(this));
		}

		/// <summary>
		/// The assembly and type to load over there, with the files of the assemblies it refers
		/// to that are loaded here.
		/// </summary>
		internal static MessageStartScoreboard CreateMessageStartScoreboard(Type TheScoreboardType)
		{
			Assembly oAssembly = TheScoreboardType.Assembly;
			MessageStartScoreboard oMessage = new MessageStartScoreboard();
			oMessage.AssemblyFile = oAssembly.Location;
			oMessage.AssemblyName = oAssembly.GetName().Name;
			oMessage.AssemblyFullName = oAssembly.FullName;
			oMessage.TypeFullName = TheScoreboardType.FullName;
			oMessage.ReferencedAssemblyFiles = new Dictionary<string, string>();
			foreach (AssemblyName oReferenced in oAssembly.GetReferencedAssemblies())
			{
				foreach (Assembly oLoaded in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (oLoaded.FullName == oReferenced.FullName && !oLoaded.GlobalAssemblyCache && !oLoaded.IsDynamic)
						oMessage.ReferencedAssemblyFiles[oLoaded.FullName] = oLoaded.Location;
				}
			}
			return oMessage;
		}

		private void Invoke(MethodInvoker TheAction)
		{
			try
			{
				m_oInvoker.BeginInvoke(TheAction);
			}
			catch (Exception)
			{
				// The scoreboard has closed.
			}
		}
	}
}
