/*
 * Implements the main form's command actions: reordering rows in the relay, digital input, phone
 * number and scenario item grids, and saving, opening and transferring device configurations. The
 * five Move methods share one scheme: Ids are positions starting at 1, the selected block of Ids
 * shifts by one, the single neighbour it passes over takes the freed Id at the other end, the list
 * is re-sorted and rebound, and the moved block is reselected. Read, write and command sends
 * refuse to start while deviceCommunication reports busy; otherwise each starts a new background
 * thread stored in CommunicationThread. Read and write first size the status progress bar with
 * CalculateProgressCount and share that maximum with deviceCommunication. Device files are JSON of
 * Global.CurrentDevice, and opening one replaces it and sets Global.OldDevice from it.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Functions;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using Newtonsoft.Json;

namespace Selreren.Alredor.Forms
{
    public partial class frmMain : Form
    {
        #region cellview helpers
        /// <summary>
        /// Moves the relays covered by the grid selection one Id up (Down false) or down (Down
        /// true) in Global.CurrentDevice.Relays. Example with Down true and relays 3 to 5 selected:
        /// they become 4 to 6, the relay that had Id 6 takes Id 3, and zero-based rows 3 to 5 are
        /// reselected.
        /// </summary>
        void MoveRelays(bool Down)
        {
            // With nothing selected there is nothing to move.
            if (gridRelays.GetCellCount(DataGridViewElementStates.Selected) < 1)
            {
                return;
            }

            //find the lowest and uppermost selected cell;
            byte firstId = byte.MaxValue;
            // These seeds let the first bound relay replace both values. If no selected row is
            // bound, firstId stays 255 and lastId stays 0, and the lookups below return unless a
            // relay has that Id.
            byte lastId = 0;

            // Several cells of one row give the same Id, so duplicates don't matter. Only the
            // extremes are kept, so a selection with gaps moves as the whole range from firstId to
            // lastId.
            foreach (DataGridViewCell cell in gridRelays.SelectedCells)
            {
                var relay = (Relay)gridRelays.Rows[cell.RowIndex].DataBoundItem;
                if (relay != null)
                {
                    if (relay.Id < firstId)
                    {
                        firstId = relay.Id;
                    }

                    if (relay.Id > lastId)
                    {
                        lastId = relay.Id;
                    }
                }
            }
            // The selected Ids are looked up in the device list itself, and an Id missing from it
            // stops the move.
            var firstItem = Global.CurrentDevice.Relays.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null)
            {
                return;
            }

            var lastItem = Global.CurrentDevice.Relays.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null)
            {
                return;
            }

            // Id 1 is the top position, so a block that starts there can't move up.
            if (!Down && firstItem.Id <= 1)
            {
                return;
            }

            // Likewise a block can't move down past MaxRelayCapacity, the highest Id allowed here.
            if (Down && lastItem.Id >= Global.CurrentDevice.MaxRelayCapacity)
            {
                return;
            }

            Relay MoveItem;
            // The neighbour has to be found before the block shifts, because afterwards it would
            // share its Id with a moved relay. It is null when the Ids have a gap there; the block
            // then still shifts and nothing is swapped back.
            if (Down)
            {
                MoveItem = Global.CurrentDevice.Relays.FirstOrDefault(w => w.Id == (lastItem.Id + 1));
            }
            else
            {
                MoveItem = Global.CurrentDevice.Relays.FirstOrDefault(w => w.Id == (firstItem.Id - 1));
            }

            // Where tests each relay as the list is enumerated, before that relay's own Id
            // changes, so the shift doesn't alter which relays match.
            foreach (var item in Global.CurrentDevice.Relays.Where(w => (w.Id >= firstId) && (w.Id <= lastId)))
            {
                if (Down)
                {
                    item.Id++;
                }
                else
                {
                    item.Id--;
                }
            }

            if (MoveItem != null)
            {
                // firstItem and lastItem belong to the shifted block, so their Ids are already the
                // new ones. Up example: block 3 to 5 becomes 2 to 4, and the relay that had Id 2
                // gets 4 + 1 = 5.
                MoveItem.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            // Sorting restores Id order so that row index equals Id - 1. The sorted list replaces
            // the device list and is rebound, which refreshes the grid.
            Global.CurrentDevice.Relays = Global.CurrentDevice.Relays.OrderBy(o => o.Id).ToList();
            this.gridRelays.DataSource = Global.CurrentDevice.Relays;
            gridRelays.ClearSelection();

            foreach (DataGridViewRow row in gridRelays.Rows)
            {
                // Reselects the block at its new rows and relies on row index being Id - 1. Only
                // column 1 is selected in each row.
                if ((row.Index >= firstItem.Id - 1) && (row.Index <= lastItem.Id - 1))
                {
                    row.Cells[1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Same scheme as MoveRelays, applied to Global.CurrentDevice.DigitalInputs and bounded by
        /// MaxDigitalInputCapacity.
        /// </summary>
        void MoveInputs(bool Down)
        {
            if (gridInputs.GetCellCount(DataGridViewElementStates.Selected) < 1)
            {
                return;
            }

            //find the lowest and uppermost selected cell;
            byte firstId = byte.MaxValue;
            byte lastId = 0;

            foreach (DataGridViewCell cell in gridInputs.SelectedCells)
            {
                var input = (DigitalInput)gridInputs.Rows[cell.RowIndex].DataBoundItem;
                if (input != null)
                {
                    if (input.Id < firstId)
                    {
                        firstId = input.Id;
                    }

                    if (input.Id > lastId)
                    {
                        lastId = input.Id;
                    }
                }
            }
            var firstItem = Global.CurrentDevice.DigitalInputs.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null)
            {
                return;
            }

            var lastItem = Global.CurrentDevice.DigitalInputs.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null)
            {
                return;
            }

            if (!Down && firstItem.Id <= 1)
            {
                return;
            }

            // The lower bound for inputs is MaxDigitalInputCapacity.
            if (Down && lastItem.Id >= Global.CurrentDevice.MaxDigitalInputCapacity)
            {
                return;
            }

            DigitalInput MoveItem;
            if (Down)
            {
                // Looked up before the shift for the same reason as in MoveRelays; a null
                // neighbour leaves the block moving into a gap.
                MoveItem = Global.CurrentDevice.DigitalInputs.FirstOrDefault(w => w.Id == (lastItem.Id + 1));
            }
            else
            {
                MoveItem = Global.CurrentDevice.DigitalInputs.FirstOrDefault(w => w.Id == (firstItem.Id - 1));
            }

            foreach (var item in Global.CurrentDevice.DigitalInputs.Where(w => (w.Id >= firstId) && (w.Id <= lastId)))
            {
                if (Down)
                {
                    item.Id++;
                }
                else
                {
                    item.Id--;
                }
            }

            if (MoveItem != null)
            {
                MoveItem.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            Global.CurrentDevice.DigitalInputs = Global.CurrentDevice.DigitalInputs.OrderBy(o => o.Id).ToList();
            this.gridInputs.DataSource = Global.CurrentDevice.DigitalInputs;
            gridInputs.ClearSelection();

            foreach (DataGridViewRow row in gridInputs.Rows)
            {
                if ((row.Index >= firstItem.Id - 1) && (row.Index <= lastItem.Id - 1))
                {
                    row.Cells[1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Same scheme as MoveRelays, applied to the administrator phone numbers and bounded by
        /// AdministratorPhoneCapacity.
        /// </summary>
        void MoveAdministratorPhone(bool Down)
        {
            if (gridAdministratorPhones.GetCellCount(DataGridViewElementStates.Selected) < 1)
            {
                return;
            }

            //find the lowest and uppermost selected cell;
            byte firstId = byte.MaxValue;
            byte lastId = 0;

            foreach (DataGridViewCell cell in gridAdministratorPhones.SelectedCells)
            {
                var phone = (PhoneNumber)gridAdministratorPhones.Rows[cell.RowIndex].DataBoundItem;
                if (phone != null)
                {
                    if (phone.Id < firstId)
                    {
                        firstId = phone.Id;
                    }

                    if (phone.Id > lastId)
                    {
                        lastId = phone.Id;
                    }
                }
            }
            var firstItem = Global.CurrentDevice.AdministratorPhoneNumbers.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null)
            {
                return;
            }

            var lastItem = Global.CurrentDevice.AdministratorPhoneNumbers.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null)
            {
                return;
            }

            if (!Down && firstItem.Id <= 1)
            {
                return;
            }

            // A block ending at AdministratorPhoneCapacity can't move down.
            if (Down && lastItem.Id >= Global.CurrentDevice.AdministratorPhoneCapacity)
            {
                return;
            }

            PhoneNumber MoveItem;
            if (Down)
            {
                MoveItem = Global.CurrentDevice.AdministratorPhoneNumbers.FirstOrDefault(w => w.Id == (lastItem.Id + 1));
            }
            else
            {
                MoveItem = Global.CurrentDevice.AdministratorPhoneNumbers.FirstOrDefault(w => w.Id == (firstItem.Id - 1));
            }

            foreach (var item in Global.CurrentDevice.AdministratorPhoneNumbers.Where(w => (w.Id >= firstId) && (w.Id <= lastId)))
            {
                if (Down)
                {
                    item.Id++;
                }
                else
                {
                    item.Id--;
                }
            }

            if (MoveItem != null)
            {
                MoveItem.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            Global.CurrentDevice.AdministratorPhoneNumbers = Global.CurrentDevice.AdministratorPhoneNumbers.OrderBy(o => o.Id).ToList();
            this.gridAdministratorPhones.DataSource = Global.CurrentDevice.AdministratorPhoneNumbers;
            gridAdministratorPhones.ClearSelection();

            foreach (DataGridViewRow row in gridAdministratorPhones.Rows)
            {
                if ((row.Index >= firstItem.Id - 1) && (row.Index <= lastItem.Id - 1))
                {
                    row.Cells[1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Same scheme as MoveRelays, applied to the notification phone numbers and bounded by
        /// NotificationPhoneCapacity.
        /// </summary>
        void MoveNotificationPhone(bool Down)
        {
            if (gridNotificationPhones.GetCellCount(DataGridViewElementStates.Selected) < 1)
            {
                return;
            }

            //find the lowest and uppermost selected cell;
            byte firstId = byte.MaxValue;
            byte lastId = 0;

            foreach (DataGridViewCell cell in gridNotificationPhones.SelectedCells)
            {
                var phone = (PhoneNumber)gridNotificationPhones.Rows[cell.RowIndex].DataBoundItem;
                if (phone != null)
                {
                    if (phone.Id < firstId)
                    {
                        firstId = phone.Id;
                    }

                    if (phone.Id > lastId)
                    {
                        lastId = phone.Id;
                    }
                }
            }
            var firstItem = Global.CurrentDevice.NotificationPhoneNumbers.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null)
            {
                return;
            }

            var lastItem = Global.CurrentDevice.NotificationPhoneNumbers.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null)
            {
                return;
            }

            if (!Down && firstItem.Id <= 1)
            {
                return;
            }

            // A block ending at NotificationPhoneCapacity can't move down.
            if (Down && lastItem.Id >= Global.CurrentDevice.NotificationPhoneCapacity)
            {
                return;
            }

            PhoneNumber MoveItem;
            if (Down)
            {
                MoveItem = Global.CurrentDevice.NotificationPhoneNumbers.FirstOrDefault(w => w.Id == (lastItem.Id + 1));
            }
            else
            {
                MoveItem = Global.CurrentDevice.NotificationPhoneNumbers.FirstOrDefault(w => w.Id == (firstItem.Id - 1));
            }

            foreach (var item in Global.CurrentDevice.NotificationPhoneNumbers.Where(w => (w.Id >= firstId) && (w.Id <= lastId)))
            {
                if (Down)
                {
                    item.Id++;
                }
                else
                {
                    item.Id--;
                }
            }

            if (MoveItem != null)
            {
                MoveItem.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            Global.CurrentDevice.NotificationPhoneNumbers = Global.CurrentDevice.NotificationPhoneNumbers.OrderBy(o => o.Id).ToList();
            this.gridNotificationPhones.DataSource = Global.CurrentDevice.NotificationPhoneNumbers;
            gridNotificationPhones.ClearSelection();

            foreach (DataGridViewRow row in gridNotificationPhones.Rows)
            {
                if ((row.Index >= firstItem.Id - 1) && (row.Index <= lastItem.Id - 1))
                {
                    row.Cells[1].Selected = true;
                }
            }
        }
        /// <summary>
        /// Same scheme as MoveRelays, but for the items of one scenario, so the Ids are positions
        /// within that scenario.
        /// </summary>
        void MoveScenarioItem(bool Down)
        {
            if (gridScenarioItems.GetCellCount(DataGridViewElementStates.Selected) < 1)
            {
                return;
            }

            //find the lowest and uppermost selected cell;
            byte firstId = byte.MaxValue;
            byte lastId = 0;

            Scenario scenario = null;
            foreach (DataGridViewCell cell in gridScenarioItems.SelectedCells)
            {
                var row = gridScenarioItems.Rows[cell.RowIndex];
                var si = (ScenarioItem)row.DataBoundItem;
                if (si != null)
                {
                    // The owning scenario comes from the first bound item's ScenarioId; later
                    // items only widen the Id range.
                    if (scenario == null)
                    {
                        scenario = Global.CurrentDevice.Scenarios.FirstOrDefault(w => w.Id == si.ScenarioId);
                    }

                    if (si.Id < firstId)
                    {
                        firstId = si.Id;
                    }

                    if (si.Id > lastId)
                    {
                        lastId = si.Id;
                    }
                }
            }

            // If no selected row was bound, or no scenario has that Id, the move ends here.
            if (scenario == null)
            {
                return;
            }

            var firstItem = scenario.Items.FirstOrDefault(w => w.Id == firstId);
            if (firstItem == null)
            {
                return;
            }

            var lastItem = scenario.Items.FirstOrDefault(w => w.Id == lastId);
            if (lastItem == null)
            {
                return;
            }

            if (!Down && firstItem.Id <= 1)
            {
                return;
            }

            // Every scenario is bounded by the same ScenarioItemCapacity.
            if (Down && lastItem.Id >= Global.CurrentDevice.ScenarioItemCapacity)
            {
                return;
            }

            ScenarioItem MoveItem;
            if (Down)
            {
                MoveItem = scenario.Items.FirstOrDefault(w => w.Id == (lastItem.Id + 1));
            }
            else
            {
                MoveItem = scenario.Items.FirstOrDefault(w => w.Id == (firstItem.Id - 1));
            }

            foreach (var item in scenario.Items.Where(w => (w.Id >= firstId) && (w.Id <= lastId)))
            {
                if (Down)
                {
                    item.Id++;
                }
                else
                {
                    item.Id--;
                }
            }

            if (MoveItem != null)
            {
                MoveItem.Id = Down ? (byte)(firstItem.Id - 1) : (byte)(lastItem.Id + 1);
            }

            // Assigning to scenario.Items changes the scenario object held in
            // Global.CurrentDevice.Scenarios, so the device sees the new order.
            scenario.Items = scenario.Items.OrderBy(o => o.Id).ToList();
            this.gridScenarioItems.DataSource = scenario.Items;
            gridScenarioItems.ClearSelection();

            foreach (DataGridViewRow row in gridScenarioItems.Rows)
            {
                if ((row.Index >= firstItem.Id - 1) && (row.Index <= lastItem.Id - 1))
                {
                    row.Cells[1].Selected = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Writes Global.AppSettings as JSON to Config.json in the application's base directory and
        /// replaces any earlier contents.
        /// </summary>
        void SaveCurrentConfig()
        {
            File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "Config.json", JsonConvert.SerializeObject(Global.AppSettings));
        }

        /// <summary>
        /// Sends a single command on a background thread. Unlike reads and writes it leaves the
        /// progress bar as it is. The log is cleared even when the busy check then refuses the
        /// send.
        /// </summary>
        void SendDeviceCommand(DeviceCommand cmd)
        {
            this.richTextBoxLog.Clear();
            if (IsBusy())
            {
                return;
            }

            // CommunicationThread is replaced only after the busy check passes. IsBackground lets
            // the application exit without waiting for this thread.
            CommunicationThread = new Thread(() =>
            {
                deviceCommunication.SendCommand(cmd);
            })
            {
                IsBackground = true,
                Name = "Command Thread",
            };
            CommunicationThread.Start();
        }
        /// <summary>
        /// Returns deviceCommunication.IsBusy and, when busy, puts a retry message in the status
        /// bar, so callers only need to return.
        /// </summary>
        bool IsBusy()
        {
            if (deviceCommunication.IsBusy)
            {
                this.statusDescription.Text = "Communication is busy. Please try again";
            }

            return deviceCommunication.IsBusy;
        }
        /// <summary>
        /// Starts a full read on a background thread that runs deviceCommunication.ReadFromDevice.
        /// </summary>
        void ReadFromDevice()
        {
            this.richTextBoxLog.Clear();

            // The busy check comes first, so a refused read leaves the running operation's
            // progress as it is.
            if (IsBusy())
            {
                return;
            }

            // The bar and deviceCommunication.ProgressMax get the same step count, computed from
            // the checked sections.
            this.statusProgress.Maximum = CalculateProgressCount(true);
            this.deviceCommunication.ProgressMax = this.statusProgress.Maximum;

            this.statusProgress.Value = 0;

            CommunicationThread = new Thread(new ThreadStart(deviceCommunication.ReadFromDevice))
            {
                IsBackground = true,
                Name = "Read Thread",
            };
            CommunicationThread.Start();
        }
        /// <summary>
        /// Estimates the number of progress steps for a read (forRead true) or a write from the
        /// toolbar check boxes. Each checked list adds its capacity, and scenarios add one step for
        /// each possible item in each scenario. Example: a read with other settings, relays and I/O
        /// status checked and MaxRelayCapacity of 16 gives 350 + 16 + 16 = 382. With nothing
        /// checked the result is 0.
        /// </summary>
        int CalculateProgressCount(bool forRead = true)
        {
            int progressCount = 0;
            if (this.toolCheckOtherSettings.Checked)
            {
                // Other settings count as a flat 350 steps when reading and 250 when writing.
                progressCount = forRead ? 350 : 250;
            }

            if (this.toolCheckModbus.Checked)
            {
                progressCount += Global.CurrentDevice.MaxModbusRegisterCapacity;
            }
            // I/O status adds nothing by itself. It only doubles the Modbus, digital input and
            // relay counts, and only on a read.
            if (this.toolCheckModbus.Checked && this.toolCheckIOStatus.Checked && forRead)
            {
                progressCount += Global.CurrentDevice.MaxModbusRegisterCapacity;
            }

            if (this.toolCheckAlarms.Checked)
            {
                progressCount += Global.CurrentDevice.AlarmCapacity;
            }

            if (this.toolCheckScenarios.Checked)
            {
                // Example: 4 scenarios with room for 10 items each add 40 steps.
                progressCount += Global.CurrentDevice.ScenarioCapacity * Global.CurrentDevice.ScenarioItemCapacity;
            }

            if (this.toolCheckDigitalInputs.Checked)
            {
                progressCount += Global.CurrentDevice.MaxDigitalInputCapacity;
            }

            if (this.toolCheckDigitalInputs.Checked && this.toolCheckIOStatus.Checked && forRead)
            {
                progressCount += Global.CurrentDevice.MaxDigitalInputCapacity;
            }

            if (this.toolCheckRelays.Checked)
            {
                progressCount += Global.CurrentDevice.MaxRelayCapacity;
            }
            if (this.toolCheckRelays.Checked && this.toolCheckIOStatus.Checked && forRead)
            {
                progressCount += Global.CurrentDevice.MaxRelayCapacity;
            }

            return progressCount;
        }
        /// <summary>
        /// Writes current to the device on a background thread. When old is given it is passed
        /// along too; otherwise od is null.
        /// </summary>
        void WriteToDevice(DeviceALREDOR current, DeviceALREDOR old = null)
        {
            this.richTextBoxLog.Clear();

            if (IsBusy())
            {
                return;
            }

            this.statusProgress.Maximum = CalculateProgressCount(false);
            this.deviceCommunication.ProgressMax = this.statusProgress.Maximum;
            this.statusProgress.Value = 0;

            // The thread gets Clone results in cd and od, not the caller's objects, and both are
            // set before Start.
            this.deviceCommunication.cd = DeviceFunctions.Clone(current);
            this.deviceCommunication.od = old != null ? DeviceFunctions.Clone(old) : null;

            CommunicationThread = new Thread(new ThreadStart(deviceCommunication.WriteToDevice))
            {
                IsBackground = true,
                Name = "Write Thread"
            };
            CommunicationThread.Start();
        }
        /// <summary>
        /// Saves Global.CurrentDevice as JSON to FileName. It asks for a path when
        /// AlwaysShowSaveDialog is set or no file is open yet, and cancelling that dialog saves
        /// nothing.
        /// </summary>
        void SaveDevice(bool AlwaysShowSaveDialog = false)
        {
            this.richTextBoxLog.Clear();
            string currentFile = FileName;
            if (AlwaysShowSaveDialog || (currentFile == string.Empty))
            {
                var SaveDialog = new SaveFileDialog();
                SaveDialog.Filter = "Selreren Device File (*.dev)|*.dev";
                SaveDialog.DefaultExt = "dev";
                SaveDialog.AddExtension = true;

                if (SaveDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                currentFile = SaveDialog.FileName;
            }
            // The controls' values are copied into the model and validated before the device is
            // serialized.
            ModelFromUI();
            ValidateDevice(true);
            File.WriteAllText(currentFile, JsonConvert.SerializeObject(Global.CurrentDevice));

            // FileName and the window title change only after the write returns, so a failed write
            // keeps the previous file name.
            FileName = currentFile;
            this.Text = AppResources.App_Name + "   [" + FileName + "]";
        }
        /// <summary>
        /// Lets the user pick a .dev file and loads it as the current device. Cancelling the
        /// dialog, or picking a file that no longer exists, changes nothing.
        /// </summary>
        void OpenDevice()
        {
            this.richTextBoxLog.Clear();

            var OpenDialog = new OpenFileDialog();
            OpenDialog.Filter = "Selreren Device File (*.dev)|*.dev";
            OpenDialog.DefaultExt = "dev";
            OpenDialog.AddExtension = true;
            OpenDialog.RestoreDirectory = true;

            if (OpenDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            if (!File.Exists(OpenDialog.FileName))
            {
                return;
            }

            // Replaces the current device wholesale with the file's contents. An empty file, one
            // that is not a device, or one without an alarm list is refused and the current
            // device stays.
            DeviceALREDOR device;
            try
            {
                device = JsonConvert.DeserializeObject<DeviceALREDOR>(File.ReadAllText(OpenDialog.FileName));
            }
            catch (JsonException ex)
            {
                // A parse failure is logged and the method returns before anything is replaced.
                log.Error(ex, AppResources.Error);
                return;
            }

            if (device?.Alarms == null)
            {
                log.Error($"{AppResources.Error}: {OpenDialog.FileName}");
                return;
            }

            Global.CurrentDevice = device;
            // Alarm parameters below 1 are raised to 1, so a stored 0 loads as 1.
            foreach (var item in Global.CurrentDevice.Alarms)
            {
                if (item.Parameter < 1)
                {
                    item.Parameter = 1;
                }
            }
            // Global.OldDevice is cloned after the clamp, so this baseline already holds the
            // clamped values.
            Global.OldDevice = DeviceFunctions.Clone(Global.CurrentDevice);

            FileName = OpenDialog.FileName;
            this.Text = AppResources.App_Name + "   [" + FileName + "]";
            // The controls are filled from the model last, after FileName and the title have been
            // set.
            ModelToUI();
        }
    }
}
