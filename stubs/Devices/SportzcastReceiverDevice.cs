// STAND-IN for a device outside the program: the data receiver that the data output
// (GALRARIX.DataOutput.DataOutput) sends its scoreboard records to. It takes the UDP datagrams
// that arrive on 127.0.0.1 at its port, keeps them and writes each one out, so that a run or a
// test can see what the program sent. Start it with stubs/DevicesHost (see the README) or create
// it in a test.
using System;
using System.Collections.Generic;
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
        private readonly TextWriter m_oOutput;
        private readonly List<string> m_oReceived = new List<string>();
        private readonly Thread m_oThread;

        /// <summary>
        /// Listens on 127.0.0.1 at ThePort (0 picks a free port, see Port) and writes every record
        /// to TheOutput, when given.
        /// </summary>
        public SportzcastReceiverDevice(int ThePort, TextWriter TheOutput)
        {
            m_oOutput = TheOutput;
            m_oClient = new UdpClient(new IPEndPoint(IPAddress.Loopback, ThePort));
            m_oThread = new Thread(ReceiveLoop) { IsBackground = true, Name = "Data receiver stand-in" };
            m_oThread.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)m_oClient.Client.LocalEndPoint).Port; }
        }

        /// <summary>
        /// The records received so far, oldest first.
        /// </summary>
        public List<string> Received
        {
            get { lock (m_oReceived) { return new List<string>(m_oReceived); } }
        }

        /// <summary>
        /// Waits until at least Count records have arrived or the time is up.
        /// </summary>
        public bool WaitForRecords(int Count, int TimeoutMilliseconds)
        {
            DateTime Until = DateTime.UtcNow.AddMilliseconds(TimeoutMilliseconds);
            lock (m_oReceived)
            {
                while (m_oReceived.Count < Count)
                {
                    int Left = (int)(Until - DateTime.UtcNow).TotalMilliseconds;
                    if (Left <= 0)
                    {
                        return false;
                    }

                    Monitor.Wait(m_oReceived, Left);
                }
            }

            return true;
        }

        private void ReceiveLoop()
        {
            var From = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    string Record = Encoding.ASCII.GetString(m_oClient.Receive(ref From));
                    lock (m_oReceived)
                    {
                        m_oReceived.Add(Record);
                        Monitor.PulseAll(m_oReceived);
                    }

                    m_oOutput?.Write("[data receiver] " + Record);
                    m_oOutput?.Flush();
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
