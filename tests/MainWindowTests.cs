/*
 * Drives the main window the way a user does: it clicks menu items and buttons by name, answers
 * the message, file and settings dialogs they open, and checks the controls, Global.CurrentDevice
 * and the JSON files in RunningProgram.Folder. The usual order is click, answer, then Settle
 * before asserting. Tests share Global and the settings files in that folder, so most start the
 * program with fresh AppSettings, and the Turkish test resets the process-wide culture when it
 * ends. Exit is tested by running the built program under mono and sending it keys with xdotool,
 * since exit ends the process.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Forms;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using Xunit;

namespace Selreren.Alredor.Tests
{
    /// <summary>
    /// The jobs of the main window, each done as a user does it.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartWritesTheSettingsFilesAndShowsABlankDevice()
        {
            // File.Delete does nothing for a missing file, so this also works on a first run; with
            // both files gone, the start has to create them itself.
            File.Delete(RunningProgram.Folder + "Config.json");
            File.Delete(RunningProgram.Folder + "ConnectionSettings.json");

            using (var program = RunningProgram.Start())
            {
                Assert.True(File.Exists(RunningProgram.Folder + "Config.json"));
                Assert.True(File.Exists(RunningProgram.Folder + "ConnectionSettings.json"));
                // The main window has ten tabs; adding or removing a tab page changes this count.
                Assert.Equal(10, program.Ui(() => program.Get<TabControl>("tabControl").TabCount));
                // Grid row counts equal the capacities of Global.CurrentDevice, so a blank device
                // arrives with every list already filled to capacity.
                Assert.Equal(Global.CurrentDevice.AlarmCapacity, program.Ui(() => program.Get<DataGridView>("gridAlarms").RowCount));
                Assert.Equal(Global.CurrentDevice.MaxModbusRegisterCapacity, program.Ui(() => program.Get<DataGridView>("gridModbusRegisters").RowCount));
                // ModelToUIError in the log pane would mean filling the controls from the model
                // failed.
                Assert.DoesNotContain(AppResources.ModelToUIError, program.LogText);
            }
        }

        [Fact]
        public void NewAfterConfirmationGivesABlankDevice()
        {
            // Fresh AppSettings keep this test apart from whatever language or log choice other
            // tests left in Config.json.
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                // The old device object is kept only to prove by reference that Yes replaces it.
                var before = Global.CurrentDevice;
                program.Ui(() => program.Get<TextBox>("txName").Text = "Pump room");

                // No on the confirmation must keep the typed name, showing nothing was discarded.
                program.Click("menuNew");
                program.AnswerMessage(DialogResult.No);
                program.Settle();
                Assert.Equal("Pump room", program.Ui(() => program.Get<TextBox>("txName").Text));

                // Yes must swap in a new device object, clear the name and give the scenario grid
                // one row per scenario slot.
                program.Click("menuNew");
                program.AnswerMessage(DialogResult.Yes);
                program.Settle();
                Assert.NotSame(before, Global.CurrentDevice);
                Assert.Equal(string.Empty, program.Ui(() => program.Get<TextBox>("txName").Text));
                Assert.Equal(Global.CurrentDevice.ScenarioCapacity, program.Ui(() => program.Get<DataGridView>("gridScenario").RowCount));
            }
        }

        [Fact]
        public void SaveAsWritesTheDeviceAndSaveReusesTheFile()
        {
            // A fixed temp path, deleted first, so the read-back can only see what this run wrote.
            string file = Path.Combine(Path.GetTempPath(), "unit-save.dev");
            File.Delete(file);
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                program.Ui(() => program.Get<TextBox>("txName").Text = "Boiler");
                program.Click("menuSaveAs");
                program.AnswerFile(file);
                // The password is still empty: the log lists it, a message asks to check it, and
                // the file is written all the same.
                program.AnswerMessage(DialogResult.OK);
                program.Settle();
                // The saved file is plain JSON of DeviceALREDOR, so Json.NET reads it back without
                // going through the program.
                Assert.Equal("Boiler", JsonConvert.DeserializeObject<DeviceALREDOR>(File.ReadAllText(file)).Name);
                Assert.Contains("Password", program.LogText);

                program.Ui(() => program.Get<TextBox>("txName").Text = "Boiler 2");
                // Only a message is answered here and no file dialog: after Save As, Save writes
                // to the same path, which the window title then shows in brackets.
                program.Click("menuSave");
                program.AnswerMessage(DialogResult.OK);
                program.Settle();
                Assert.Equal("Boiler 2", JsonConvert.DeserializeObject<DeviceALREDOR>(File.ReadAllText(file)).Name);
                Assert.EndsWith("[" + file + "]", program.Form.Text);
            }
        }

        [Fact]
        public void OpenFillsTheFieldsAndGrids()
        {
            string file = Path.Combine(Path.GetTempPath(), "unit-open.dev");
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                // Cloning the current device gives every list at full capacity, so the indexes
                // used below exist.
                var device = Functions.DeviceFunctions.Clone(Global.CurrentDevice);
                device.Name = "Cold store";
                device.SmsLimit = 250;
                device.Relays[1].Name = "Fan";
                device.Alarms[0].Parameter = 0;
                device.Scenarios[2].Items[0].Command = ScenarioCommands.Wait;
                device.Scenarios[2].Items[0].Prm2 = 1500;
                // The test writes the file itself, so loading is checked apart from saving.
                File.WriteAllText(file, JsonConvert.SerializeObject(device));

                program.Click("menuOpen");
                program.AnswerFile(file);
                program.Settle();

                Assert.Equal("Cold store", program.Ui(() => program.Get<TextBox>("txName").Text));
                // SmsLimit 250 must come up as a ticked limit box holding that number.
                Assert.True(program.Ui(() => program.Get<CheckBox>("chSmsLimitEnabled").Checked));
                Assert.Equal(250, program.Ui(() => program.Get<NumericUpDown>("numericSmsLimit").Value));
                // Cell 1 of a relay row shows its name, and row 1 is Relays[1].
                Assert.Equal("Fan", program.Ui(() => program.Get<DataGridView>("gridRelays").Rows[1].Cells[1].Value));
                // An alarm parameter below 1 is raised to 1 on load.
                Assert.Equal(1, Global.CurrentDevice.Alarms[0].Parameter);
                // After a load Global.OldDevice carries the same name as the current device.
                Assert.Equal(Global.CurrentDevice.Name, Global.OldDevice.Name);

                // An empty file and one that is not a device are refused; the device stays.
                foreach (string text in new[] { "", "{ \"Name\": " })
                {
                    // The empty string and a JSON object cut off after its first key are written
                    // over the same file in turn.
                    File.WriteAllText(file, text);
                    program.Click("menuOpen");
                    program.AnswerFile(file);
                    program.Settle();
                    Assert.Equal("Cold store", Global.CurrentDevice.Name);
                    // Each refused open writes AppResources.Error to the log pane.
                    Assert.Contains(AppResources.Error, program.LogText);
                }
            }
        }

        [Fact]
        public void SettingsAreSavedOnOkOnly()
        {
            // The port asserted after Cancel, 1001, is the one the program started with.
            using (var program = RunningProgram.Start(new AppSettings(), new ConnectionSettings()))
            {
                program.Click("menuSettings");
                // The open settings dialog is handed to this lambda; Find with true searches all
                // child levels, so controls inside panels are found.
                program.Answer(dialog =>
                {
                    ((NumericUpDown)dialog.Controls.Find("numericTcpPort", true)[0]).Value = 4001;
                    ((Button)dialog.Controls.Find("btnCancel", true)[0]).PerformClick();
                });
                program.Settle();
                Assert.Equal(1001, Global.ConnectionSettings.TcpPort);

                program.Click("menuSettings");
                program.Answer(dialog =>
                {
                    ((ComboBox)dialog.Controls.Find("comboConnectionType", true)[0]).SelectedValue = ConnectionTypes.TcpServer;
                    ((NumericUpDown)dialog.Controls.Find("numericTcpPort", true)[0]).Value = 4001;
                    ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                program.Settle();
                var saved = JsonConvert.DeserializeObject<ConnectionSettings>(File.ReadAllText(RunningProgram.Folder + "ConnectionSettings.json"));
                Assert.Equal(ConnectionTypes.TcpServer, saved.ConnectionType);
                Assert.Equal(4001, saved.TcpPort);
                Assert.Equal(4001, Global.ConnectionSettings.TcpPort);
            }
        }

        [Fact]
        public void TurkishIsSavedAndShownAfterARestart()
        {
            try
            {
                using (var program = RunningProgram.Start(new AppSettings()))
                {
                    // Choosing Turkish must tick its menu item and untick English.
                    program.Click("menuTurkish");
                    program.Settle();
                    Assert.True(program.Ui(() => program.Get<ToolStripMenuItem>("menuTurkish").Checked));
                    Assert.False(program.Ui(() => program.Get<ToolStripMenuItem>("menuEnglish").Checked));
                }
                // The choice is stored in Config.json as the culture name tr.
                Assert.Equal("tr", JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(RunningProgram.Folder + "Config.json")).Language);

                // Started without settings, the second program reads that Config.json, so its
                // title must be App_Name from the Turkish resources.
                using (var program = RunningProgram.Start())
                    Assert.Equal(AppResources.ResourceManager.GetString("App_Name", new System.Globalization.CultureInfo("tr")), program.Ui(() => program.Form.Text));
            }
            finally
            {
                // Choosing a language sets culture statics for the whole process, so they are put
                // back here even when an assert fails, or later tests would see Turkish text.
                AppResources.Culture = null;
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = null;
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = null;
            }
        }

        [Fact]
        public void LogSwitchDecidesWhichLevelsReachThePaneAndTheFile()
        {
            string logFile = Path.Combine(RunningProgram.Folder, "Log", "Log.txt");
            // The log switch starts on; one click turns it off, and that off state must reach
            // Config.json.
            using (var program = RunningProgram.Start(new AppSettings { Log = true }))
            {
                program.Click("menuLog");
                program.Settle();
            }
            Assert.False(JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(RunningProgram.Folder + "Config.json")).Log);

            // The restart reads Log false from the file; with the switch off, info lines stay out
            // of both the pane and Log/Log.txt while warnings still reach both.
            using (var program = RunningProgram.Start())
            {
                // A logger of its own name is used so the probe lines are easy to find among the
                // program's output.
                var log = NLog.LogManager.GetLogger("probe");
                log.Info("probe info line");
                log.Warn("probe warn line");
                program.Settle();
                string pane = program.LogText;
                Assert.Contains("probe warn line", pane);
                Assert.DoesNotContain("probe info line", pane);
                // Flush comes first, since an NLog file target may still hold lines in a buffer.
                NLog.LogManager.Flush();
                string file = File.ReadAllText(logFile);
                Assert.Contains("probe warn line", file);
                Assert.DoesNotContain("probe info line", file);
            }
        }

        [Fact]
        public void DetailEditorsShowTheSelectedRowAndSaveIntoTheModel()
        {
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                program.Ui(() =>
                {
                    // Selecting the tab and a cell of row 2 fills the detail editors; ids are one
                    // more than the row index, so row 2 shows id 3.
                    program.Get<TabControl>("tabControl").SelectedTab = program.Get<TabPage>("tabModbusRegisters");
                    var grid = program.Get<DataGridView>("gridModbusRegisters");
                    grid.CurrentCell = grid.Rows[2].Cells[1];
                });
                Assert.Equal("3", program.Ui(() => program.Get<TextBox>("txModbusId").Text));

                // An empty name must be refused with a message and a log line naming the field.
                program.Ui(() => program.Get<TextBox>("txModbusName").Text = "");
                // The click goes through BeginInvoke because it opens a modal message box; inside
                // the UI call it would block until the box was answered, and the box is answered
                // from this thread next.
                program.Form.BeginInvoke(new Action(() => program.Get<Button>("btnSaveModbusRegister").PerformClick()));
                program.AnswerMessage(DialogResult.OK);
                Assert.Contains("Name", program.LogText);

                // With a valid name no message is expected, so the save can run straight inside
                // the UI call.
                program.Ui(() =>
                {
                    program.Get<TextBox>("txModbusName").Text = "Tank level";
                    program.Get<NumericUpDown>("numericModbusRegister").Value = 40;
                    // A live value that is not a number does not stop the save.
                    program.Get<TextBox>("txModbusRegisterValue").Text = "n/a";
                    program.Get<Button>("btnSaveModbusRegister").PerformClick();
                });
                // Row 2 of the grid is ModbusRegisters[2] in the model.
                Assert.Equal("Tank level", Global.CurrentDevice.ModbusRegisters[2].Name);
                Assert.Equal(40, Global.CurrentDevice.ModbusRegisters[2].Register);

                program.Ui(() =>
                {
                    // Row 1 of the alarm grid is Alarms[1]; the editor values are set first and
                    // then saved with btnSaveAlarm.
                    program.Get<TabControl>("tabControl").SelectedTab = program.Get<TabPage>("tabAlarms");
                    var grid = program.Get<DataGridView>("gridAlarms");
                    grid.CurrentCell = grid.Rows[1].Cells[1];
                    program.Get<CheckBox>("chAlarmEnabled").Checked = true;
                    program.Get<ComboBox>("comboAlarmCondition").SelectedValue = AlarmCondition.Between;
                    program.Get<Button>("btnSaveAlarm").PerformClick();
                });
                Assert.True(Global.CurrentDevice.Alarms[1].Enabled);
                Assert.Equal(AlarmCondition.Between, Global.CurrentDevice.Alarms[1].Condition);

                program.Ui(() =>
                {
                    program.Get<TabControl>("tabControl").SelectedTab = program.Get<TabPage>("tabScenarios");
                    var scenarios = program.Get<DataGridView>("gridScenario");
                    // Scenario row 1, id 2, is chosen first and item row 0 of it next.
                    scenarios.CurrentCell = scenarios.Rows[1].Cells[1];
                    var items = program.Get<DataGridView>("gridScenarioItems");
                    items.CurrentCell = items.Rows[0].Cells[1];
                    program.Get<ComboBox>("comboScenarioCommand").SelectedValue = ScenarioCommands.Pulse;
                    // For Pulse the relay choice lands in Prm1 and the duration in Prm2: relay 3
                    // and 700 come back as Prm1 3 and Prm2 700.
                    program.Get<ComboBox>("comboScenarioRelay").SelectedValue = (byte)3;
                    program.Get<NumericUpDown>("numericScenarioeDuration").Value = 700;
                    program.Get<Button>("btnSaveScenarioItem").PerformClick();
                });
                Assert.Equal("2", program.Ui(() => program.Get<TextBox>("txScenarioId").Text));
                var item = Global.CurrentDevice.Scenarios[1].Items[0];
                Assert.Equal(ScenarioCommands.Pulse, item.Command);
                Assert.Equal(3, item.Prm1);
                Assert.Equal(700, item.Prm2);
            }
        }

        [Fact]
        public void RefreshTakesTheScreenIntoTheModelAndShowsItAgain()
        {
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                program.Ui(() =>
                {
                    // The name and SMS limit are typed on screen while the relay name is set
                    // straight in the model, so a single Refresh has to carry values both ways.
                    program.Get<TextBox>("txName").Text = "Pump room";
                    program.Get<CheckBox>("chSmsLimitEnabled").Checked = true;
                    program.Get<NumericUpDown>("numericSmsLimit").Value = 40;
                });
                Global.CurrentDevice.Relays[2].Name = "Valve";

                program.Click("toolRefresh");
                program.Settle();

                Assert.Equal("Pump room", Global.CurrentDevice.Name);
                Assert.Equal(40, Global.CurrentDevice.SmsLimit);
                // Valve in the grid shows the model's relay name outlived the refresh.
                Assert.Equal("Valve", program.Ui(() => program.Get<DataGridView>("gridRelays").Rows[2].Cells[1].Value));
            }
        }

        [Fact]
        public void ExitFromTheMenuEndsTheProgram()
        {
            // Exit ends the process, so the program runs as a process of its own, driven with keys.
            File.WriteAllText(RunningProgram.Folder + "Config.json", JsonConvert.SerializeObject(new AppSettings()));
            string search = "search --onlyvisible --name \"" + AppResources.App_Name + "\"";
            // Windows with the program's title that are already open are noted, so the new window
            // is the first id not among them.
            var earlier = Xdotool(search).Split('\n');
            // The built executable in RunningProgram.Folder is run under mono; TrimEnd keeps the
            // path from getting a double slash.
            var exe = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", "\"" + RunningProgram.Folder.TrimEnd('/') + "/Selreren.Alredor.exe\"") { UseShellExecute = false });
            try
            {
                string window = null;
                RunningProgram.Until(() => (window = Xdotool(search).Split('\n').FirstOrDefault(w => w != "" && !earlier.Contains(w))) != null);
                // --sync waits until the window has the focus, so the keys below reach it.
                Xdotool("windowfocus --sync " + window);
                string anyWindow = "search --onlyvisible --name \".*\"";
                // All visible windows are noted before alt+f, so the opened menu shows up as an id
                // not in this list.
                var shown = Xdotool(anyWindow).Split('\n');
                Xdotool("key --window " + window + " alt+f");
                // The File menu opens as a window of its own.
                RunningProgram.Until(() => Xdotool(anyWindow).Split('\n').Except(shown).Any());
                // Still running here means the program did not end before Exit was chosen.
                Assert.False(exe.HasExited);
                Xdotool("key x");
                // Mono may end with an error of its own while the process goes down, so only the
                // end itself is checked, not the exit code.
                Assert.True(exe.WaitForExit(15000));
            }
            finally
            {
                // A program left running after a failed assert is killed so it does not outlive
                // the test.
                if (!exe.HasExited) exe.Kill();
            }
        }

        /// <summary>
        /// Runs xdotool with the given arguments and returns its standard output trimmed; search
        /// prints one window id per line, and empty output splits into a single empty string, which
        /// callers skip.
        /// </summary>
        private static string Xdotool(string arguments)
        {
            var xdotool = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // The output is read to the end before WaitForExit, so a full pipe cannot leave
            // xdotool waiting for a reader.
            string output = xdotool.StandardOutput.ReadToEnd();
            xdotool.WaitForExit();
            return output.Trim();
        }

        [Fact]
        public void UpAndDownMoveRowsOfTheFocusedGrid()
        {
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                program.Ui(() =>
                {
                    program.Get<TabControl>("tabControl").SelectedTab = program.Get<TabPage>("tabRelays");
                    var grid = program.Get<DataGridView>("gridRelays");
                    // The name is set in the model directly, before the current cell is set, so
                    // the move below carries it.
                    Global.CurrentDevice.Relays[0].Name = "Pump";
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    grid.Focus();
                });
                // A disabled ToolStripButton ignores PerformClick, so the test waits after
                // focusing the grid until toolDown turns enabled.
                RunningProgram.Until(() => program.Ui(() => program.Get<ToolStripButton>("toolDown").Enabled));
                program.Click("toolDown");
                program.Settle();
                // Down moves row 0 to 1 and the id follows the new place: Pump now sits at
                // Relays[1] with Id 2.
                Assert.Equal("Pump", Global.CurrentDevice.Relays[1].Name);
                Assert.Equal(2, Global.CurrentDevice.Relays[1].Id);

                // Up brings the relay back to index 0.
                program.Click("toolUp");
                program.Settle();
                Assert.Equal("Pump", Global.CurrentDevice.Relays[0].Name);
            }
        }

        [Fact]
        public void LogPaneMenuSavesAndClearsAndComboMenuClears()
        {
            string file = Path.Combine(Path.GetTempPath(), "unit-log.txt");
            File.Delete(file);
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                // Refresh validates the device, which fills the log.
                program.Click("toolRefresh");
                program.Settle();
                // The pane text is kept to compare with the saved file; both sides are trimmed so
                // line breaks at the ends do not matter.
                string text = program.LogText;
                Assert.NotEmpty(text.Trim());

                program.Click("menuLogSave");
                program.AnswerFile(file);
                program.Settle();
                Assert.Equal(text.Trim(), File.ReadAllText(file).Trim());

                program.Click("menuLogClear");
                program.Settle();
                // Clear must leave the pane empty.
                Assert.Equal(string.Empty, program.LogText);

                program.Ui(() =>
                {
                    program.Get<TabControl>("tabControl").SelectedTab = program.Get<TabPage>("tabModbusSettings");
                    // A right click on the combo box asks it for its context menu.
                    var combo = program.Get<ComboBox>("comboParity");
                    var contextMenuRequest = Message.Create(combo.Handle, 0x7B, combo.Handle, new IntPtr(-1));
                    // WmContextMenu is a non-public method of Control, reached by reflection, so
                    // the combo's context menu opens without a real mouse click.
                    typeof(Control).GetMethod("WmContextMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(combo, new object[] { contextMenuRequest });
                    // menuComboClear then clears the combo that opened the menu, leaving no
                    // selection.
                    program.Get<ToolStripMenuItem>("menuComboClear").PerformClick();
                });
                Assert.Equal(-1, program.Ui(() => program.Get<ComboBox>("comboParity").SelectedIndex));
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                string shown = null;
                program.Click("menuAbout");
                program.Answer(dialog =>
                {
                    // Only the direct children of the dialog are read; their texts are joined so
                    // name and version can be found in any of them.
                    shown = string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text));
                    dialog.Close();
                });
                Assert.Contains(AppResources.App_Name, shown);
                // The version expected is that of the assembly holding frmMain.
                Assert.Contains(typeof(frmMain).Assembly.GetName().Version.ToString(), shown);
            }
        }

        [Fact]
        public void ClosingAsksFirst()
        {
            using (var program = RunningProgram.Start(new AppSettings()))
            {
                // Close goes through BeginInvoke because closing asks for confirmation in a modal
                // box, which this thread answers next.
                program.Form.BeginInvoke(new Action(program.Form.Close));
                program.AnswerMessage(DialogResult.No);
                program.Settle();
                // No cancels the close, so the window stays visible.
                Assert.True(program.Ui(() => program.Form.Visible));

                program.Form.BeginInvoke(new Action(program.Form.Close));
                program.AnswerMessage(DialogResult.Yes);
                // After Yes the form is polled until it is disposed, and then no form of the
                // application may be left open.
                RunningProgram.Until(() => program.Form.IsDisposed);
                Assert.Empty(Application.OpenForms);
            }
        }
    }
}
