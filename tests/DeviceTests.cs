using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using Xunit;

namespace Selreren.Alredor.Tests
{
    /// <summary>
    /// The device jobs, done from the main window against the unit's stand-in.
    /// </summary>
    public class DeviceTests
    {
        private static RunningProgram ConnectOverTcp(out StandIn unit, StringWriter printout = null)
        {
            int port = StandIn.FreePort();
            var program = RunningProgram.Start(new AppSettings(), new ConnectionSettings { ConnectionType = ConnectionTypes.TcpServer, TcpPort = port });
            program.Click("toolConnect");
            RunningProgram.Until(() => Status(program) == AppResources.WaitingDevice);
            unit = StandIn.OnTcp(port, null, printout);
            RunningProgram.Until(() => Status(program) == AppResources.Connected);
            return program;
        }

        private static string Status(RunningProgram program)
        {
            return program.Ui(() => program.Get<ToolStripStatusLabel>("statusConnectionState").Text);
        }

        /// <summary>
        /// Clicks a toolbar item that starts a read, a write or a command, and waits until the
        /// window has taken in its result.
        /// </summary>
        private static void Run(RunningProgram program, string item)
        {
            // The thread in place before the click is kept so that a thread left over from an
            // earlier job is not taken as this job's end.
            var before = program.Get<Thread>("CommunicationThread");
            program.Click(item);
            RunningProgram.Until(() => program.Get<Thread>("CommunicationThread") is Thread t && t != before && !t.IsAlive);
            var communication = program.Get<DeviceCommunication>("deviceCommunication");
            // Waits for both completion flags to drop again, so the window has handled the
            // finished read or write before the test looks at it.
            RunningProgram.Until(() => !communication.IsReadCompleted && !communication.IsWriteCompleted);
            program.Settle();
        }

        [Fact]
        public void ConnectAsTcpServerWaitsForTheUnit()
        {
            using (var program = ConnectOverTcp(out var unit))
            using (unit)
            {
                // Reading is only offered once a unit is connected.
                Assert.True(program.Ui(() => program.Get<ToolStripButton>("toolRead").Enabled));

                // A second click on the same button disconnects.
                program.Click("toolConnect");
                RunningProgram.Until(() => Status(program) == AppResources.NoConnection);
            }
        }

        [Fact]
        public void ConnectOverTheSerialLineAndRead()
        {
            using (var unit = StandIn.OnSerial(out string port))
            using (var program = RunningProgram.Start(new AppSettings(), new ConnectionSettings { ConnectionType = ConnectionTypes.SerialPort, ComPort = port }))
            {
                program.Click("toolConnect");
                RunningProgram.Until(() => Status(program) == AppResources.Connected);

                Run(program, "toolRead");
                Assert.Equal("Pump room", program.Ui(() => program.Get<TextBox>("txName").Text));

                program.Click("toolConnect");
                RunningProgram.Until(() => Status(program) == AppResources.NoConnection);
            }
        }

        [Fact]
        public void ReadFillsEveryTabFromTheUnit()
        {
            using (var program = ConnectOverTcp(out var unit))
            using (unit)
            {
                Run(program, "toolRead");

                Assert.Equal("Pump room", program.Ui(() => program.Get<TextBox>("txName").Text));
                Assert.Equal(100, program.Ui(() => program.Get<NumericUpDown>("numericSmsLimit").Value));
                Assert.Equal("BQ115", program.Ui(() => program.Get<TextBox>("txDeviceCode").Text));
                Assert.Equal("smtp.example.com", program.Ui(() => program.Get<TextBox>("txEmailSmtpServer").Text));
                Assert.Equal(10, program.Ui(() => program.Get<NumericUpDown>("numericDigitalInputDeviceAddress1").Value));
                var device = Global.CurrentDevice;
                Assert.Equal(new[] { "Door", "Window", "Smoke", "Water" }, device.DigitalInputs.Select(i => i.Name));
                Assert.True(device.DigitalInputs[0].Value);
                Assert.Equal("Siren", device.Relays[1].Name);
                Assert.Equal(3000, device.Relays[1].PulseDuration);
                Assert.Equal("Tank level", device.ModbusRegisters[0].Name);
                // The multiplier is a float, so it is compared as 0.1f rather than a double or
                // decimal 0.1.
                Assert.Equal(0.1f, device.ModbusRegisters[0].Multiplier);
                // Register values arrive as single-precision floats, so the decimal reading is
                // rounded to one place before comparing.
                Assert.Equal(123.4m, Math.Round(device.ModbusRegisters[0].Value, 1));
                Assert.Equal("+905329998877", device.NotificationPhoneNumbers[1].Number);
                Assert.Equal("operator@example.com", device.NotificationEmails[0].EmailAddress);
                Assert.Equal("Tank level high", device.Alarms[0].Message);
                Assert.Equal(180.5, device.Alarms[0].GreaterThan);
                Assert.Equal("On Wait Off Disabled", string.Join(" ", device.Scenarios[0].Items.Take(4).Select(i => i.Command)));
                // The alarm grid has one row per alarm the device has room for, used or not.
                Assert.Equal(device.AlarmCapacity, program.Ui(() => program.Get<DataGridView>("gridAlarms").RowCount));
                // The progress bar ends full, so every planned step of the read was counted.
                Assert.Equal(program.Ui(() => program.Get<ToolStripProgressBar>("statusProgress").Maximum), program.Ui(() => program.Get<ToolStripProgressBar>("statusProgress").Value));
            }
        }

