using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using NoticeLog;

namespace GALRARIX.RelayControl
{
    /// <summary>
    /// Sends relay commands to relay devices.
    /// </summary>
    internal static class General
    {
        /// <summary>
        /// How long to wait for the relay device to accept the connection.
        /// </summary>
        private const int CONNECT_TIMEOUT_MILLISECONDS = 2000;

        public enum RelayStateEnum
        {
            Off,
            On,
            Pulse
        }

        /// <summary>
        /// What a relay command is sent for.
        /// </summary>
        internal class RelayCommandArgumentInfo
        {
            public RelayStateEnum RelayState { get; set; }
        }

        /// <summary>
        /// Sends the command that TheRelay has for the state in TheArguments: one line over a TCP
        /// connection to the relay's address. Nothing is sent when that command is empty. A
        /// failure is not raised but logged to TheNoticeLogger under TheRelayName.
        /// </summary>
        public static void SendRelayCommand(RelayOption TheRelay, RelayCommandArgumentInfo TheArguments, NoticeLogger TheNoticeLogger, string TheRelayName)
        {
            if (TheRelay is null)
            {
                return;
            }

            string Command = TheRelay.GetCommandOption(TheArguments.RelayState).Value;
            if (string.IsNullOrEmpty(Command))
            {
                return;
            }

            string Address = TheRelay.Address.Value ?? "";
            try
            {
                int Colon = Address.LastIndexOf(':');
                int Port;
                if (Colon <= 0 || !int.TryParse(Address.Substring(Colon + 1), out Port))
                {
                    throw new FormatException("the address is not host:port");
                }

                using (var Client = new TcpClient())
                {
                    if (!Client.ConnectAsync(Address.Substring(0, Colon), Port).Wait(CONNECT_TIMEOUT_MILLISECONDS))
                    {
                        throw new TimeoutException("the relay device did not answer");
                    }

                    byte[] Line = Encoding.ASCII.GetBytes(Command + "\r\n");
                    Client.GetStream().Write(Line, 0, Line.Length);
                }
            }
            catch (Exception ex) when (ex is AggregateException || ex is SocketException || ex is IOException || ex is FormatException || ex is TimeoutException)
            {
                string Reason = ex is AggregateException ? ex.InnerException?.Message ?? ex.Message : ex.Message;
                TheNoticeLogger?.AddNotice(TheRelayName + ": the " + TheArguments.RelayState + " command could not be sent to \"" + Address + "\": " + Reason);
            }
        }
    }
}
