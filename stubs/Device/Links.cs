// Stand-in for the alarm unit, for trying and testing the configurator: the TCP and serial links
// that carry its frames.

using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public partial class Unit
    {
        private volatile bool stopped;
        private TcpClient client;

        /// <summary>
        /// Connects to the program's TCP server, retrying every 200 ms until it is accepted, then
        /// serves frames until the connection closes or Stop() is called.
        /// </summary>
        public void ServeTcp(string host, int port)
        {
            stopped = false;
            TcpClient c = null;
            while (!stopped)
            {
                c = new TcpClient();
                try { c.Connect(host, port); break; }
                catch (SocketException) { c.Close(); c = null; Thread.Sleep(200); }
            }
            if (c == null) return;
            client = c;
            Print($"connected to {host}:{port}");
            var s = c.Client;
            try
            {
                Serve(buf =>
                {
                    if (!s.Poll(100000, SelectMode.SelectRead)) return 0;
                    int n = s.Receive(buf);
                    return n == 0 ? -1 : n;
                }, data => s.Send(data));
            }
            catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException) { }
            c.Close();
            client = null;
            Print("connection closed");
        }

        /// <summary>
        /// Opens the pseudo-terminal at devicePath and serves frames until Stop() is called or the
        /// line goes away.
        /// </summary>
        public void ServeSerial(string devicePath)
        {
            stopped = false;
            using (var fs = new FileStream(devicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                var fd = new[] { new PollFd { fd = (int)fs.SafeFileHandle.DangerousGetHandle(), events = 1 } };
                Print($"serving {devicePath}");
                try
                {
                    Serve(buf =>
                    {
                        fd[0].revents = 0;
                        if (poll(fd, 1, 100) <= 0) return 0;
                        int n = fs.Read(buf, 0, buf.Length);
                        return n <= 0 ? -1 : n;
                    }, data => { fs.Write(data, 0, data.Length); fs.Flush(); });
                }
                catch (IOException ex) { Print("line closed: " + ex.Message); }
            }
        }

        public void Stop()
        {
            stopped = true;
            try { client?.Close(); } catch (Exception) { }
        }

        // Reads bytes (read: >0 bytes, 0 nothing yet, -1 closed), cuts frames from '<' to '>',
        // ignoring anything outside them, and writes each reply without a newline.
        private void Serve(Func<byte[], int> read, Action<byte[]> write)
        {
            var buf = new byte[1024];
            var frame = new StringBuilder();
            bool inFrame = false;
            while (!stopped)
            {
                int n = read(buf);
                if (n < 0) return;
                for (int i = 0; i < n; i++)
                {
                    char ch = (char)buf[i];
                    if (ch == '<') { frame.Clear(); inFrame = true; }
                    if (!inFrame) continue;
                    frame.Append(ch);
                    if (ch != '>') continue;
                    inFrame = false;
                    write(Encoding.ASCII.GetBytes(Reply(frame.ToString())));
                }
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
    }
}
