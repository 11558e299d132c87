// STAND-IN for a device outside the program: the relay hardware that the relay control
// (GALRARIX.RelayControl.General.SendRelayCommand) sends its commands to. It accepts TCP
// connections on 127.0.0.1 at its port, reads one command line per connection, keeps the commands
// and writes each one out, so that a run or a test can see which relay command arrived. Start it
// with stubs/DevicesHost (see the README) or create it in a test.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIns.Devices
{
    public class RelayDevice : IDisposable
    {
        private readonly TcpListener m_oListener;
        private readonly TextWriter m_oOutput;
        private readonly List<string> m_oCommands = new List<string>();
        private readonly Thread m_oThread;

        /// <summary>
        /// Listens on 127.0.0.1 at ThePort (0 picks a free port, see Port) and writes every command
        /// to TheOutput, when given.
        /// </summary>
        public RelayDevice(int ThePort, TextWriter TheOutput)
        {
            m_oOutput = TheOutput;
            m_oListener = new TcpListener(IPAddress.Loopback, ThePort);
            m_oListener.Start();
            m_oThread = new Thread(AcceptLoop) { IsBackground = true, Name = "Relay stand-in" };
            m_oThread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)m_oListener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// The commands received so far, oldest first.
        /// </summary>
        public List<string> Commands
        {
            get { lock (m_oCommands) { return new List<string>(m_oCommands); } }
        }

        /// <summary>
        /// Waits until at least Count commands have arrived or the time is up.
        /// </summary>
        public bool WaitForCommands(int Count, int TimeoutMilliseconds)
        {
            DateTime Until = DateTime.UtcNow.AddMilliseconds(TimeoutMilliseconds);
            lock (m_oCommands)
            {
                while (m_oCommands.Count < Count)
                {
                    int Left = (int)(Until - DateTime.UtcNow).TotalMilliseconds;
                    if (Left <= 0)
                    {
                        return false;
                    }

                    Monitor.Wait(m_oCommands, Left);
                }
            }

            return true;
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    using (TcpClient Client = m_oListener.AcceptTcpClient())
                    {
                        string Command;
                        try
                        {
                            Command = new StreamReader(Client.GetStream(), Encoding.ASCII).ReadLine() ?? "";
                        }
                        catch (IOException)
                        {
                            continue;
                        }

                        lock (m_oCommands)
                        {
                            m_oCommands.Add(Command);
                            Monitor.PulseAll(m_oCommands);
                        }

                        m_oOutput?.WriteLine("[relay] " + Command);
                        m_oOutput?.Flush();
                    }
                }
            }
            catch (SocketException)
            {
                // Stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            m_oListener.Stop();
        }
    }
}
