// STAND-IN for a device outside the program: the relay hardware that the relay control
// (GALRARIX.RelayControl.General.SendRelayCommand) sends its commands to. It accepts TCP
// connections on 127.0.0.1 at its port, reads one command line per connection, keeps the commands
// and writes each one out, so that a run or a test can see which relay command arrived. Start it
// with stubs/DevicesHost (see the README) or create it in a test.
using System;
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
        private readonly DeviceLog m_oCommands;

        /// <summary>
        /// Listens on 127.0.0.1 at ThePort (0 picks a free port, see Port) and writes every command
        /// to TheOutput, when given.
        /// </summary>
        public RelayDevice(int ThePort, TextWriter TheOutput)
        {
            m_oCommands = new DeviceLog(TheOutput, "[relay] ");
            m_oListener = new TcpListener(IPAddress.Loopback, ThePort);
            m_oListener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = "Relay stand-in" }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)m_oListener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// The commands received, oldest first.
        /// </summary>
        public DeviceLog Commands
        {
            get { return m_oCommands; }
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    using (TcpClient Client = m_oListener.AcceptTcpClient())
                    {
                        try
                        {
                            m_oCommands.Add(new StreamReader(Client.GetStream(), Encoding.ASCII).ReadLine() ?? "");
                        }
                        catch (IOException)
                        {
                            // The sender went away before a whole line arrived.
                        }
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
            catch (InvalidOperationException)
            {
                // Stopped between two accepts.
            }
        }

        public void Dispose()
        {
            m_oListener.Stop();
        }
    }
}
