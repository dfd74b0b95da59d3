/*
 * Wires the main window to the device model held in CurrentDevice. InitalizeForm copies the saved
 * settings into menu and toolbar check marks, creates the device communication object and binds
 * enum description lists to combo boxes and grid columns. RefreshComboDataSources rebuilds the
 * lists that come from CurrentDevice: alarm parameters, relays, scenarios, and phone, email and
 * bit selections. LoadEvents attaches the handlers. Menu and toolbar clicks go to Menu_Click, and
 * option controls go through Control_Updated to ChangeUIStates. Grid selections push the chosen
 * record into the editors, and the save buttons write the editors back into the record found by
 * its id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selreren.Alredor.Core;
using static Selreren.Alredor.Core.Global;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Functions;
using Selreren.Alredor.Models;
using Selreren.Alredor.Properties;
using Selreren.Alredor.Resx;

namespace Selreren.Alredor.Forms
{
    public partial class frmMain : Form
    {
        #region Form Events

        /// <summary>
        /// Turns Global.AppSettings into check marks. For the language menu exactly one of the two
        /// entries ends up checked.
        /// </summary>
        private void InitalizeForm()
        {
            #region Form UI Init
            Text = AppResources.App_Name;
            Icon = Resources.AppIcon;
            menuLog.Checked = Global.AppSettings.Log;

            // Both entries are cleared first, so a check left over from an earlier state cannot
            // stay set next to the new one.
            menuTurkish.Checked = false;
            menuEnglish.Checked = false;
            // Any language code other than "tr", including null or empty, checks English.
            if (Global.AppSettings.Language == "tr")
                menuTurkish.Checked = true;
            else
                menuEnglish.Checked = true;

            toolCheckModbus.Checked = Global.AppSettings.ModbusRegisters;
            toolCheckAlarms.Checked = Global.AppSettings.Alarms;
            toolCheckScenarios.Checked = Global.AppSettings.Scenarios;
            toolCheckDigitalInputs.Checked = Global.AppSettings.DigitalInputs;
            toolCheckRelays.Checked = Global.AppSettings.Relays;
            toolCheckIOStatus.Checked = Global.AppSettings.IOStatus;
            toolCheckOtherSettings.Checked = Global.AppSettings.OtherSettings;
            #endregion

            #region Application Init
            // The communication object is built from Global.ConnectionSettings as they stand when
            // this method runs.
            deviceCommunication = new DeviceCommunication(Global.ConnectionSettings);
            statusConnectionState.Image = Resources.bullet_black;
            statusBusy.Image = Resources.bullet_green;

            //Init comboboxes datasources
            comboParity.DisplayMember = "Description";
            // Every binding below follows the same pattern: DisplayMember and ValueMember are set
            // before DataSource, so the control binds against those property names from the start.
            // This needs the lists from GetEnumWithDescriptions to expose Description and Value
            // properties.
            comboParity.ValueMember = "Value";
            comboParity.DataSource = EnumFunctions.GetEnumWithDescriptions<ModbusParity>();

            comboStopBits.DisplayMember = "Description";
            comboStopBits.ValueMember = "Value";
            comboStopBits.DataSource = EnumFunctions.GetEnumWithDescriptions<ModbusStopBit>();

            comboBaudrate.DisplayMember = "Description";
            comboBaudrate.ValueMember = "Value";
            comboBaudrate.DataSource = EnumFunctions.GetEnumWithDescriptions<ModbusBaudrate>();

            // The grid column and the editor combo for the same enum each get their own list from
            // a separate call.
            gridcolModbusDataType.DisplayMember = "Description";
            gridcolModbusDataType.ValueMember = "Value";
            gridcolModbusDataType.DataSource = EnumFunctions.GetEnumWithDescriptions<ModbusDataTypes>();

            comboModbusDataType.DisplayMember = "Description";
            comboModbusDataType.ValueMember = "Value";
            comboModbusDataType.DataSource = EnumFunctions.GetEnumWithDescriptions<ModbusDataTypes>();

            gridcolModbusCommand.DisplayMember = "Description";
            gridcolModbusCommand.ValueMember = "Value";
            gridcolModbusCommand.DataSource = EnumFunctions.GetEnumWithDescriptions<ModbusCommands>();
            comboModbusCommand.DisplayMember = "Description";
            comboModbusCommand.ValueMember = "Value";
            comboModbusCommand.DataSource = EnumFunctions.GetEnumWithDescriptions<ModbusCommands>();

            comboSecurityLevel.DisplayMember = "Description";
            comboSecurityLevel.ValueMember = "Value";
            comboSecurityLevel.DataSource = EnumFunctions.GetEnumWithDescriptions<EmailSecurityLevel>();

            comboSSLVersion.DisplayMember = "Description";
            comboSSLVersion.ValueMember = "Value";
            comboSSLVersion.DataSource = EnumFunctions.GetEnumWithDescriptions<EmailSslVersion>();

            comboCipherSuite.DisplayMember = "Description";
            comboCipherSuite.ValueMember = "Value";
            comboCipherSuite.DataSource = EnumFunctions.GetEnumWithDescriptions<EmailCipherSuite>();

            comboSmtpStyle.DisplayMember = "Description";
            comboSmtpStyle.ValueMember = "Value";
            comboSmtpStyle.DataSource = EnumFunctions.GetEnumWithDescriptions<EmailSmtpStyle>();

            comboAlarmCondition.DisplayMember = "Description";
            comboAlarmCondition.ValueMember = "Value";
            comboAlarmCondition.DataSource = EnumFunctions.GetEnumWithDescriptions<AlarmCondition>();
            // The alarm condition editor combo and grid column are bound separately, just like the
            // Modbus data type pair.
            gridcolAlarmCondition.DisplayMember = "Description";
            gridcolAlarmCondition.ValueMember = "Value";
            gridcolAlarmCondition.DataSource = EnumFunctions.GetEnumWithDescriptions<AlarmCondition>();

            gridcolScenarioItemCommand.DisplayMember = "Description";
            gridcolScenarioItemCommand.ValueMember = "Value";
            gridcolScenarioItemCommand.DataSource = EnumFunctions.GetEnumWithDescriptions<ScenarioCommands>();

            comboScenarioCommand.DisplayMember = "Description";
            comboScenarioCommand.ValueMember = "Value";
            comboScenarioCommand.DataSource = EnumFunctions.GetEnumWithDescriptions<ScenarioCommands>();


            // With AutoGenerateColumns off, the grids show only their designer columns and not one
            // column per property of the bound models.
            gridInputs.AutoGenerateColumns = false;
            gridRelays.AutoGenerateColumns = false;
            gridModbusRegisters.AutoGenerateColumns = false;
            gridNotificationPhones.AutoGenerateColumns = false;
            gridAdministratorPhones.AutoGenerateColumns = false;
            gridAlarms.AutoGenerateColumns = false;
            gridScenario.AutoGenerateColumns = false;
            gridScenarioItems.AutoGenerateColumns = false;
            #endregion
        }

        /// <summary>
        /// Rebuilds every list that depends on CurrentDevice. Digital inputs keep their own id as
        /// alarm parameter id, while Modbus registers are shifted by 100 and cast to byte. For
        /// example, input 2 stays 2 and register 3 becomes 103.
        /// </summary>
        private void RefreshComboDataSources()
        {
            // AlarmParameters is created on first use and cleared on later calls, so repeated
            // refreshes do not stack duplicate entries.
            if (AlarmParameters == null)
                AlarmParameters = new List<AlarmParameter>();
            AlarmParameters.Clear();
            foreach (var digitalInput in CurrentDevice.DigitalInputs)
                AlarmParameters.Add(new AlarmParameter { Id = digitalInput.Id, Description = digitalInput.Name });
            foreach (var modbusRegister in CurrentDevice.ModbusRegisters)
                AlarmParameters.Add(new AlarmParameter { Id = (byte)(100 + modbusRegister.Id), Description = modbusRegister.Name });

            // The combo and the grid column each get a separate copy, so they do not share one
            // list instance and, with it, one binding position.
            comboAlarmParameter.DataSource = new List<AlarmParameter>(AlarmParameters);
            gridcolAlarmParameter.DataSource = new List<AlarmParameter>(AlarmParameters);

            comboScenarioRelay.DataSource = new List<Relay>(CurrentDevice.Relays);

            // This is a copy of the device's scenario list shared by all six selector controls.
            // Scenarios added to the device afterwards only appear after the next refresh.
            var scenarios = new List<Scenario>(CurrentDevice.Scenarios);
            ssGsmErrorAlarmScenario.Scenarios = scenarios;
            ssStartupAlarmRunScenario.Scenarios = scenarios;
            ssRunScenarioAtStartup.Scenarios = scenarios;
            ssModbusAlarmScenario.Scenarios = scenarios;
            ssAlarmScenario.Scenarios = scenarios;
            ssScenarioScenario.Scenarios = scenarios;

            #region SelectionControl Datasources
            // The SMS and call selectors share one phone list instance and the email selectors
            // share another. Every item starts unchecked.
            var commNumSelectList = new List<BitSelectionItem>();
            var commEmailSelectList = new List<BitSelectionItem>();
            var bitSelectList = new List<BitSelectionItem>();

            foreach (var phone in CurrentDevice.NotificationPhoneNumbers)
                commNumSelectList.Add(new BitSelectionItem { Id = phone.Id, Caption = string.Format("{0} {1}", AppResources.NotificationPhone, phone.Id), Description = phone.Number, Checked = false });

            foreach (var email in CurrentDevice.NotificationEmails)
                commEmailSelectList.Add(new BitSelectionItem { Id = email.Id, Caption = string.Format("{0} {1}", AppResources.NotificationEmail, email.Id), Description = email.EmailAddress, Checked = false });

            // Builds 16 bit items with ids 1 to 16 and captions counting from zero. For example,
            // id 1 is captioned with bit 0 and id 16 with bit 15.
            for (ushort i = 1; i <= 16; i++)
                bitSelectList.Add(new BitSelectionItem { Id = i, Caption = string.Format("{0} {1}", AppResources.Bit, i - 1), Description = string.Empty, Checked = false });

            bitModbusSendSms.SelectionList = commNumSelectList;
            bitModbusPhoneCall.SelectionList = commNumSelectList;
            bitModbusSendEmail.SelectionList = commEmailSelectList;
            bitModbusBitMask.SelectionList = bitSelectList;
            bitAlarmSendSms.SelectionList = commNumSelectList;
            bitAlarmPhoneCall.SelectionList = commNumSelectList;
            bitAlarmSendEmail.SelectionList = commEmailSelectList;
            bitStartupAlarmPhoneCall.SelectionList = commNumSelectList;
            bitStartupAlarmSendSms.SelectionList = commNumSelectList;
            bitStartupAlarmSendEmail.SelectionList = commEmailSelectList;

            // A blank relay with id 0 is appended so grid cells whose relay value is 0 have a
            // matching entry. A DataGridViewComboBoxColumn raises DataError for values missing
            // from its list.
            var itemRelays = new List<Relay>(CurrentDevice.Relays);
            itemRelays.Add(new Relay { Id = 0, Name = "" });
            gridcolScenarioItemRelay.DataSource = itemRelays;

            // The same blank entry with id 0 is added for scenario items that reference no
            // scenario.
            var itemScenarios = new List<Scenario>(CurrentDevice.Scenarios);
            itemScenarios.Add(new Scenario { Id = 0, Name = "" });
            gridcolScenarioItemScenario.DataSource = itemScenarios;
            #endregion

            // Leaves AlarmParameters holding the same inputs and offset registers as above, after
            // the copies for the controls have been taken.
            AlarmParameters.Clear();
            foreach (var digitalInput in CurrentDevice.DigitalInputs)
                AlarmParameters.Add(new AlarmParameter { Id = digitalInput.Id, Description = digitalInput.Name });
            foreach (var modbusRegister in CurrentDevice.ModbusRegisters)
                AlarmParameters.Add(new AlarmParameter { Id = (byte)(100 + modbusRegister.Id), Description = modbusRegister.Name });
        }

        /// <summary>
        /// Attaches every handler in one pass. Top-level menu items without a dropdown get
        /// Menu_Click themselves. Items that have a dropdown pass it only to their direct children,
        /// one level deep. Each top-level item must be a ToolStripMenuItem, or the foreach cast
        /// fails.
        /// </summary>
        private void LoadEvents()
        {
            FormClosing += FrmMain_FormClosing;
            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                if (item.HasDropDownItems == false)
                {
                    item.Click += Menu_Click;
                    continue;
                }
                // Dropdown entries are cast to ToolStripItem, so separators and other item kinds
                // also get the handler.
                foreach (var toolStripMenuItem in item.DropDownItems)
                    ((ToolStripItem)toolStripMenuItem).Click += Menu_Click;
            }

            foreach (var toolItem in toolStrip.Items)
                ((ToolStripItem)toolItem).Click += Menu_Click;

            foreach (var tsCommand in toolCommands.DropDownItems)
                ((ToolStripItem)tsCommand).Click += Menu_Click;

            foreach (var contextItem in contextMenuLog.Items)
                ((ToolStripItem)contextItem).Click += Menu_Click;
            // The clear entry is wired on its own because none of the collections above include
            // it.
            menuComboClear.Click += Menu_Click;

            // A selection change loads the selected record into the matching editor panel.
            gridModbusRegisters.SelectionChanged += GridModbusRegisters_SelectionChanged;
            gridAlarms.SelectionChanged += GridAlarms_SelectionChanged;
            gridScenario.SelectionChanged += GridScenario_SelectionChanged;
            gridScenarioItems.SelectionChanged += GridScenarioItems_SelectionChanged;
            timerRefresh.Tick += timerRefresh_Tick;

            // Checkboxes use Click and combos use their change events. CheckBox toggles Checked
            // before raising Click, so ChangeUIStates sees the new state. When ChangeUIStates sets
            // Checked in code, no Click is raised, so it does not call itself again.
            chSmsLimitEnabled.Click += Control_Updated;
            chSmsTimeoutEnabled.Click += Control_Updated;
            chPeriodicMessageEnabled.Click += Control_Updated;
            comboAlarmCondition.SelectedIndexChanged += Control_Updated;
            chDigitalInput1.Click += Control_Updated;
            chDigitalInput2.Click += Control_Updated;
            chDigitalInput3.Click += Control_Updated;
            chDigitalInput4.Click += Control_Updated;
            chRelayDevice1.Click += Control_Updated;
            chRelayDevice2.Click += Control_Updated;
            chRelayDevice3.Click += Control_Updated;
            chRelayDevice4.Click += Control_Updated;
            comboScenarioCommand.SelectedValueChanged += Control_Updated;

            // All three save buttons share one handler, which branches on the sender.
            btnSaveModbusRegister.Click += BtnSave_Click;
            btnSaveAlarm.Click += BtnSave_Click;
            btnSaveScenarioItem.Click += BtnSave_Click;
        }

        /// <summary>
        /// Any answer other than Yes cancels the close, whatever the close reason is.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Get confirmation.
            if (MessageBox.Show(AppResources.ClosingMessage, AppResources.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) e.Cancel = true; //Don't close the form.
        }

        /// <summary>
        /// Derives the enabled state of dependent editors from the checkboxes, the selected combo
        /// values and the device capacities. Turning an option off also zeroes its values, so every
        /// NumericUpDown touched here needs a Minimum of 0 or less, or the assignment throws.
        /// </summary>
        private void ChangeUIStates()
        {
            numericSmsLimit.Enabled = chSmsLimitEnabled.Checked;
            if (chSmsLimitEnabled.Checked == false) numericSmsLimit.Value = 0;
            numericSmsTimeout.Enabled = chSmsTimeoutEnabled.Checked;
            if (chSmsTimeoutEnabled.Checked == false) numericSmsTimeout.Value = 0;
            numericPeriodicMessage.Enabled = chPeriodicMessageEnabled.Checked;
            if (chPeriodicMessageEnabled.Checked == false) numericPeriodicMessage.Value = 0;

            // A null SelectedValue, meaning nothing is selected or the combo is not bound yet,
            // leaves the threshold editors as they were. Smaller enables only the smaller-than
            // value, Greater only the greater-than value, and every other condition enables both.
            if (comboAlarmCondition.SelectedValue != null)
                switch ((AlarmCondition)comboAlarmCondition.SelectedValue)
                {
                    case AlarmCondition.Smaller:
                        numericAlarmGreaterThan.Enabled = false;
                        numericAlarmSmallerThan.Enabled = true;
                        break;

                    case AlarmCondition.Greater:
                        numericAlarmGreaterThan.Enabled = true;
                        numericAlarmSmallerThan.Enabled = false;
                        break;

                    default:
                        numericAlarmGreaterThan.Enabled = true;
                        numericAlarmSmallerThan.Enabled = true;
                        break;
                }

            // Each slot is enabled while the capacity exceeds its index. For example, a capacity
            // of 2 enables slots 1 and 2 and disables 3 and 4.
            chDigitalInput1.Enabled = CurrentDevice.MaxDigitalInputDeviceCapacity > 0;
            chDigitalInput2.Enabled = CurrentDevice.MaxDigitalInputDeviceCapacity > 1;
            chDigitalInput3.Enabled = CurrentDevice.MaxDigitalInputDeviceCapacity > 2;
            chDigitalInput4.Enabled = CurrentDevice.MaxDigitalInputDeviceCapacity > 3;

            // A disabled slot is forced unchecked. This must happen before the editors and values
            // below are set, so slots lost to a smaller capacity get disabled and zeroed too.
            chDigitalInput1.Checked = chDigitalInput1.Enabled && chDigitalInput1.Checked;
            chDigitalInput2.Checked = chDigitalInput2.Enabled && chDigitalInput2.Checked;
            chDigitalInput3.Checked = chDigitalInput3.Enabled && chDigitalInput3.Checked;
            chDigitalInput4.Checked = chDigitalInput4.Enabled && chDigitalInput4.Checked;

            // The address and capacity editors follow the slot's checked state.
            numericDigitalInputDeviceAddress1.Enabled = chDigitalInput1.Checked;
            numericDigitalInputDeviceCapacity1.Enabled = chDigitalInput1.Checked;
            numericDigitalInputDeviceAddress2.Enabled = chDigitalInput2.Checked;
            numericDigitalInputDeviceCapacity2.Enabled = chDigitalInput2.Checked;
            numericDigitalInputDeviceAddress3.Enabled = chDigitalInput3.Checked;
            numericDigitalInputDeviceCapacity3.Enabled = chDigitalInput3.Checked;
            numericDigitalInputDeviceAddress4.Enabled = chDigitalInput4.Checked;
            numericDigitalInputDeviceCapacity4.Enabled = chDigitalInput4.Checked;

            // Relay slots follow the same capacity rule as the digital input slots.
            chRelayDevice1.Enabled = CurrentDevice.MaxRelayDeviceCapacity > 0;
            chRelayDevice2.Enabled = CurrentDevice.MaxRelayDeviceCapacity > 1;
            chRelayDevice3.Enabled = CurrentDevice.MaxRelayDeviceCapacity > 2;
            chRelayDevice4.Enabled = CurrentDevice.MaxRelayDeviceCapacity > 3;

            chRelayDevice1.Checked = chRelayDevice1.Enabled && chRelayDevice1.Checked;
            chRelayDevice2.Checked = chRelayDevice2.Enabled && chRelayDevice2.Checked;
            chRelayDevice3.Checked = chRelayDevice3.Enabled && chRelayDevice3.Checked;
            chRelayDevice4.Checked = chRelayDevice4.Enabled && chRelayDevice4.Checked;

            numericRelayDeviceAddress1.Enabled = chRelayDevice1.Checked;
            numericRelayDeviceCapacity1.Enabled = chRelayDevice1.Checked;
            numericRelayDeviceAddress2.Enabled = chRelayDevice2.Checked;
            numericRelayDeviceCapacity2.Enabled = chRelayDevice2.Checked;
            numericRelayDeviceAddress3.Enabled = chRelayDevice3.Checked;
            numericRelayDeviceCapacity3.Enabled = chRelayDevice3.Checked;
            numericRelayDeviceAddress4.Enabled = chRelayDevice4.Checked;
            numericRelayDeviceCapacity4.Enabled = chRelayDevice4.Checked;

            // An unchecked slot has its address and capacity reset to 0.
            if (chDigitalInput1.Checked == false)
            {
                numericDigitalInputDeviceAddress1.Value = 0;
                numericDigitalInputDeviceCapacity1.Value = 0;
            }
            if (chDigitalInput2.Checked == false)
            {
                numericDigitalInputDeviceAddress2.Value = 0;
                numericDigitalInputDeviceCapacity2.Value = 0;
            }
            if (chDigitalInput3.Checked == false)
            {
                numericDigitalInputDeviceAddress3.Value = 0;
                numericDigitalInputDeviceCapacity3.Value = 0;
            }
            if (chDigitalInput4.Checked == false)
            {
                numericDigitalInputDeviceAddress4.Value = 0;
                numericDigitalInputDeviceCapacity4.Value = 0;
            }
            if (chRelayDevice1.Checked == false)
            {
                numericRelayDeviceAddress1.Value = 0;
                numericRelayDeviceCapacity1.Value = 0;
            }
            if (chRelayDevice2.Checked == false)
            {
                numericRelayDeviceAddress2.Value = 0;
                numericRelayDeviceCapacity2.Value = 0;
            }
            if (chRelayDevice3.Checked == false)
            {
                numericRelayDeviceAddress3.Value = 0;
                numericRelayDeviceCapacity3.Value = 0;
            }
            if (chRelayDevice4.Checked == false)
            {
                numericRelayDeviceAddress4.Value = 0;
                numericRelayDeviceCapacity4.Value = 0;
            }

            // A null command leaves the scenario editors unchanged. On, Off and Toggle need only a
            // relay, Pulse needs a relay and a duration, Wait needs only a duration, and Run or
            // Cancel Scenario need only a target scenario. Any other command disables all three.
            if (comboScenarioCommand.SelectedValue != null)
                switch ((ScenarioCommands)comboScenarioCommand.SelectedValue)
                {
                    case ScenarioCommands.On:
                    case ScenarioCommands.Off:
                    case ScenarioCommands.Toggle:
                        comboScenarioRelay.Enabled = true;
                        numericScenarioeDuration.Enabled = false;
                        ssScenarioScenario.Enabled = false;
                        break;

                    case ScenarioCommands.Pulse:
                        comboScenarioRelay.Enabled = true;
                        numericScenarioeDuration.Enabled = true;
                        ssScenarioScenario.Enabled = false;
                        break;

                    case ScenarioCommands.Wait:
                        comboScenarioRelay.Enabled = false;
                        numericScenarioeDuration.Enabled = true;
                        ssScenarioScenario.Enabled = false;
                        break;

                    case ScenarioCommands.RunScenario:
                    case ScenarioCommands.CancelScenario:
                        comboScenarioRelay.Enabled = false;
                        numericScenarioeDuration.Enabled = false;
                        ssScenarioScenario.Enabled = true;
                        break;

                    default:
                        comboScenarioRelay.Enabled = false;
                        numericScenarioeDuration.Enabled = false;
                        ssScenarioScenario.Enabled = false;
                        break;
                }
        }

        /// <summary>
        /// Shared by every control wired to it in LoadEvents. The state is recomputed from scratch
        /// each time, whichever control changed.
        /// </summary>
        private void Control_Updated(object sender, EventArgs e)
        {
            ChangeUIStates();
        }

        private void GridScenarioItems_SelectionChanged(object sender, EventArgs e)
        {
            var item = DataGridFunctions.GetRow<ScenarioItem>(gridScenarioItems);
            // The grid has no current row while it is being rebound.
            if (item == null) return;
            ScenarioItemModelToUI(item);
        }

        /// <summary>
        /// Selecting a scenario rebinds the item grid to that scenario's items.
        /// </summary>
        private void GridScenario_SelectionChanged(object sender, EventArgs e)
        {
            var item = DataGridFunctions.GetRow<Scenario>(gridScenario);
            if (item == null) return;
            ListScenarioItems(item.Id);
        }

        /// <summary>
        /// Clears the scenario and item editors, then binds the item grid to the scenario with the
        /// given id. No scenario with that id means Find returns null and the next line throws.
        /// </summary>
        public void ListScenarioItems(byte scenarioID)
        {
            txScenarioId.Text = string.Empty;
            txScenarioName.Text = string.Empty;

            txScenarioItemId.Text = string.Empty;
            comboScenarioRelay.SelectedItem = null;
            comboScenarioCommand.SelectedItem = null;
            numericScenarioeDuration.Value = 0;
            ssScenarioScenario.Value = 0;

            // Unbinding first drops the old list. While the grid has no rows its SelectionChanged
            // can fire, and the null check in GridScenarioItems_SelectionChanged handles that.
            gridScenarioItems.DataSource = null;

            var selectedScenario = CurrentDevice.Scenarios.Find(w => w.Id == scenarioID);
            // The items are sorted by Id and the sorted list replaces the model's list. The grid
            // and the model then hold the same list object. OrderBy is stable, so items with equal
            // ids keep their order.
            selectedScenario.Items = selectedScenario.Items.OrderBy(o => o.Id).ToList();
            gridScenarioItems.DataSource = selectedScenario.Items;
        }

        /// <summary>
        /// Loads the selected alarm into the alarm editors, and ignores the event when there is no
        /// current row.
        /// </summary>
        private void GridAlarms_SelectionChanged(object sender, EventArgs e)
        {
            var item = DataGridFunctions.GetRow<Alarm>(gridAlarms);
            if (item == null) return;
            AlarmModelToUI(item);
        }

        /// <summary>
        /// Loads the selected register into the register editors under the same null rule.
        /// </summary>
        private void GridModbusRegisters_SelectionChanged(object sender, EventArgs e)
        {
            var item = DataGridFunctions.GetRow<ModbusRegister>(gridModbusRegisters);
            if (item == null) return;
            ModbusRegisterModelToUI(item);
        }

        /// <summary>
        /// Writes the open editor back into the model record whose id is in the matching id text
        /// box, then redraws the grid. An empty id or an id not found returns without change.
        /// Convert.ToByte throws for text that is not a number or lies outside 0 to 255.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            richTextBoxLog.Clear();

            if (sender == btnSaveModbusRegister)
            {
                if (txModbusId.Text == string.Empty) return;
                // Convert.ToByte runs for every element checked. For example, text "7" matches the
                // register with Id 7.
                var item = CurrentDevice.ModbusRegisters.FirstOrDefault(w => w.Id == Convert.ToByte(txModbusId.Text));
                if (item == null) return;
                ModbusRegisterModelFromUI(ref item);
                // Refresh repaints the grid so it shows the values just copied into the item.
                gridModbusRegisters.Refresh();
                return;
            }

            if (sender == btnSaveAlarm)
            {
                if (txAlarmId.Text == string.Empty) return;
                var item = CurrentDevice.Alarms.FirstOrDefault(w => w.Id == Convert.ToByte(txAlarmId.Text));
                if (item == null) return;
                AlarmModelFromUI(ref item);
                gridAlarms.Refresh();
                return;
            }

            if (sender == btnSaveScenarioItem)
            {
                // Scenario items need both ids, because the item is looked up inside its
                // scenario's list and not across the device.
                if (txScenarioItemId.Text == string.Empty || txScenarioId.Text == string.Empty) return;
                var scenario = CurrentDevice.Scenarios.FirstOrDefault(w => w.Id == Convert.ToByte(txScenarioId.Text));
                if (scenario == null) return;
                var item = scenario.Items.FirstOrDefault(w => w.Id == Convert.ToByte(txScenarioItemId.Text));
                if (item == null) return;
                ScenarioItemModelFromUI(ref item);
                gridScenarioItems.Refresh();
            }
        }

        #endregion Form Events

      
    }
}
