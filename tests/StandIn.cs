using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Selreren.Alredor.Tests
{
    /// <summary>
    /// The unit's stand-in (stubs/Device) serving its data file on a link of its own, with its
    /// printout of every frame kept for the test to read.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        public static readonly string DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.json");

        public readonly DeviceStandIn.Unit Unit;
        private readonly StringWriter printout;
        private readonly TextWriter writer;
        private readonly Thread thread;
        private Process socat;

        private StandIn(Action<DeviceStandIn.Unit> serve, string dataFile, StringWriter printout)
        {
            this.printout = printout ?? new StringWriter();
            // The unit prints from its serving thread through this wrapper, and the getters below
            // lock on the same object while reading the StringWriter.
            writer = TextWriter.Synchronized(this.printout);
            Unit = new DeviceStandIn.Unit(dataFile ?? DataFile, writer);
            thread = new Thread(() => serve(Unit)) { IsBackground = true };
            thread.Start();
        }

        public static StandIn OnTcp(int port, string dataFile = null, StringWriter printout = null)
        {
            return new StandIn(unit => unit.ServeTcp("127.0.0.1", port), dataFile, printout);
        }

        /// <summary>
        /// Makes a pseudo-terminal pair with socat, serves one end and returns the other end's path
        /// for the program's ComPort.
        /// </summary>
        public static StandIn OnSerial(out string programEnd)
        {
            string folder = Path.Combine(Path.GetTempPath(), "alredor-pty");
            Directory.CreateDirectory(folder);
            string unitEnd = Path.Combine(folder, "unit");
            programEnd = Path.Combine(folder, "program");
            // Removing old links means the wait below only ends once this socat run has made fresh
            // ones.
            File.Delete(unitEnd);
            File.Delete(programEnd);
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={programEnd} pty,raw,echo=0,link={unitEnd}") { UseShellExecute = false });
            // An out parameter cannot be captured by a lambda, so the path is copied to a local
            // first.
            string program = programEnd;
            RunningProgram.Until(() => File.Exists(unitEnd) && File.Exists(program));
            return new StandIn(unit => unit.ServeSerial(unitEnd), null, null) { socat = socat };
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose a free loopback port, which is read back and then
            // released.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The frames received since the last Clear, without their replies.
        /// </summary>
        public string[] Received
        {
            get
            {
                // A printout line "==> <frame>\r" becomes "<frame>", since the marker is cut off
                // and the line is trimmed.
                lock (writer)
                    return printout.ToString().Split('\n').Where(l => l.StartsWith("==> ")).Select(l => l.Substring(4).Trim()).ToArray();
            }
        }

        public string Printout
        {
            get { lock (writer) return printout.ToString(); }
        }

        public void Clear()
        {
            lock (writer) printout.GetStringBuilder().Clear();
        }

        public void Dispose()
        {
            // Stop sets the flag the serving loops check between reads, which poll in 100 ms
            // steps, so the join below normally ends well within five seconds.
            Unit.Stop();
            thread.Join(5000);
            if (socat != null && !socat.HasExited)
                socat.Kill();
        }
    }
}
