/*
 * Keeps the main form and the in-memory device model in step, and reflects the connection worker's
 * state in the toolbar and status bar. NewDevice and finished reads replace Global.CurrentDevice,
 * then ModelToUI pushes its values into the controls and binds its lists to the grids, while
 * ModelFromUI copies the edited controls back into the same object. Global.OldDevice is re-cloned
 * from the current device after a new device, a finished read or a successful write.
 * timerRefresh_Tick polls deviceCommunication for state, busy status, progress and completion
 * flags, and drives the button states. ValidateDevice writes the validator's result to the log
 * box, both on every ModelToUI call and when a caller asks for a dialog.
 */
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Functions;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using Selreren.Alredor.Validations;
using FluentValidation.Results;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Selreren.Alredor.Forms
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// Resets the form to a fresh device: clears the title suffix, the log and the file name,
        /// builds the default device with every list filled, takes the snapshot and redraws the
        /// controls.
        /// </summary>
        private void NewDevice()
        {
            this.Text = AppResources.App_Name;
            richTextBoxLog.Clear();
            FileName = string.Empty;
            // The capacities used below are read from this new instance, so the list sizes follow
            // whatever defaults the device class gives them.
            Global.CurrentDevice = new DeviceALREDOR();

            // Each list is filled up to its capacity property. For example, if MaxRelayCapacity is
            // 8, Relays receives the eight entries ProduceRelay returns.
            Global.CurrentDevice.DigitalInputs.AddRange(DeviceFunctions.ProduceDigitalInput(Global.CurrentDevice.MaxDigitalInputCapacity));
            Global.CurrentDevice.Relays.AddRange(DeviceFunctions.ProduceRelay(Global.CurrentDevice.MaxRelayCapacity));
            Global.CurrentDevice.ModbusRegisters.AddRange(DeviceFunctions.ProduceModbusRegister(Global.CurrentDevice.MaxModbusRegisterCapacity));
            Global.CurrentDevice.NotificationPhoneNumbers.AddRange(DeviceFunctions.ProducePhoneNumber(Global.CurrentDevice.NotificationPhoneCapacity));
            Global.CurrentDevice.AdministratorPhoneNumbers.AddRange(DeviceFunctions.ProducePhoneNumber(Global.CurrentDevice.AdministratorPhoneCapacity));
            Global.CurrentDevice.NotificationEmails.AddRange(DeviceFunctions.ProduceEmail(Global.CurrentDevice.NotificationEmailCapacity));
            Global.CurrentDevice.Alarms.AddRange(DeviceFunctions.ProduceAlarm(Global.CurrentDevice.AlarmCapacity));
            // Scenarios take two sizes, one for the number of scenarios and one for the number of
            // items in each.
            Global.CurrentDevice.Scenarios.AddRange(DeviceFunctions.ProduceScenario(Global.CurrentDevice.ScenarioCapacity, Global.CurrentDevice.ScenarioItemCapacity));

            // The snapshot is cloned only after every list is filled, so it matches the complete
            // new device and not an empty one.
            Global.OldDevice = DeviceFunctions.Clone(Global.CurrentDevice);
            // ModelToUI also validates the new device, so the log that was just cleared starts
            // with its validation result.
            ModelToUI();
        }

        /// <summary>
        /// Toggles the Connect flag and acts on its new value, so each call flips between the two
        /// branches.
        /// </summary>
        private void ConnectDisconnect()
        {
            Connect = !Connect;
            // When the flag is now false, the button changes to show Disconnect and the connection
            // runs on a new background thread. Marking it as a background thread means it does not
            // keep the process alive on exit.
            if (Connect == false)
            {
                toolConnect.Text = AppResources.Disconnect;
                toolConnect.Image = Properties.Resources.bullet_green;
                // A new Thread object is created on each call through this branch, because a
                // thread that has finished cannot be started again.
                ConnectionThread = new Thread(deviceCommunication.Connect) { IsBackground = true, Name = "Connection Thread" };
                ConnectionThread.Start();
            }
            else
            {
                // When the flag is now true, the button goes back to Connect and Disconnect is
                // called directly on the UI thread.
                toolConnect.Text = AppResources.Connect;
                toolConnect.Image = Properties.Resources.bullet_black;
                deviceCommunication.Disconnect();
            }
        }

        /// <summary>
        /// Polls deviceCommunication on each timer tick, because its state, flags and progress are
        /// only read here and are not pushed to the form. Work is done in this order: status texts,
        /// button states, completed read or write, progress bar, then the up/down buttons.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // States outside the three cases leave the status label as it was.
            switch (deviceCommunication.ConnectionState)
            {
                case ConnectionStates.NoConnection:
                    statusConnectionState.Text = AppResources.NoConnection;
                    statusConnectionState.Image = Properties.Resources.bullet_black;
                    break;
                case ConnectionStates.WaitingDevice:
                    statusConnectionState.Text = AppResources.WaitingDevice;
                    statusConnectionState.Image = Properties.Resources.bullet_yellow;
                    break;
                case ConnectionStates.Connected:
                    statusConnectionState.Text = AppResources.Connected;
                    statusConnectionState.Image = Properties.Resources.bullet_green;
                    break;
                default:
                    break;
            }

            if (deviceCommunication.IsBusy == true)
            {
                statusBusy.Text = AppResources.Busy;
                statusBusy.Image = Properties.Resources.bullet_red;
            }
            else
            {
                statusBusy.Text = AppResources.NotBusy;
                statusBusy.Image = Properties.Resources.bullet_green;
            }

            // Runs on every tick, so button states follow the connection within one timer
            // interval.
            UpdateButtonEnableStates();

            // Each flag is reset before it is acted on, so a finished read or write is handled on
            // one tick only. Otherwise every later tick would reload the model again.
            if (deviceCommunication.IsReadCompleted==true)
            {
                deviceCommunication.IsReadCompleted = false;
                // Both the current device and the snapshot get their own clones, so edits made to
                // the current device later do not change the snapshot or deviceCommunication.cd.
                Global.CurrentDevice = DeviceFunctions.Clone(deviceCommunication.cd);
                Global.OldDevice = DeviceFunctions.Clone(Global.CurrentDevice);
                ModelToUI();
            }
            // The flag is cleared even after a failed write, but the snapshot only moves forward
            // when IsWriteSuccess is true.
            if (deviceCommunication.IsWriteCompleted == true)
            {
                deviceCommunication.IsWriteCompleted = false;
                if (deviceCommunication.IsWriteSuccess == true)
                {
                    // After a successful write the snapshot is re-cloned from the current device,
                    // and ModelToUI redraws the controls and appends a fresh validation result to
                    // the log.
                    Global.OldDevice = DeviceFunctions.Clone(Global.CurrentDevice);
                    ModelToUI();
                }
            }
            // The value is copied only when it changed and does not exceed Maximum, since a
            // ProgressBar throws when Value is set above Maximum. For example, with Maximum 100 a
            // progress of 120 is skipped and the bar keeps its last value.
            if (statusProgress.Value!=deviceCommunication.Progress && deviceCommunication.Progress <= statusProgress.Maximum)
            {
                statusProgress.Value = deviceCommunication.Progress;
            }

            // Up and down are enabled only while one of these nine grids has focus, so they stay
            // off when focus is in any other control.
            if (gridScenarioItems.Focused==true || 
                gridScenario.Focused==true || 
                gridInputs.Focused==true ||
                gridRelays.Focused == true ||
                gridNotificationPhones.Focused == true ||
                gridModbusRegisters.Focused == true ||
                gridAdministratorPhones.Focused == true ||
                gridEmail.Focused == true||
                gridAlarms.Focused==true)
            {
                toolDown.Enabled = true;
                toolUp.Enabled = true;
            }
            else
            {
                toolDown.Enabled = false;
                toolUp.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the write, fast-write, read and abort buttons and the Commands menu items from the
        /// busy flag and connection state.
        /// </summary>
        private void UpdateButtonEnableStates()
        {
            bool commandEnable = false;
            // A busy, connected link leaves only Abort enabled. The early return skips the
            // Commands loop, so those items keep whatever state the last full pass gave them.
            if (deviceCommunication.IsBusy==true && deviceCommunication.ConnectionState == ConnectionStates.Connected)
            {
                toolWrite.Enabled = false;
                toolWriteFast.Enabled = false;
                toolRead.Enabled = false;
                toolAbort.Enabled = true;
                return;
            }
            else
            {
                // When not busy, only the Connected state enables write, read and the commands.
                // WaitingDevice enables only Abort, and NoConnection disables all four buttons.
                switch (deviceCommunication.ConnectionState)
                {
                    case ConnectionStates.NoConnection:
                        toolWrite.Enabled = false;
                        toolWriteFast.Enabled = false;
                        toolRead.Enabled = false;
                        toolAbort.Enabled = false;
                        break;
                    case ConnectionStates.WaitingDevice:
                        toolWrite.Enabled = false;
                        toolWriteFast.Enabled = false;
                        toolRead.Enabled = false;
                        toolAbort.Enabled = true;
                        break;
                    case ConnectionStates.Connected:
                        toolWrite.Enabled = true;
                        toolWriteFast.Enabled = true;
                        toolRead.Enabled = true;
                        toolAbort.Enabled = false;
                        commandEnable = true;
                        break;
                    // Any other state leaves the four buttons unchanged but still disables the
                    // commands, because commandEnable stays false.
                    default:
                        break;
                }
            }
            // Every entry under Commands gets the same value, true only in the Connected case.
            foreach (var item in toolCommands.DropDownItems)
            {
                ((ToolStripItem)item).Enabled = commandEnable;
            }
        }

        /// <summary>
        /// Fills every control from Global.CurrentDevice and rebinds the grids to its lists. The
        /// form-level fields are copied, while the detail editors for Modbus registers, alarms and
        /// scenario items are reset to blank defaults.
        /// </summary>
        private void ModelToUI()
        {
            try
            {
                // Combo data sources are refreshed first, so the SelectedValue assignments below
                // can find their items.
                RefreshComboDataSources();

                // Validation only writes to the log here, because showDialog keeps its default of
                // false.
                ValidateDevice();

                var cd=Global.CurrentDevice;

                txName.Text = cd.Name;
                txPassword.Text = cd.Password;
                chSmsLimitEnabled.Checked = cd.SmsLimitEnabled;
                chSmsTimeoutEnabled.Checked=cd.SmsTimeoutEnabled;
                // NumericUpDown.Value throws when it is given a value outside the control's
                // Minimum and Maximum. Any such exception jumps to the catch, and every control
                // after that point keeps its old content.
                numericSmsLimit.Value=cd.SmsLimit;
                numericSmsTimeout.Value=cd.SmsTimeout;
                chAnswerSms.Checked = cd.AnswerSms;
                chDisableAlarmsAtStartup.Checked = cd.DisableAlarmsAtStartup;
                chDisableAlarms.Checked = cd.DisableAlarms;
                chPeriodicMessageEnabled.Checked = cd.PeriodicMessageEnabled;
                numericPeriodicMessage.Value = cd.PeriodicMessage;

                txApn.Text = cd.Apn;
                txApnUsername.Text=cd.ApnUsername;
                txApnPassword.Text = cd.ApnPassword;

                chGsmAlarmEnabled.Checked=cd.GsmAlarmEnabled;
                numericGsmAlarmDuration.Value=cd.GsmAlarmDuration;
                numericGsmAlarmWaitingDuration.Value=cd.GsmAlarmWaitingDuration;
                ssGsmErrorAlarmScenario.Value = cd.GsmAlarmScenario;
                chGsmAlarmBuzzer.Checked=cd.GsmAlarmBuzzer;

                chStartupAlarmEnabled.Checked = cd.StartUpAlarmEnabled;
                numericStartupAlarmWaitingDuration.Value = cd.StartUpAlarmWaitingDuration;
                ssStartupAlarmRunScenario.Value = cd.StartUpAlarmScenario;
                chStartupAlarmBuzzer.Checked = cd.StartUpAlarmBuzzer;
                chStartupAlarmFinishAtAnyAnswer.Checked = cd.StartUpAlarmFinishAtAnyAnswer;
                bitStartupAlarmSendSms.Value = cd.StartUpAlarmSendSmsPhones;
                bitStartupAlarmPhoneCall.Value = cd.StartUpAlarmPhoneCallPhones;
                bitStartupAlarmSendEmail.Value = cd.StartUpAlarmSendEmailAddresses;

                ssRunScenarioAtStartup.Value = cd.RunScenarioAtStartUpScenario;


                // SelectedValue is matched against the values in each combo's refreshed data
                // source.
                comboBaudrate.SelectedValue=cd.Baudrate;
                comboParity.SelectedValue=cd.Parity;
                comboStopBits.SelectedValue = cd.StopBits;

                numericPeriod.Value=cd.ReadingPeriod;
                numericTimeout.Value = cd.Timeout;
                numericCommandDelay.Value = cd.CommandDelay;

                chDigitalInput1.Checked=cd.InputDevice1;
                chDigitalInput2.Checked = cd.InputDevice2;
                chDigitalInput3.Checked = cd.InputDevice3;
                chDigitalInput4.Checked = cd.InputDevice4;

                chRelayDevice1.Checked = cd.RelayDevice1;
                chRelayDevice2.Checked = cd.RelayDevice2;
                chRelayDevice3.Checked = cd.RelayDevice3;
                chRelayDevice4.Checked = cd.RelayDevice4;

                numericDigitalInputDeviceAddress1.Value=cd.InputDeviceAddress1;
                numericDigitalInputDeviceCapacity1.Value=cd.InputDeviceCapacity1;
                numericDigitalInputDeviceAddress2.Value = cd.InputDeviceAddress2;
                numericDigitalInputDeviceCapacity2.Value = cd.InputDeviceCapacity2;
                numericDigitalInputDeviceAddress3.Value = cd.InputDeviceAddress3;
                numericDigitalInputDeviceCapacity3.Value = cd.InputDeviceCapacity3;
                numericDigitalInputDeviceAddress4.Value = cd.InputDeviceAddress4;
                numericDigitalInputDeviceCapacity4.Value = cd.InputDeviceCapacity4;

                numericRelayDeviceAddress1.Value=cd.RelayDeviceAddress1;
                numericRelayDeviceCapacity1.Value=cd.RelayDeviceCapacity1;
                numericRelayDeviceAddress2.Value = cd.RelayDeviceAddress2;
                numericRelayDeviceCapacity2.Value = cd.RelayDeviceCapacity2;
                numericRelayDeviceAddress3.Value = cd.RelayDeviceAddress3;
                numericRelayDeviceCapacity3.Value = cd.RelayDeviceCapacity3;
                numericRelayDeviceAddress4.Value = cd.RelayDeviceAddress4;
                numericRelayDeviceCapacity4.Value = cd.RelayDeviceCapacity4;

                chModbusAlarmEnabled.Checked=cd.ModbusAlarmEnabled;
                numericModbusAlarmDuration.Value=cd.ModbusAlarmDuration;
                numericModbusAlarmRepeatDuration.Value=cd.ModbusAlarmRepeatDuration;
                numericModbusAlarmWaitingDuration.Value=cd.ModbusAlarmWaitingDuration;

                bitModbusSendSms.Value=cd.ModbusAlarmSendSmsPhones;
                bitModbusPhoneCall.Value = cd.ModbusAlarmPhoneCallPhones;
                bitModbusSendEmail.Value = cd.ModbusAlarmSendEmailAddresses;

                ssModbusAlarmScenario.Value=cd.ModbusAlarmScenario;
                chModbusAlarmBuzzer.Checked=cd.ModbusAlarmBuzzer;
                numericModbusAlarmScenarioWaitingDuration.Value=cd.ModbusAlarmScenarioWaitingDuration;
                chModbusAlarmFinishAtAnyAnswer.Checked=cd.ModbusAlarmFinishAtAnyAnswer;

                // The Modbus register editor is reset rather than filled, because no register is
                // selected after a reload. Register defaults to 1 and Multiplier to 1, while the
                // other fields are emptied or set to zero.
                txModbusId.Text = string.Empty;
                txModbusName.Text = string.Empty;
                numericModbusAddress.Value = 0;
                numericModbusRegister.Value = 1;
                comboModbusCommand.SelectedItem = null;
                comboModbusDataType.SelectedItem=null;
                numericModbusMultiplier.Value = 1;
                numericModbusOffset.Value = 0;
                bitModbusBitMask.Value = 0;
                txModbusRegisterValue.Text = string.Empty ;

                txEmailUsername.Text=cd.EmailUsername;
                txEmailPassword.Text=cd.EmailPassword;
                txEmailSenderName.Text=cd.EmailSenderName;
                txEmailAdress.Text = cd.EmailSenderAddress;

                txEmailSmtpServer.Text=cd.EmailServer;
                numericEmailSmtpPort.Value=cd.EmailServerPort;
                comboSecurityLevel.SelectedValue= cd.EmailSecurityLevel;
                comboSSLVersion.SelectedValue = cd.EmailSslVersion;
                comboCipherSuite.SelectedValue = cd.EmailCipherSuite;
                comboSmtpStyle.SelectedValue = cd.EmailSmtpStyle;


                // The alarm editor is cleared in the same way: disabled, no parameter or
                // condition, Duration 1, and zero for the other numbers and bit fields.
                txAlarmId.Text = string.Empty;

                chAlarmEnabled.Checked = false;
                comboAlarmParameter.SelectedItem = null;
                comboAlarmCondition.SelectedItem =null;


                numericAlarmGreaterThan.Value=0;
                numericAlarmSmallerThan.Value =0;
                numericAlarmDuration.Value = 1;
                numericAlarmRepeatDuration.Value = 0;
                numericAlarmWaitingDuration.Value = 0;

                bitAlarmSendSms.Value = 0;
                bitAlarmPhoneCall.Value = 0;
                bitAlarmSendEmail.Value=0;

                txAlarmSubject.Text= string.Empty;
                txAlarmMessage.Text= string.Empty;

                ssAlarmScenario.Value = 0;
                chAlarmBuzzer.Checked=false;

                // The scenario and scenario-item editor is emptied too, with no relay or command
                // selected.
                txScenarioId.Text = string.Empty;
                txScenarioName.Text = string.Empty ;
                txScenarioItemId.Text = string.Empty;

                comboScenarioRelay.SelectedItem = null;
                comboScenarioCommand.SelectedItem=null;
                numericScenarioeDuration.Value=0;
                ssScenarioScenario.Value = 0;

                txDeviceCode.Text = cd.DeviceCode;
                txHardwareVersion.Text = cd.HardwareVersion;
                txFirmwareVersion.Text=cd.FirmwareVersion;
                txSerialNumber.Text = cd.SerialNumber;
                txSmsCounter.Text = cd.SmsCounter.ToString();
                txInputCapacity.Text = cd.MaxDigitalInputCapacity.ToString();
                txRelayCapacity.Text = cd.MaxRelayCapacity.ToString();
                txModbusCapacity.Text = cd.MaxModbusRegisterCapacity.ToString();
                txAlarmCapacity.Text = cd.AlarmCapacity.ToString();
                txNotificationPhoneCapacity.Text = cd.NotificationPhoneCapacity.ToString();
                txAdministratorPhoneCapacity.Text = cd.AdministratorPhoneCapacity.ToString();
                txEmailCapacity.Text = cd.NotificationEmailCapacity.ToString();
                txScenarioCapacity.Text = cd.ScenarioCapacity.ToString();
                txScenarioItemCapacity.Text = cd.ScenarioItemCapacity.ToString();
                txGsmOperator.Text = cd.GsmOperator;
                txGsmQuality.Text = cd.GsmQuality.ToString();
                // Booleans are shown as the Exists or NotExists resource text instead of True or
                // False.
                txSimCard.Text = cd.SimCard == true ? AppResources.Exists : AppResources.NotExists;
                txGrpsQuality.Text=cd.GprsStatus==true?AppResources.Exists:AppResources.NotExists;
                txDigitalInputDeviceCapacity.Text=cd.MaxDigitalInputDeviceCapacity.ToString();
                txRelayDeviceCapacity.Text=cd.MaxRelayDeviceCapacity.ToString();


                // Each DataSource is set to null first. Assigning the same list instance again
                // would be ignored by the grid, so the null forces it to rebind and show the
                // reloaded rows.
                gridInputs.DataSource = null;
                gridRelays.DataSource = null;
                gridModbusRegisters.DataSource = null;
                gridNotificationPhones.DataSource = null;
                gridAdministratorPhones.DataSource = null;
                gridEmail.DataSource = null;
                gridAlarms.DataSource = null;
                gridScenario.DataSource = null;
                // gridScenarioItems is cleared here but not rebound, so it stays empty after this
                // method.
                gridScenarioItems.DataSource = null;


                // The grids are bound to the model's own lists, not to copies, so edits made in a
                // grid change Global.CurrentDevice directly.
                gridInputs.DataSource =cd.DigitalInputs;
                gridRelays.DataSource =cd.Relays;
                gridModbusRegisters.DataSource=cd.ModbusRegisters;
                gridNotificationPhones.DataSource=cd.NotificationPhoneNumbers;
                gridAdministratorPhones.DataSource=cd.AdministratorPhoneNumbers;
                gridEmail.DataSource=cd.NotificationEmails;
                gridAlarms.DataSource=cd.Alarms;
                gridScenario.DataSource=cd.Scenarios;

            }
            catch (Exception ex)
            {
                // A failure is only logged. The remaining assignments in the try block are skipped
                // and no error reaches the caller.
                log.Error(ex, AppResources.ModelToUIError);
            }

            // These two calls sit outside the try, so UI states are refreshed and focus returns to
            // the name box even after a failure.
            ChangeUIStates();
            txName.Focus();

        }

        /// <summary>
        /// Copies the edited controls back into Global.CurrentDevice. Validation and writes read
        /// that object, so this has to run before them.
        /// </summary>
        private void ModelFromUI()
        {
            try
            {
                var cd = Global.CurrentDevice;

                cd.Name = txName.Text;
                cd.Password = txPassword.Text;
                // Decimal-to-integer casts drop any fraction, for example 2.7 becomes 2. A value
                // too large for the target type throws OverflowException, for example 300 cast to
                // byte.
                cd.SmsLimit = (ushort)numericSmsLimit.Value;
                cd.SmsTimeout = (ushort)numericSmsTimeout.Value;
                cd.AnswerSms = chAnswerSms.Checked;
                cd.DisableAlarmsAtStartup = chDisableAlarmsAtStartup.Checked;
                cd.DisableAlarms = chDisableAlarms.Checked;
                cd.PeriodicMessage = (byte)numericPeriodicMessage.Value;

                cd.Apn = txApn.Text;
                cd.ApnUsername = txApnUsername.Text;
                cd.ApnPassword = txApnPassword.Text;

                cd.GsmAlarmEnabled = chGsmAlarmEnabled.Checked;
                cd.GsmAlarmDuration = (ushort)numericGsmAlarmDuration.Value;
                cd.GsmAlarmWaitingDuration = (ushort)numericGsmAlarmWaitingDuration.Value;
                cd.GsmAlarmScenario = ssGsmErrorAlarmScenario.Value;
                cd.GsmAlarmBuzzer = chGsmAlarmBuzzer.Checked;

                cd.StartUpAlarmEnabled = chStartupAlarmEnabled.Checked;
                cd.StartUpAlarmWaitingDuration = (UInt16)numericStartupAlarmWaitingDuration.Value;
                cd.StartUpAlarmScenario = ssStartupAlarmRunScenario.Value;
                cd.StartUpAlarmBuzzer = chStartupAlarmBuzzer.Checked;
                cd.StartUpAlarmFinishAtAnyAnswer = chStartupAlarmFinishAtAnyAnswer.Checked;
                cd.StartUpAlarmSendSmsPhones = bitStartupAlarmSendSms.Value;
                cd.StartUpAlarmPhoneCallPhones = bitStartupAlarmPhoneCall.Value;
                cd.StartUpAlarmSendEmailAddresses = bitStartupAlarmSendEmail.Value;

                cd.RunScenarioAtStartUpScenario = ssRunScenarioAtStartup.Value;


                // The serial settings cast SelectedValue directly. When a combo has no selection,
                // the null cannot be unboxed to the enum, and the exception stops the copy at this
                // point.
                cd.Baudrate = (ModbusBaudrate)comboBaudrate.SelectedValue;
                cd.Parity = (ModbusParity)comboParity.SelectedValue;
                cd.StopBits = (ModbusStopBit)comboStopBits.SelectedValue;

                cd.ReadingPeriod = (UInt16)numericPeriod.Value;
                cd.Timeout = (UInt16)numericTimeout.Value;
                cd.CommandDelay = (UInt16)numericCommandDelay.Value;

                // Device addresses and capacities are stored as bytes, so control values above 255
                // end in the catch below.
                cd.InputDeviceAddress1 = (byte)numericDigitalInputDeviceAddress1.Value;
                cd.InputDeviceCapacity1 = (byte)numericDigitalInputDeviceCapacity1.Value;
                cd.InputDeviceAddress2 = (byte)numericDigitalInputDeviceAddress2.Value;
                cd.InputDeviceCapacity2 = (byte)numericDigitalInputDeviceCapacity2.Value;
                cd.InputDeviceAddress3 = (byte)numericDigitalInputDeviceAddress3.Value;
                cd.InputDeviceCapacity3 = (byte)numericDigitalInputDeviceCapacity3.Value;
                cd.InputDeviceAddress4 = (byte)numericDigitalInputDeviceAddress4.Value;
                cd.InputDeviceCapacity4 = (byte)numericDigitalInputDeviceCapacity4.Value;

                cd.RelayDeviceAddress1 = (byte)numericRelayDeviceAddress1.Value;
                cd.RelayDeviceCapacity1 = (byte)numericRelayDeviceCapacity1.Value;
                cd.RelayDeviceAddress2 = (byte)numericRelayDeviceAddress2.Value;
                cd.RelayDeviceCapacity2 = (byte)numericRelayDeviceCapacity2.Value;
                cd.RelayDeviceAddress3 = (byte)numericRelayDeviceAddress3.Value;
                cd.RelayDeviceCapacity3 = (byte)numericRelayDeviceCapacity3.Value;
                cd.RelayDeviceAddress4 = (byte)numericRelayDeviceAddress4.Value;
                cd.RelayDeviceCapacity4 = (byte)numericRelayDeviceCapacity4.Value;

                cd.ModbusAlarmEnabled = chModbusAlarmEnabled.Checked;
                cd.ModbusAlarmDuration = (UInt16)numericModbusAlarmDuration.Value;
                cd.ModbusAlarmRepeatDuration = (UInt16)numericModbusAlarmRepeatDuration.Value;
                cd.ModbusAlarmWaitingDuration = (UInt16)numericModbusAlarmWaitingDuration.Value;
                cd.ModbusAlarmSendSmsPhones = bitModbusSendSms.Value;
                cd.ModbusAlarmPhoneCallPhones = bitModbusPhoneCall.Value;
                cd.ModbusAlarmSendEmailAddresses = bitModbusSendEmail.Value;
                cd.ModbusAlarmScenario = ssModbusAlarmScenario.Value;
                cd.ModbusAlarmBuzzer = chModbusAlarmBuzzer.Checked;
                cd.ModbusAlarmFinishAtAnyAnswer = chModbusAlarmFinishAtAnyAnswer.Checked;
                cd.ModbusAlarmScenarioWaitingDuration = (UInt16)numericModbusAlarmScenarioWaitingDuration.Value;

                cd.EmailUsername = txEmailUsername.Text;
                cd.EmailPassword=txEmailPassword.Text;
                cd.EmailSenderName=txEmailSenderName.Text;
                cd.EmailSenderAddress=txEmailAdress.Text;
                cd.EmailServer = txEmailSmtpServer.Text;
                cd.EmailServerPort = (UInt16)numericEmailSmtpPort.Value;
                // The email combos fall back to 0 when nothing is selected, which becomes the
                // enum's zero value instead of throwing.
                cd.EmailSecurityLevel = (EmailSecurityLevel)(comboSecurityLevel.SelectedValue??0);
                cd.EmailSslVersion=(EmailSslVersion)(comboSSLVersion.SelectedValue??0);
                cd.EmailCipherSuite=(EmailCipherSuite)(comboCipherSuite.SelectedValue??0);
                cd.EmailSmtpStyle=(EmailSmtpStyle)(comboSmtpStyle.SelectedValue??0);

            }
            catch (Exception ex)
            {
                // As in ModelToUI, an exception stops the copy partway: fields assigned before the
                // failing line hold the new values and the rest keep their old ones.
                log.Error(ex, AppResources.ModelFromUIError);
            }

        }

        /// <summary>
        /// Runs the validator over Global.CurrentDevice and returns IsValid. It checks the model
        /// only, so edits still in the controls count only after ModelFromUI has copied them.
        /// </summary>
        private bool ValidateDevice(bool showDialog = false)
        {
            DeviceBQ115Validator validator = new DeviceBQ115Validator();
            ValidationResult result = validator.Validate(Global.CurrentDevice);
            if (result.IsValid == false)
            {
                // Each failure is written as a tab-indented line with the property name and its
                // message, under one ValidationErrors header per call.
                richTextBoxLog.AppendText(Environment.NewLine + AppResources.ValidationErrors + ":");
                foreach (var failure in result.Errors)
                {
                    richTextBoxLog.AppendText(Environment.NewLine + "\t" + failure.PropertyName + "\t => " + failure.ErrorMessage);
                }
                // The message box appears only when a caller passes true. ModelToUI never does, so
                // reloads only log their result.
                if (showDialog == true)
                    MessageBox.Show(AppResources.PleaseCheckValidationErrors);
            }
            else
            {
                richTextBoxLog.AppendText(Environment.NewLine + AppResources.DeviceValid);
            }
            // Every call ends with a blank line, which separates repeated results in the log,
            // since the box is not cleared here.
            richTextBoxLog.AppendText(Environment.NewLine);
            return result.IsValid;
        }

        /// <summary>
        /// Shows one scenario item in the editor and enables only the controls its command uses.
        /// The relay comes from Prm1, the duration from Prm2, and the target scenario from Prm1.
        /// </summary>
        private void ScenarioItemModelToUI(ScenarioItem item)
        {
            // The parent scenario is looked up by Id only to show its name. If it is missing, a
            // warning is logged and no control is changed.
            var scenario=Global.CurrentDevice.Scenarios.FirstOrDefault(w=>w.Id==item.ScenarioId);
            if (scenario == null)
            {
                log.Warn(AppResources.CannotFindScenario);
                return;
            }

            txScenarioId.Text = item.ScenarioId.ToString();
            txScenarioName.Text = scenario.Name;
            txScenarioItemId.Text =item.Id.ToString();

            comboScenarioCommand.SelectedValue = item.Command;
            switch (item.Command)
            {
                // On, Off and Toggle use only a relay, taken from Prm1. Duration and scenario are
                // disabled and set to zero.
                case ScenarioCommands.On:
                case ScenarioCommands.Off:
                case ScenarioCommands.Toggle:
                    numericScenarioeDuration.Enabled = false;
                    ssScenarioScenario.Enabled = false;
                    comboScenarioRelay.Enabled = true;
                    comboScenarioRelay.SelectedValue = (byte)item.Prm1;
                    numericScenarioeDuration.Value = 0;
                    ssScenarioScenario.Value = 0;
                    break;
                // Pulse uses a relay and a duration. For example, Prm1 = 3 and Prm2 = 500 select
                // relay value 3 and show a duration of 500.
                case ScenarioCommands.Pulse:
                    numericScenarioeDuration.Enabled = true;
                    ssScenarioScenario.Enabled = false;
                    comboScenarioRelay.Enabled = true;
                    comboScenarioRelay.SelectedValue = (byte)item.Prm1;
                    numericScenarioeDuration.Value = item.Prm2;
                    ssScenarioScenario.Value = 0;
                    break;
                // Wait uses only the duration from Prm2, so the relay selection is cleared and
                // disabled.
                case ScenarioCommands.Wait:
                    numericScenarioeDuration.Enabled = true;
                    ssScenarioScenario.Enabled = false;
                    comboScenarioRelay.Enabled = false;
                    comboScenarioRelay.SelectedItem = null;
                    numericScenarioeDuration.Value = item.Prm2;
                    ssScenarioScenario.Value = 0;
                    break;
                // RunScenario and CancelScenario reuse Prm1 as the target scenario number instead
                // of a relay.
                case ScenarioCommands.RunScenario:
                case ScenarioCommands.CancelScenario:
                    numericScenarioeDuration.Enabled = false;
                    ssScenarioScenario.Enabled = true;
                    comboScenarioRelay.Enabled = false;
                    comboScenarioRelay.SelectedItem = null;
                    numericScenarioeDuration.Value = 0;
                    ssScenarioScenario.Value = item.Prm1;
                    break;
                // An unknown command disables and clears the relay, duration and scenario
                // controls.
                default:
                    numericScenarioeDuration.Enabled = false;
                    ssScenarioScenario.Enabled = false;
                    comboScenarioRelay.Enabled = false;
                    comboScenarioRelay.SelectedItem = null;
                    numericScenarioeDuration.Value = 0;
                    ssScenarioScenario.Value = 0;
                    break;
            }


            // UI states are refreshed last, after the enabled flags above have been set.
            ChangeUIStates();

        }

    }

}
