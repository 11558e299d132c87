// STAND-IN host: starts the device stand-ins (stubs/Devices) on 127.0.0.1 and writes out what the
// program sends them, until Enter is pressed (or, without console input, until stopped).
// Usage: mono DevicesHost.exe [data receiver UDP port, default 5050] [relay TCP port, default 5051]
using System;
using StandIns.Devices;

namespace StandIns.DevicesHost
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int DataPort = args.Length > 0 ? int.Parse(args[0]) : 5050;
            int RelayPort = args.Length > 1 ? int.Parse(args[1]) : 5051;
            using (new SportzcastReceiverDevice(DataPort, Console.Out))
            using (new RelayDevice(RelayPort, Console.Out))
            {
                Console.WriteLine("Data receiver on 127.0.0.1:" + DataPort + " (UDP), relay on 127.0.0.1:" + RelayPort + " (TCP). Enter stops.");
                if (Console.ReadLine() is null)
                {
                    // No console input (started in the background): run until killed.
                    System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
                }
            }
        }
    }
}
