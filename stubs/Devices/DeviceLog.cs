// STAND-IN helper for the device stand-ins of this folder (data receiver, relay): what a device
// received, kept in order and written out as it arrives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace StandIns.Devices
{
    public class DeviceLog
    {
        private readonly List<string> m_oItems = new List<string>();
        private readonly TextWriter m_oOutput;
        private readonly string m_sPrefix;

        /// <summary>
        /// Writes each item to TheOutput (when given) after ThePrefix.
        /// </summary>
        public DeviceLog(TextWriter TheOutput, string ThePrefix)
        {
            m_oOutput = TheOutput;
            m_sPrefix = ThePrefix;
        }

        /// <summary>
        /// The items received so far, oldest first.
        /// </summary>
        public List<string> Items
        {
            get { lock (m_oItems) { return new List<string>(m_oItems); } }
        }

        public void Add(string TheItem)
        {
            lock (m_oItems)
            {
                m_oItems.Add(TheItem);
                Monitor.PulseAll(m_oItems);
            }

            if (m_oOutput is object)
            {
                m_oOutput.Write(m_sPrefix + TheItem + (TheItem.EndsWith("\n") ? "" : Environment.NewLine));
                m_oOutput.Flush();
            }
        }

        /// <summary>
        /// Waits until at least Count items have arrived or the time is up.
        /// </summary>
        public bool WaitFor(int Count, int TimeoutMilliseconds)
        {
            DateTime Until = DateTime.UtcNow.AddMilliseconds(TimeoutMilliseconds);
            lock (m_oItems)
            {
                while (m_oItems.Count < Count)
                {
                    int Left = (int)(Until - DateTime.UtcNow).TotalMilliseconds;
                    if (Left <= 0)
                    {
                        return false;
                    }

                    Monitor.Wait(m_oItems, Left);
                }
            }

            return true;
        }
    }
}
