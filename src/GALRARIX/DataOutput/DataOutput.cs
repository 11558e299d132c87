using System;
using System.Net.Sockets;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.Sportzcast;

namespace GALRARIX.DataOutput
{
    /// <summary>
    /// Sends the scoreboard's data to a data receiver: while Enabled and turned on in the options,
    /// it asks the program for the current data (SportzcastDataNeeded) a few times a second and
    /// sends each record as one UDP datagram to the receiver set in the options.
    /// </summary>
    internal class DataOutput
    {
        public const int SEND_INTERVAL_MILLISECONDS = 250;

        public delegate void SportzcastDataNeededEventHandler(DataOutput sender, SportzcastDataNeededInfo EventInfo);

        /// <summary>
        /// Raised before each send; the handler puts the current data in EventInfo.Data. Nothing
        /// is sent when it stays null.
        /// </summary>
        public event SportzcastDataNeededEventHandler SportzcastDataNeeded;

        /// <summary>
        /// What the program fills in for SportzcastDataNeeded.
        /// </summary>
        internal class SportzcastDataNeededInfo
        {
            public SportzcastScoreboardData Data { get; set; }
        }

        private bool m_Enabled;
        private DataOutputOptions m_oOptions;
        private BooleanOption _m_oDataOutputEnabled;
        private readonly Timer m_oSendTimer = new Timer { Interval = SEND_INTERVAL_MILLISECONDS };
        private UdpClient m_oClient;

        public DataOutput()
        {
            m_oSendTimer.Tick += SendTimer_Tick;
        }

        private BooleanOption m_oDataOutputEnabled
        {
            get { return _m_oDataOutputEnabled; }
            set
            {
                BaseOptionValue<bool>.ValueChangedEventHandler handler = m_oDataOutputEnabled_ValueChanged;
                if (_m_oDataOutputEnabled != null)
                {
                    _m_oDataOutputEnabled.ValueChanged -= handler;
                }

                _m_oDataOutputEnabled = value;
                if (_m_oDataOutputEnabled != null)
                {
                    _m_oDataOutputEnabled.ValueChanged += handler;
                }
            }
        }

        /// <summary>
        /// The program's switch: false stops all sending (e.g. while closing).
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {
                m_Enabled = value;
                UpdateSending();
            }
        }

        public DataOutputOptions Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                m_oDataOutputEnabled = m_oOptions?.DataOutputEnabled;
                UpdateSending();
            }
        }

        private void m_oDataOutputEnabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateSending();
        }

        private void UpdateSending()
        {
            bool ShouldSend = m_Enabled && m_oOptions is object && m_oOptions.DataOutputEnabled.Value;
            if (ShouldSend == m_oSendTimer.Enabled)
            {
                return;
            }

            if (ShouldSend)
            {
                m_oClient = new UdpClient();
                m_oSendTimer.Start();
            }
            else
            {
                m_oSendTimer.Stop();
                m_oClient.Close();
                m_oClient = null;
            }
        }

        private void SendTimer_Tick(object sender, EventArgs e)
        {
            SendData();
        }

        /// <summary>
        /// Asks for the current data and sends it once, when sending is on. A receiver that cannot
        /// be reached is skipped until the next send.
        /// </summary>
        public void SendData()
        {
            if (m_oClient is null)
            {
                return;
            }

            var EventInfo = new SportzcastDataNeededInfo();
            SportzcastDataNeeded?.Invoke(this, EventInfo);
            if (EventInfo.Data is null)
            {
                return;
            }

            byte[] Record = EventInfo.Data.GetBytes();
            try
            {
                m_oClient.Send(Record, Record.Length, m_oOptions.ReceiverHost.Value, m_oOptions.ReceiverPort.Value);
            }
            catch (SocketException)
            {
                // Unknown host or no route: tried again on the next tick.
            }
            catch (ArgumentException)
            {
                // No host set or a port out of range.
            }
        }
    }
}
