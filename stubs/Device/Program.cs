// Stand-in for the alarm unit, for trying and testing the configurator.
// Usage: mono DeviceStandIn.exe tcp [host] [port] [data.json]   (defaults 127.0.0.1 1001)
//        mono DeviceStandIn.exe serial <pty path> [data.json]
// The data file defaults to device.json beside the exe; writes change only the copy in memory.

using System;
using System.IO;
using System.Linq;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string data = args.FirstOrDefault(a => a.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.json");
            var rest = args.Where(a => !a.EndsWith(".json", StringComparison.OrdinalIgnoreCase)).ToArray();
            string mode = rest.Length > 0 ? rest[0] : "";

            if (mode != "tcp" && !(mode == "serial" && rest.Length > 1))
            {
                Console.Error.WriteLine("usage: DeviceStandIn.exe tcp [host] [port] [data.json]");
                Console.Error.WriteLine("       DeviceStandIn.exe serial <pty path> [data.json]");
                return 2;
            }

            var unit = new Unit(data, Console.Out);
            bool quit = false;
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit = true; unit.Stop(); };
            Console.WriteLine($"alarm unit stand-in, data from {data}");

            if (mode == "serial")
            {
                unit.ServeSerial(rest[1]);
                return 0;
            }

            string host = rest.Length > 1 && !int.TryParse(rest[1], out _) ? rest[1] : "127.0.0.1";
            int port = rest.Skip(1).Select(a => int.TryParse(a, out int p) ? p : 0).FirstOrDefault(p => p > 0);
            if (port == 0) port = 1001;
            // Like the unit, connect again whenever the program drops the line.
            while (!quit)
            {
                Console.WriteLine($"connecting to {host}:{port} ...");
                unit.ServeTcp(host, port);
            }
            return 0;
        }
    }
}
