// STAND-IN for a device outside the program: the data receiver that the data output
// (GALRARIX.DataOutput.DataOutput) sends its scoreboard records to. It takes the UDP datagrams
// that arrive on 127.0.0.1 at its port, keeps them and writes each one out, so that a run or a
// test can see what the program sent. Start it with stubs/DevicesHost (see the README) or create
// it in a test.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandIns.Devices
{
    public class SportzcastReceiverDevice : IDisposable
    {
        private readonly UdpClient m_oClient;
        private readonly DeviceLog m_oReceived;

        /// <summary>
        /// Listens on 127.0.0.1 at ThePort (0 picks a free port, see Port) and writes every record
        /// to TheOutput, when given.
        /// </summary>
        public SportzcastReceiverDevice(int ThePort, TextWriter TheOutput)
        {
            m_oReceived = new DeviceLog(TheOutput, "[data receiver] ");
            m_oClient = new UdpClient(new IPEndPoint(IPAddress.Loopback, ThePort));
            new Thread(ReceiveLoop) { IsBackground = true, Name = "Data receiver stand-in" }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)m_oClient.Client.LocalEndPoint).Port; }
        }

        /// <summary>
        /// The records received, oldest first.
        /// </summary>
        public DeviceLog Received
        {
            get { return m_oReceived; }
        }

        private void ReceiveLoop()
        {
            var From = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    m_oReceived.Add(Encoding.ASCII.GetString(m_oClient.Receive(ref From)));
                }
            }
            catch (SocketException)
            {
                // Closed.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Dispose()
        {
            m_oClient.Close();
        }
    }
}
