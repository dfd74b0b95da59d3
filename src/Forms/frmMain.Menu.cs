/*
 * Routes every File, Tools, log and context menu click of the main form to its action by comparing
 * the sender against each known menu or toolbar item. Most actions call other members of the form.
 * Examples are NewDevice, SaveDevice, ModelFromUI, ValidateDevice, WriteToDevice and
 * SendDeviceCommand, along with SaveCurrentConfig, which stores changed settings. The up and down
 * toolbar buttons reach MoveUpDown, which acts on whichever grid has focus. The move helpers shift
 * a block of selected items by one Id inside Global.CurrentDevice, re-sort the list, rebind the
 * grid and reselect the moved rows. Ids are treated as 1-based and matching the row index plus
 * one, and both the bounds checks and the reselection rely on that.
 */
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;
using NLog;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Selreren.Alredor.Forms
{
    public partial class frmMain : Form
    {
        //File
        private void Menu_Click(object sender, EventArgs e)
        {
            // Each branch tests the sender by reference, so one handler serves both a menu item
            // and its toolbar twin, and a sender matching no branch does nothing.
            if (sender == menuNew || sender == toolNew)
            {
                // NewDevice runs only after the user answers Yes, since starting a new device
                // replaces the one being edited.
                if (MessageBox.Show(Resx.AppResources.NewConfirmation, Resx.AppResources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    NewDevice();
                }
            }
            else if (sender == menuOpen || sender == toolOpen)
            {
                OpenDevice();
            }
            else if (sender == menuSave || sender == toolSave)
            {
                SaveDevice(false);
            }
            else if (sender == menuSaveAs)
            {
                SaveDevice(true);
            }
            else if (sender == menuExit)
            {
                // Ends the whole process with the current exit code, without going through the
                // form's normal close.
                Environment.Exit(Environment.ExitCode);
            }
            else if (sender == menuSettings)
            {
                frmSettings frm = new frmSettings();
                // The dialog result is ignored: the settings file is reread below whether the user
                // confirmed or cancelled.
                frm.ShowDialog();
                // Reloads the connection settings from ConnectionSettings.json in the application
                // base directory and builds a new DeviceCommunication from them, so later reads
                // and writes use whatever the file now holds.
                Global.ConnectionSettings = Newtonsoft.Json.JsonConvert.DeserializeObject<ConnectionSettings>(File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "ConnectionSettings.json"));
                deviceCommunication = new DeviceCommunication(Global.ConnectionSettings);
            }
            else if (sender == menuEnglish)
            {
                // The two language items act as a pair: each sets the language code, checks
                // itself, unchecks the other and saves the configuration.
                Global.AppSettings.Language = "en";
                menuTurkish.Checked = false;
                menuEnglish.Checked = true;
                SaveCurrentConfig();
            }
            else if (sender == menuTurkish)
            {
                Global.AppSettings.Language = "tr";
                menuTurkish.Checked = true;
                menuEnglish.Checked = false;
                SaveCurrentConfig();
            }
            else if (sender == menuLog)
            {
                // Copies the log item's current check state into the settings rather than toggling
                // the setting itself.
                Global.AppSettings.Log = menuLog.Checked;
                SaveCurrentConfig();
            }
            else if (sender == toolCheckModbus || sender == toolCheckAlarms || sender == toolCheckScenarios || sender == toolCheckDigitalInputs || sender == toolCheckRelays || sender == toolCheckIOStatus || sender == toolCheckOtherSettings)
            {
                // Whichever of the seven toggles was clicked, all seven check states are copied,
                // so the settings always match the full toolbar state after any click.
                Global.AppSettings.ModbusRegisters = toolCheckModbus.Checked;
                Global.AppSettings.Alarms = toolCheckAlarms.Checked;
                Global.AppSettings.Scenarios = toolCheckScenarios.Checked;
                Global.AppSettings.DigitalInputs = toolCheckDigitalInputs.Checked;
                Global.AppSettings.Relays = toolCheckRelays.Checked;
                Global.AppSettings.IOStatus = toolCheckIOStatus.Checked;
                Global.AppSettings.OtherSettings = toolCheckOtherSettings.Checked;

                SaveCurrentConfig();
            }
            else if (sender == menuHelpShow)
            {
                string helpPath = "https://www.vendor.example/product/help";
                // UseShellExecute hands the address to the shell, so it opens in the default
                // handler instead of being started as an executable.
                Process.Start(new ProcessStartInfo(helpPath) { UseShellExecute = true });
            }
            else if (sender == menuAbout)
            {
                frmAbout frm = new frmAbout();
                frm.ShowDialog();
            }
            else if (sender == toolConnect)
            {
                ConnectDisconnect();
            }
            else if (sender == toolWrite)
            {
                // Pulls edits from the controls into Global.CurrentDevice first, so validation and
                // the write see what is on screen; nothing is written if validation fails.
                ModelFromUI();
                if (ValidateDevice(true))
                {
                    WriteToDevice(Global.CurrentDevice, null);
                }
            }
            else if (sender == toolWriteFast)
            {
                ModelFromUI();
                if (ValidateDevice(true))
                {
                    // The only difference from the full write is that Global.OldDevice is passed
                    // as the second argument where the full write passes null.
                    WriteToDevice(Global.CurrentDevice, Global.OldDevice);
                }
            }
            else if (sender == toolRead)
            {
                ReadFromDevice();
            }
            else if (sender == toolAbort)
            {
                // Only raises the flag on the communication object; this handler neither waits for
                // nor checks that a running operation stops.
                deviceCommunication.Abort = true;
            }
            else if (sender == toolDeviceReset)
            {
                SendDeviceCommand(Enums.DeviceCommand.DeviceReset);
            }
            else if (sender == toolModemReset)
            {
                SendDeviceCommand(Enums.DeviceCommand.ModemReset);
            }
            else if (sender == toolFactorySettings)
            {
                SendDeviceCommand(Enums.DeviceCommand.FactorySettings);
            }
            else if (sender == toolResetSmsCounter)
            {
                SendDeviceCommand(Enums.DeviceCommand.ResetSmsCounter);
            }
            else if (sender == toolSendEmail)
            {
                SendDeviceCommand(Enums.DeviceCommand.SendTestEmail);
            }
            else if (sender == toolSendSms)
            {
                SendDeviceCommand(Enums.DeviceCommand.SendTestSms);
            }
            else if (sender == toolTestCall)
            {
                SendDeviceCommand(Enums.DeviceCommand.TestCall);
            }
            else if (sender == toolExitSettingsMode)
            {
                SendDeviceCommand(Enums.DeviceCommand.ExitSettingsMode);
            }
            else if (sender == toolRefresh)
            {
                // Round-trips the model: UI values go into the model, then the model is shown
                // again.
                ModelFromUI();
                ModelToUI();
            }
            else if (sender == menuLogClear)
            {
                richTextBoxLog.Clear();
            }
            else if (sender == menuLogCopy)
            {
                richTextBoxLog.Copy();
            }
            else if (sender == menuLogSave)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.Filter = "Text (*.txt)|*.txt";
                saveFileDialog.DefaultExt = "txt";
                saveFileDialog.AddExtension = true;
                saveFileDialog.FileName = "Log.txt";

                // Cancelling the dialog leaves the handler without saving.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Plain text stream type saves only the text, without rich text formatting.
                richTextBoxLog.SaveFile(saveFileDialog.FileName, RichTextBoxStreamType.PlainText);
            }
            else if (sender == menuComboClear)
            {
                try
                {
                    // The clicked item belongs to a context menu, and that menu's SourceControl is
                    // the control it was opened on; setting SelectedIndex to -1 clears that combo
                    // box's selection.
                    ContextMenuStrip contextMenu = (ContextMenuStrip)((ToolStripMenuItem)sender).Owner;
                    ComboBox comboBox = (ComboBox)contextMenu.SourceControl;
                    comboBox.SelectedIndex = -1;
                }
                catch
                {
                    // A failed cast or a null owner or source control is swallowed, so the click
                    // then has no effect.
                    ;
                }
            }
            else if (sender == toolUp)
            {
                MoveUpDown(false);
            }
            else if (sender == toolDown)
            {
                MoveUpDown(true);
            }
        }

        /// <summary>
        /// Down true moves the selection toward higher Ids, false toward lower Ids. Each grid is
        /// checked on its own, and the matching helper runs for the grid that reports focus.
        /// </summary>
        private void MoveUpDown(bool Down)
        {
            if (gridScenarioItems.Focused)
            {
                MoveScenarioItem(Down);
            }

            if (gridNotificationPhones.Focused)
            {
                MoveNotificationPhone(Down);
            }

            if (gridAdministratorPhones.Focused)
            {
                MoveAdministratorPhone(Down);
            }

            if (gridInputs.Focused)
            {
                MoveInputs(Down);
            }

            if (gridRelays.Focused)
            {
                MoveRelays(Down);
            }

            if (gridModbusRegisters.Focused)
            {
                MoveModbusRegisters(Down);
            }

            if (gridEmail.Focused)
            {
                MoveEmail(Down);
            }

            if (gridAlarms.Focused)
            {
                MoveAlarms(Down);
            }

            if (gridScenario.Focused)
            {
                MoveScenario(Down);
            }
        }

        /// <summary>
        /// Moves the selected scenarios one place up or down. The full Id range from the lowest to
        /// the highest selected Id moves as one block, so selecting Ids 2 and 5 moves 2 through 5.
        /// </summary>
        private void MoveScenario(bool Down)
        {
            // With no selected cells there is nothing to move.
            if (gridScenario.GetCellCount(DataGridViewElementStates.Selected) < 1)
            { return; }

            // Starting values let the loop find the minimum and maximum selected Id; if no
            // selected row is bound to a Scenario they stay at 255 and 0, and the lookups below
            // return unless an item carries those Ids.
            byte firstId = byte.MaxValue;
            byte lastId = 0;
            foreach (DataGridViewCell cell in gridScenario.SelectedCells)
            {
                Scenario scn = (Scenario)gridScenario.Rows[cell.RowIndex].DataBoundItem;
                if (scn != null)
                {
                    if (scn.Id < firstId) { firstId = scn.Id; };
                    if (scn.Id > lastId) { lastId = scn.Id; };
                }
            }

            Scenario firstItem = Global.CurrentDevice.Scenarios.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null) { return; }

            Scenario lastItem = Global.CurrentDevice.Scenarios.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null) { return; }

            // Bounds: the block cannot go above Id 1 or below the device's scenario capacity.
            if (!Down && firstItem.Id <= 1) { return; }
            if (Down && lastItem.Id >= Global.CurrentDevice.ScenarioCapacity) { return; }

            // The neighbour just outside the block on the side of movement swaps to the other end;
            // it may be null when that Id is unused, and then the block simply shifts into the
            // empty slot.
            Scenario itemToReplace;
            if (Down)
            { itemToReplace = Global.CurrentDevice.Scenarios.FirstOrDefault(w => w.Id == (lastItem.Id + 1)); }
            else
            { itemToReplace = Global.CurrentDevice.Scenarios.FirstOrDefault(w => w.Id == (firstItem.Id - 1)); }

            // Shifts every item in the old Id range, selected or not, by one.
            foreach (Scenario scenario in Global.CurrentDevice.Scenarios.Where(w => w.Id >= firstId && w.Id <= lastId))
            {
                if (Down)
                { scenario.Id++; }
                else
                { scenario.Id--; }
            }
            if (itemToReplace != null)
            {
                // firstItem and lastItem were shifted in the loop, so these expressions give the
                // vacated Id. Example: moving Ids 3 to 4 down makes them 4 to 5, and the old Id 5
                // item gets 4 minus 1, which is 3. The byte cast is needed because the arithmetic
                // yields int.
                itemToReplace.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            // Scenario Ids have changed, so every item's ScenarioId is rewritten to match its
            // parent again.
            foreach (Scenario scenario in Global.CurrentDevice.Scenarios)
            {
                foreach (ScenarioItem item in scenario.Items)
                {
                    item.ScenarioId = scenario.Id;
                }
            }

            // Sorting by Id restores list order to match Ids, and assigning the new list to
            // DataSource rebinds the grid to it.
            Global.CurrentDevice.Scenarios = Global.CurrentDevice.Scenarios.OrderBy(o => o.Id).ToList();

            gridScenario.DataSource = Global.CurrentDevice.Scenarios;

            gridScenario.ClearSelection();
            foreach (DataGridViewRow row in gridScenario.Rows)
            {
                // Reselects the rows of the moved block at their new positions using row index
                // equals Id minus 1, selecting column 1 only.
                if (row.Index >= firstItem.Id - 1 && row.Index <= lastItem.Id - 1)
                {
                    row.Cells[1].Selected = true;
                }
            }

            // Shows the items of the first moved scenario under its new Id.
            ListScenarioItems(firstItem.Id);
        }

        /// <summary>
        /// Same block move as MoveScenario, for the device's alarms, bounded by 1 and
        /// AlarmCapacity; alarms have no child items to resync.
        /// </summary>
        private void MoveAlarms(bool Down)
        {
            if (gridAlarms.GetCellCount(DataGridViewElementStates.Selected) < 1)
            { return; }

            byte firstId = byte.MaxValue;
            byte lastId = 0;
            foreach (DataGridViewCell cell in gridAlarms.SelectedCells)
            {
                Alarm item = (Alarm)gridAlarms.Rows[cell.RowIndex].DataBoundItem;
                if (item != null)
                {
                    if (item.Id < firstId) { firstId = item.Id; };
                    if (item.Id > lastId) { lastId = item.Id; };
                }
            }

            Alarm firstItem = Global.CurrentDevice.Alarms.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null) { return; }

            Alarm lastItem = Global.CurrentDevice.Alarms.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null) { return; }

            if (!Down && firstItem.Id <= 1) { return; }
            if (Down && lastItem.Id >= Global.CurrentDevice.AlarmCapacity) { return; }

            Alarm itemToReplace;
            if (Down)
            { itemToReplace = Global.CurrentDevice.Alarms.FirstOrDefault(w => w.Id == (lastItem.Id + 1)); }
            else
            { itemToReplace = Global.CurrentDevice.Alarms.FirstOrDefault(w => w.Id == (firstItem.Id - 1)); }

            // Every alarm in the old Id range shifts, including unselected ones between the
            // selected extremes.
            foreach (Alarm alarm in Global.CurrentDevice.Alarms.Where(w => w.Id >= firstId && w.Id <= lastId))
            {
                if (Down)
                { alarm.Id++; }
                else
                { alarm.Id--; }
            }
            if (itemToReplace != null)
            {
                // After the shift, firstItem.Id minus 1 or lastItem.Id plus 1 is the Id the block
                // vacated, which the swapped neighbour takes.
                itemToReplace.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            // Re-sorting and rebinding makes the grid show the new order.
            Global.CurrentDevice.Alarms = Global.CurrentDevice.Alarms.OrderBy(o => o.Id).ToList();

            gridAlarms.DataSource = Global.CurrentDevice.Alarms;

            gridAlarms.ClearSelection();
            foreach (DataGridViewRow row in gridAlarms.Rows)
            {
                if (row.Index >= firstItem.Id - 1 && row.Index <= lastItem.Id - 1)
                {
                    // For alarms the reselection marks columns 1 and 2 of each moved row.
                    row.Cells[1].Selected = true;
                    row.Cells[2].Selected = true;
                }
            }
        }

        /// <summary>
        /// Same block move for the notification e-mail list, bounded by 1 and
        /// NotificationEmailCapacity.
        /// </summary>
        private void MoveEmail(bool Down)
        {
            if (gridEmail.GetCellCount(DataGridViewElementStates.Selected) < 1)
            { return; }

            byte firstId = byte.MaxValue;
            byte lastId = 0;
            foreach (DataGridViewCell cell in gridEmail.SelectedCells)
            {
                Email item = (Email)gridEmail.Rows[cell.RowIndex].DataBoundItem;
                if (item != null)
                {
                    if (item.Id < firstId) { firstId = item.Id; };
                    if (item.Id > lastId) { lastId = item.Id; };
                }
            }

            Email firstItem = Global.CurrentDevice.NotificationEmails.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null) { return; }

            Email lastItem = Global.CurrentDevice.NotificationEmails.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null) { return; }

            if (!Down && firstItem.Id <= 1) { return; }
            // Moving down stops once the last selected e-mail already sits at the capacity Id.
            if (Down && lastItem.Id >= Global.CurrentDevice.NotificationEmailCapacity) { return; }

            Email itemToReplace;
            if (Down)
            { itemToReplace = Global.CurrentDevice.NotificationEmails.FirstOrDefault(w => w.Id == (lastItem.Id + 1)); }
            else
            { itemToReplace = Global.CurrentDevice.NotificationEmails.FirstOrDefault(w => w.Id == (firstItem.Id - 1)); }

            // Shifts every e-mail between the lowest and highest selected Id, selected or not.
            foreach (Email o in Global.CurrentDevice.NotificationEmails.Where(w => w.Id >= firstId && w.Id <= lastId))
            {
                if (Down)
                { o.Id++; }
                else
                { o.Id--; }
            }

            if (itemToReplace != null)
            {
                // Moving up from Ids 2 to 3 makes them 1 to 2, and the old Id 1 neighbour gets 2
                // plus 1, which is 3.
                itemToReplace.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            // Ordering by Id and rebinding keeps row positions equal to Id minus 1, which the
            // reselection below depends on.
            Global.CurrentDevice.NotificationEmails = Global.CurrentDevice.NotificationEmails.OrderBy(o => o.Id).ToList();

            gridEmail.DataSource = Global.CurrentDevice.NotificationEmails;

            gridEmail.ClearSelection();
            foreach (DataGridViewRow row in gridEmail.Rows)
            {
                if (row.Index >= firstItem.Id - 1 && row.Index <= lastItem.Id - 1)
                {
                    row.Cells[1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Same block move for Modbus registers, bounded by 1 and MaxModbusRegisterCapacity.
        /// </summary>
        private void MoveModbusRegisters(bool Down)
        {
            if (gridModbusRegisters.GetCellCount(DataGridViewElementStates.Selected) < 1)
            { return; }

            byte firstId = byte.MaxValue;
            byte lastId = 0;
            foreach (DataGridViewCell cell in gridModbusRegisters.SelectedCells)
            {
                ModbusRegister item = (ModbusRegister)gridModbusRegisters.Rows[cell.RowIndex].DataBoundItem;
                if (item != null)
                {
                    if (item.Id < firstId) { firstId = item.Id; };
                    if (item.Id > lastId) { lastId = item.Id; };
                }
            }

            ModbusRegister firstItem = Global.CurrentDevice.ModbusRegisters.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null) { return; }

            ModbusRegister lastItem = Global.CurrentDevice.ModbusRegisters.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null) { return; }

            if (!Down && firstItem.Id <= 1) { return; }
            // The lower bound here comes from MaxModbusRegisterCapacity rather than a count of the
            // current list.
            if (Down && lastItem.Id >= Global.CurrentDevice.MaxModbusRegisterCapacity) { return; }

            ModbusRegister itemToReplace;
            if (Down)
            { itemToReplace = Global.CurrentDevice.ModbusRegisters.FirstOrDefault(w => w.Id == (lastItem.Id + 1)); }
            else
            { itemToReplace = Global.CurrentDevice.ModbusRegisters.FirstOrDefault(w => w.Id == (firstItem.Id - 1)); }

            // Every register in the old Id range shifts by one in the chosen direction.
            foreach (ModbusRegister o in Global.CurrentDevice.ModbusRegisters.Where(w => w.Id >= firstId && w.Id <= lastId))
            {
                if (Down)
                { o.Id++; }
                else
                { o.Id--; }
            }
            if (itemToReplace != null)
            {
                // The swapped neighbour takes the Id left free at the far end of the block, cast
                // back to byte from the int arithmetic.
                itemToReplace.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            // A new list sorted by Id replaces the old one and the grid is rebound to it.
            Global.CurrentDevice.ModbusRegisters = Global.CurrentDevice.ModbusRegisters.OrderBy(o => o.Id).ToList();

            gridModbusRegisters.DataSource = Global.CurrentDevice.ModbusRegisters;

            gridModbusRegisters.ClearSelection();
            foreach (DataGridViewRow row in gridModbusRegisters.Rows)
            {
                // Reselects column 1 of each row now holding a moved register, using row index
                // equals Id minus 1.
                if (row.Index >= firstItem.Id - 1 && row.Index <= lastItem.Id - 1)
                {
                    row.Cells[1].Selected = true;
                }
            }
        }
    }
}
