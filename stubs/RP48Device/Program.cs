// Stand-in for the RP48 network DSP audio processor (this machine has none): see DeviceServer.cs.
// Usage: mono RP48Device.exe [address=127.0.0.1] [devices=1] [system password=none]
using System;
using System.Threading;

namespace RP48Device
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string ip = args.Length > 0 ? args[0] : "127.0.0.1";
            int count = args.Length > 1 ? int.Parse(args[1]) : 1;
            string password = args.Length > 2 ? args[2] : "";

            DeviceServer server = new DeviceServer(ip, count, password);
            server.Start();
            foreach (ServedDevice dev in server.Devices)
            {
                Console.WriteLine("{0} serving {1}:{2}", dev.Name, dev.IP, DeviceServer.Port);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
