/*
 * Runs DeviceCommunication as a TCP server on a free port and plays the device over a loopback
 * socket, where DeviceStandIn.Unit answers each frame from a data file unless a test rewrites the
 * reply. Every frame the program sends is kept in frames and every NLog message in the memory
 * target, so tests assert on both once the command call returns. xUnit builds a new instance for
 * each test, so each gets its own port, listener and log configuration, and Dispose disconnects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using NLog.Config;
using NLog.Targets;
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Functions;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using Xunit;

namespace Selreren.Alredor.Tests
{
    /// <summary>
    /// The branches of DeviceCommunication that the device jobs rest on: replies that are read as
    /// 0 or as the end of a scenario, a refused numeric setting, and a line that answers with the
    /// wrong transaction id.
    /// </summary>
    public sealed class ProtocolTests : IDisposable
    {
        /// <summary>
        /// Keeps every NLog message as its bare text, so tests can look for exact resource strings
        /// in log.Logs.
        /// </summary>
        private readonly MemoryTarget log = new MemoryTarget { Layout = "${message}" };
        private readonly int port = StandIn.FreePort();
        private readonly DeviceCommunication communication;
        /// <summary>
        /// Every request frame the program sends, in order; the line thread adds to it under a
        /// lock.
        /// </summary>
        private readonly List<string> frames = new List<string>();

        public ProtocolTests()
        {
            // The memory target replaces the whole NLog configuration and takes all levels.
            var config = new LoggingConfiguration();
            config.AddRuleForAllLevels(log);
            NLog.LogManager.Configuration = config;
            // Fresh globals so one test's device or settings cannot reach the next.
            Global.AppSettings = new AppSettings();
            Global.CurrentDevice = new DeviceALREDOR();
            // The program is the TCP server here, and Line connects to it as the device.
            communication = new DeviceCommunication(new ConnectionSettings { ConnectionType = ConnectionTypes.TcpServer, TcpPort = port });
            communication.Connect();
        }

        public void Dispose()
        {
            communication.Disconnect();
        }

        /// <summary>
        /// A line to the program that hands each frame to answer and sends back what it returns.
        /// </summary>
        private void Line(Func<string, string> answer)
        {
            // Reads the socket one byte at a time and cuts a frame at each '>'; the text up to it
            // is trimmed, stored and answered, and the loop ends when the program closes the line.
            new Thread(() =>
            {
                using (var client = new TcpClient("127.0.0.1", port))
                {
                    var stream = client.GetStream();
                    var frame = new StringBuilder();
                    int b;
                    while ((b = stream.ReadByte()) >= 0)
                    {
                        frame.Append((char)b);
                        if (b != '>') continue;
                        string request = frame.ToString().Trim();
                        frame.Clear();
                        lock (frames) frames.Add(request);
                        byte[] reply = Encoding.ASCII.GetBytes(answer(request));
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            // Line returns only once the program reports the connection, so no command is sent
            // before the device is there.
            RunningProgram.Until(() => communication.ConnectionState == ConnectionStates.Connected);
        }

        private static string WrongId(string reply)
        {
            // Swaps the first five characters, '<' and the four after it, for <FFFF: a reply
            // <ABCD;... becomes <FFFF;..., which the program reads as another transaction id.
            return "<FFFF" + reply.Substring(5);
        }

        [Fact]
        public void AReplyWithAnotherTransactionIdIsAskedForAgain()
        {
            var unit = new DeviceStandIn.Unit(StandIn.DataFile, null);
            int replies = 0;
            // Only the first reply carries the wrong id; the counter makes every later one
            // correct.
            Line(frame => replies++ == 0 ? WrongId(unit.Reply(frame)) : unit.Reply(frame));

            communication.SendCommand(DeviceCommand.DeviceReset);

            // Two identical frames mean the command was sent again unchanged and the second reply
            // was accepted.
            Assert.Equal(2, frames.Count);
            Assert.Equal(frames[0], frames[1]);
            Assert.Contains(AppResources.CommandOK, log.Logs);
            Assert.False(communication.Abort);
        }

        [Fact]
        public void ThreeFailedTriesSetAbort()
        {
            var unit = new DeviceStandIn.Unit(StandIn.DataFile, null);
            // Every reply is wrong, so the program stops after three tries.
            Line(frame => WrongId(unit.Reply(frame)));

            communication.SendCommand(DeviceCommand.DeviceReset);

            Assert.Equal(3, frames.Count);
            Assert.True(communication.Abort);
            Assert.Contains(AppResources.CommandError, log.Logs);
        }

        [Fact]
        public void AMissingSettingReadsAsZeroAndAMissingItemEndsTheScenario()
        {
            // The setting is taken out of a copy of the data file, so the shared file stays whole
            // for other tests.
            var data = JObject.Parse(File.ReadAllText(StandIn.DataFile));
            ((JObject)data["settings"]).Remove("29 SMS limit");
            string file = Path.Combine(Path.GetTempPath(), "unit-without-sms-limit.json");
            File.WriteAllText(file, data.ToString());
            var unit = new DeviceStandIn.Unit(file, null);
            Line(unit.Reply);

            communication.ReadFromDevice();

            var device = communication.cd;
            Assert.Equal(0, device.SmsLimit);
            // The neighbouring SmsTimeout still reads 60, so only the missing setting fell to 0.
            Assert.Equal(60, device.SmsTimeout);
            Assert.Contains(AppResources.ResponseErrorAcceptedZero, log.Logs);
            // Scenario 1 holds three items, scenario 3 none: each ends at the first missing item.
            Assert.Equal(4, frames.Count(f => f.Contains(";00;04;01;")));
            Assert.Single(frames, f => f.Contains(";00;04;03;"));
            Assert.All(device.Scenarios[2].Items, item => Assert.Equal(ScenarioCommands.Disabled, item.Command));
            Assert.Equal("Senaryo 3", device.Scenarios[2].Name);
            Assert.Equal("Tank level high", device.Alarms[0].Message);
        }

        [Fact]
        public void ARefusedNumericSettingIsOnlyLogged()
        {
            var unit = new DeviceStandIn.Unit(StandIn.DataFile, null);
            // Requests carrying the 001D field get a reply that reuses the request's four
            // characters after '<' with a fixed refusal body; all other frames go to the unit.
            Line(frame => frame.Contains(";00;01;001D;") ? "<" + frame.Substring(1, 4) + ";00;FF;001D;00>" : unit.Reply(frame));
            communication.ReadFromDevice();
            // communication.od gets a copy of communication.cd taken after the read, so before the
            // write the two differ only in SmsLimit and Apn.
            communication.od = DeviceFunctions.Clone(communication.cd);
            communication.cd.SmsLimit = 5;
            communication.cd.Apn = "web";

            communication.WriteToDevice();

            Assert.Contains(AppResources.WritingNumericError, log.Logs);
            // The refused number is only logged: the write still counts as a success, the Apn
            // change reached the unit as setting 39, and a frame with ;00;FD; was still sent.
            Assert.True(communication.IsWriteSuccess);
            Assert.Equal("web", (string)unit.Setting(39));
            Assert.Contains(frames, f => f.Contains(";00;FD;"));
        }
    }
}