        [Fact]
        public void WriteThenReadShowsTheChanges()
        {
            using (var program = ConnectOverTcp(out var unit))
            using (unit)
            {
                Run(program, "toolRead");
                program.Ui(() =>
                {
                    program.Get<TextBox>("txName").Text = "Boiler room";
                    program.Get<DataGridView>("gridRelays").Rows[0].Cells[1].Value = "Main pump";

                    // Registers, alarms and scenario items are edited through their tab's detail
                    // fields and saved with the tab's button, so the right tab and row are chosen
                    // first.
                    program.Get<TabControl>("tabControl").SelectedTab = program.Get<TabPage>("tabModbusRegisters");
                    var registers = program.Get<DataGridView>("gridModbusRegisters");
                    registers.CurrentCell = registers.Rows[1].Cells[1];
                    program.Get<TextBox>("txModbusName").Text = "Pressure";
                    program.Get<Button>("btnSaveModbusRegister").PerformClick();

                    program.Get<TabControl>("tabControl").SelectedTab = program.Get<TabPage>("tabAlarms");
                    var alarms = program.Get<DataGridView>("gridAlarms");
                    alarms.CurrentCell = alarms.Rows[1].Cells[1];
                    program.Get<CheckBox>("chAlarmEnabled").Checked = true;
                    program.Get<Button>("btnSaveAlarm").PerformClick();

                    program.Get<TabControl>("tabControl").SelectedTab = program.Get<TabPage>("tabScenarios");
                    var scenarios = program.Get<DataGridView>("gridScenario");
                    scenarios.CurrentCell = scenarios.Rows[1].Cells[1];
                    var items = program.Get<DataGridView>("gridScenarioItems");
                    items.CurrentCell = items.Rows[1].Cells[1];
                    // A Wait step stores its duration in Prm2, which the read-back checks as 45.
                    program.Get<ComboBox>("comboScenarioCommand").SelectedValue = ScenarioCommands.Wait;
                    program.Get<NumericUpDown>("numericScenarioeDuration").Value = 45;
                    program.Get<Button>("btnSaveScenarioItem").PerformClick();
                });

                Run(program, "toolWrite");
                Assert.Equal("Boiler room", (string)unit.Unit.Setting(26));
                // FD is the save command, which the program sends once the write has gone through.
                Assert.Contains(unit.Received, frame => frame.Contains(";00;FD;"));

                // The name box is emptied so that only a fresh read from the unit can bring the
                // new name back.
                program.Ui(() => program.Get<TextBox>("txName").Text = "");
                Run(program, "toolRead");
                var device = Global.CurrentDevice;
                Assert.Equal("Boiler room", program.Ui(() => program.Get<TextBox>("txName").Text));
                Assert.Equal("Main pump", device.Relays[0].Name);
                Assert.Equal("Pressure", device.ModbusRegisters[1].Name);
                Assert.True(device.Alarms[1].Enabled);
                // The first step of the second scenario was not edited and keeps the unit's Pulse
                // command.
                Assert.Equal(ScenarioCommands.Pulse, device.Scenarios[1].Items[0].Command);
                Assert.Equal(ScenarioCommands.Wait, device.Scenarios[1].Items[1].Command);
                Assert.Equal(45, device.Scenarios[1].Items[1].Prm2);
            }
        }

        [Fact]
        public void FastWriteSendsOnlyWhatChanged()
        {
            using (var program = ConnectOverTcp(out var unit))
            using (unit)
            {
                Run(program, "toolRead");
                // Frames from the read are dropped so only the fast write's frames are counted.
                unit.Clear();
                program.Ui(() =>
                {
                    program.Get<TextBox>("txApn").Text = "web";
                    program.Get<DataGridView>("gridRelays").Rows[1].Cells[1].Value = "Horn";
                });

                Run(program, "toolWriteFast");

                var frames = unit.Received;
                // Two changes give exactly two write frames, one setting write and one relay
                // record write for the second relay, followed by the save frame.
                Assert.Equal(3, frames.Length);
                Assert.Contains(";00;01;0027;01;03;776562>", frames[0]);
                Assert.Contains(";00;15;0002;03;03;486F726E;", frames[1]);
                Assert.Contains(";00;FD;", frames[2]);
            }
        }

