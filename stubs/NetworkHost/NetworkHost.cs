// Stand-in: the program that runs on another computer to show screens of a networked
// scoreboard. The real receiving program is not part of this project; this plain host lets the
// scoreboard's own network code run. It listens on 127.0.0.1 only, on the port given as its
// first argument (General.PORT_DEFAULT when none is given), answers Initialize, loads the
// assembly and type that StartScoreboard names, starts the scoreboard through
// BaseNetworkScoreboard.MainNetworked and hands it the main scoreboard's messages.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using GALRARIX.NetworkScoreboardCommon;

namespace NetworkHost
{
	static class NetworkHost
	{
		const string PROGRAM_NAME = "Network Host (stand-in)";

		static int Main(string[] TheArguments)
		{
			int iPort = TheArguments.Length > 0 ? int.Parse(TheArguments[0]) : General.PORT_DEFAULT;
			TcpListener oListener = new TcpListener(IPAddress.Loopback, iPort);
			oListener.Start();
			Console.WriteLine("Listening on 127.0.0.1:" + iPort);
			while (true)
			{
				TcpClient oClient = oListener.AcceptTcpClient();
				Thread oThread = new Thread(() => Serve(oClient));
				oThread.IsBackground = true;
				oThread.Start();
			}
		}

		/// <summary>
		/// One main scoreboard: Initialize is answered, StartScoreboard starts its scoreboard
		/// here, and every later message goes to that scoreboard until either side ends.
		/// </summary>
		static void Serve(TcpClient TheClient)
		{
			NetworkStream oStream = TheClient.GetStream();
			StreamReader oReader = new StreamReader(oStream, new UTF8Encoding(false));
			StreamWriter oWriter = new StreamWriter(oStream, new UTF8Encoding(false));
			oWriter.AutoFlush = true;
			object oWriterLock = new object();
			Action<string> oSend = sLine =>
			{
				lock (oWriterLock)
				{
					try
					{
						if (sLine == null)
							TheClient.Close();
						else
							oWriter.WriteLine(sLine);
					}
					catch (Exception)
					{
						TheClient.Close();
					}
				}
			};
			Action<string> oReceive = null;
			try
			{
				string sLine;
				while ((sLine = oReader.ReadLine()) != null)
				{
					if (oReceive != null)
					{
						oReceive(sLine);
						continue;
					}
					NetworkMessage oMessage = NetworkMessageText.FromLine(sLine);
					if (oMessage.MessageType == NetworkMessage.MessageTypeEnum.Initialize)
					{
						Console.WriteLine("Initialize from " + ((MessageInitialize)oMessage.Data).ProgramName);
						oSend(NetworkMessageText.ToLine(new NetworkMessage { MessageType = NetworkMessage.MessageTypeEnum.Initialize, Data = new MessageInitialize { ProgramName = PROGRAM_NAME } }));
					}
					else if (oMessage.MessageType == NetworkMessage.MessageTypeEnum.StartScoreboard)
						oReceive = StartScoreboard((MessageStartScoreboard)oMessage.Data, oSend);
				}
			}
			catch (Exception oException)
			{
				Console.WriteLine(oException.Message);
			}
			TheClient.Close();
			if (oReceive != null)
				oReceive(null);
			Console.WriteLine("Connection ended");
		}

		static Action<string> StartScoreboard(MessageStartScoreboard TheMessage, Action<string> TheSend)
		{
			Console.WriteLine("Starting " + TheMessage.TypeFullName + " from " + TheMessage.AssemblyFile);
			AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
			{
				string sFile;
				if (TheMessage.ReferencedAssemblyFiles != null && TheMessage.ReferencedAssemblyFiles.TryGetValue(e.Name, out sFile))
					return Assembly.LoadFrom(sFile);
				return null;
			};
			Assembly oAssembly = Assembly.LoadFrom(TheMessage.AssemblyFile);
			Type oType = oAssembly.GetType(TheMessage.TypeFullName, true);
			MethodInfo oEntry = oType.GetMethod("MainNetworked", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			return (Action<string>)oEntry.Invoke(null, new object[] { oType, TheSend });
		}
	}
}