        [Fact]
        public void AbortStopsARead()
        {
            // A unit that answers slowly leaves time to abort.
            using (var program = ConnectOverTcp(out var unit, new SlowPrintout()))
            using (unit)
            {
                var before = program.Get<Thread>("CommunicationThread");
                program.Click("toolRead");
                // Abort is only enabled while a job runs, so waiting for it makes sure the read
                // has begun.
                RunningProgram.Until(() => program.Ui(() => program.Get<ToolStripButton>("toolAbort").Enabled));
                program.Click("toolAbort");
                RunningProgram.Until(() => program.Get<Thread>("CommunicationThread") is Thread t && t != before && !t.IsAlive);

                // At least one frame reached the unit and no more than 40 did, so the read was
                // stopped before going on.
                Assert.InRange(unit.Received.Length, 1, 40);
            }
        }

        /// <summary>
        /// A log writer that sleeps before each line, slowing every reply of the unit that writes
        /// to it.
        /// </summary>
        private class SlowPrintout : StringWriter
        {
            public override void WriteLine(string value)
            {
                Thread.Sleep(20);
                base.WriteLine(value);
            }
        }

        [Fact]
        public void EachDeviceCommandIsAcknowledged()
        {
            using (var program = ConnectOverTcp(out var unit))
            using (unit)
            {
                foreach (var command in new[] { "toolDeviceReset", "toolModemReset", "toolFactorySettings", "toolResetSmsCounter", "toolSendEmail", "toolSendSms", "toolTestCall", "toolExitSettingsMode" })
                {
                    // Each command item is waited on until it is enabled again after the previous
                    // command.
                    RunningProgram.Until(() => program.Ui(() => program.Get<ToolStripMenuItem>(command).Enabled));
                    Run(program, command);
                    Assert.Contains(AppResources.CommandOK, program.LogText);
                }
                Assert.Equal(0, (int)unit.Unit.Setting(28));
                foreach (var name in new[] { "DeviceReset", "ModemReset", "FactorySettings", "ResetSmsCounter", "SendTestEmail", "SendTestSms", "TestCall", "exit settings mode" })
                    Assert.Contains(name, unit.Printout);
            }
        }

        [Fact]
        public void SectionChecksAreSavedAndSkipTheirSection()
        {
            using (var program = ConnectOverTcp(out var unit))
            using (unit)
            {
                // The progress count rests on the capacities of the device read before.
                Run(program, "toolRead");
                Run(program, "toolRead");
                // The full count of read steps with the alarm section included.
                int withAlarms = program.Ui(() => program.Get<ToolStripProgressBar>("statusProgress").Maximum);

                program.Click("toolCheckAlarms");
                program.Settle();
                // Turning the alarm section off is saved to Config.json at once.
                Assert.False(JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(RunningProgram.Folder + "Config.json")).Alarms);

                unit.Clear();
                Run(program, "toolRead");
                // Without alarms the read has one step fewer per alarm, and no alarm read frame is
                // sent while relays are still read.
                Assert.Equal(withAlarms - Global.CurrentDevice.AlarmCapacity, program.Ui(() => program.Get<ToolStripProgressBar>("statusProgress").Maximum));
                Assert.DoesNotContain(unit.Received, frame => frame.Contains(";00;0A;"));
                Assert.Contains(unit.Received, frame => frame.Contains(";00;14;"));

                unit.Clear();
                Run(program, "toolWrite");
                // The write skips alarm records too but still writes the relays.
                Assert.DoesNotContain(unit.Received, frame => frame.Contains(";00;0B;"));
                Assert.Contains(unit.Received, frame => frame.Contains(";00;15;"));
            }
        }

        [Fact]
        public void ARefusedEntryEndsTheWriteWithoutSuccess()
        {
            // A new device has room for more phone numbers than the unit, which refuses the rest.
            using (var program = ConnectOverTcp(out var unit))
            using (unit)
            {
                program.Ui(() =>
                {
                    program.Get<TextBox>("txName").Text = "New unit";
                    program.Get<TextBox>("txPassword").Text = "abc1234";
                });

                Run(program, "toolWrite");

                // The unit's answer to the refused entry is logged like any other reply.
                Assert.Contains("<== <", unit.Printout);
                // FF in the command field is the unit's refusal, here for entry 0006.
                Assert.Contains(";00;FF;0006;00>", unit.Printout);
                // After the refusal the program never sends the save frame.
                Assert.DoesNotContain(unit.Received, frame => frame.Contains(";00;FD;"));
                Assert.Contains(AppResources.ErrorDuringWriting, program.LogText);
                // The old device copy does not take on the new name, as the write did not succeed.
                Assert.NotEqual(Global.CurrentDevice.Name, Global.OldDevice.Name);
            }
        }
    }
}
