/*
 * Copies scenario items, alarms and Modbus registers between model objects and the editor controls
 * of the main form. Each ToUI method fills the controls from a model and then calls
 * ChangeUIStates. Each FromUI method writes the control values into the model passed by ref, then
 * runs the matching FluentValidation validator. When validation fails, it lists each failure in
 * the log box and shows a message box. The model keeps the new values even when it is invalid.
 * Dispose releases the designer's component container before the base form.
 */
using System;
using System.Windows.Forms;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using Selreren.Alredor.Validations;
using FluentValidation.Results;
using NLog;

namespace Selreren.Alredor.Forms
{
    public partial class frmMain : Form
    {
        private void ScenarioItemModelFromUI(ref ScenarioItem item)
        {
            // A null SelectedValue, meaning nothing is selected, becomes Disabled. Disabled falls
            // to the default branch, which clears both parameters.
            item.Command = comboScenarioCommand.SelectedValue is null ? ScenarioCommands.Disabled : (ScenarioCommands)comboScenarioCommand.SelectedValue;

            // Prm1 holds a relay or scenario number and Prm2 holds a duration. Each command sets
            // the parameters it uses and zeroes the others, so values left by a previously chosen
            // command are not kept.
            switch (item.Command)
            {
                case ScenarioCommands.On:
                case ScenarioCommands.Off:
                case ScenarioCommands.Toggle:
                    // With no relay selected, relay 1 is used.
                    item.Prm1 = comboScenarioRelay.SelectedValue is null ? (byte)1 : (byte)comboScenarioRelay.SelectedValue;
                    item.Prm2 = 0;
                    break;

                case ScenarioCommands.Pulse:
                    item.Prm1 = comboScenarioRelay.SelectedValue is null ? (byte)1 : (byte)comboScenarioRelay.SelectedValue;
                    // The decimal-to-ushort cast truncates toward zero, so 12.9 becomes 12. A
                    // value outside 0 to 65535 throws OverflowException.
                    item.Prm2 = (ushort)numericScenarioeDuration.Value;
                    break;

                case ScenarioCommands.Wait:
                    item.Prm1 = 0;
                    item.Prm2 = (ushort)numericScenarioeDuration.Value;
                    break;

                case ScenarioCommands.RunScenario:
                    // A selector value of 0 is replaced with 1 for RunScenario, while
                    // CancelScenario below passes 0 through unchanged.
                    item.Prm1 = ssScenarioScenario.Value == 0 ? (byte)1 : ssScenarioScenario.Value;
                    item.Prm2 = 0;
                    break;

                case ScenarioCommands.CancelScenario:
                    item.Prm1 = ssScenarioScenario.Value;
                    item.Prm2 = 0;
                    break;

                default:
                    item.Prm1 = 0;
                    item.Prm2 = 0;
                    break;
            }

            // Validation runs after the item has been modified, so a failure only reports the
            // problem and does not undo the assignments.
            ScenarioItemValidator validator = new ScenarioItemValidator();
            ValidationResult results = validator.Validate(item);
            if (!results.IsValid)
            {
                richTextBoxLog.AppendText(Environment.NewLine + AppResources.ValidationErrors);

                foreach (ValidationFailure failure in results.Errors)
                {
                    // Each failure is written on its own line as a tab, the property name, a tab,
                    // "=>" and the message.
                    richTextBoxLog.AppendText(Environment.NewLine + "\t" + failure.PropertyName + "\t => " + failure.ErrorMessage);
                }

                MessageBox.Show(AppResources.PleaseCheckValidationErrors);
            }
        }

        private void AlarmModelToUI(Alarm alarm)
        {
            txAlarmId.Text = alarm.Id.ToString();
            chAlarmEnabled.Checked = alarm.Enabled;
            comboAlarmParameter.SelectedValue = alarm.Parameter;
            comboAlarmCondition.SelectedValue = alarm.Condition;
            // Casting a NaN, infinite or out-of-range value to decimal throws OverflowException.
            // Setting NumericUpDown.Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException. Either way, all three controls are reset to zero and
            // the error is logged, even if some of them were already set.
            try
            {
                numericAlarmGreaterThan.Value = (decimal)alarm.GreaterThan;
                numericAlarmSmallerThan.Value = (decimal)alarm.SmallerThan;
                numericAlarmHysteresis.Value = (decimal)alarm.Hysteresis;
            }
            catch (Exception ex)
            {
                numericAlarmGreaterThan.Value = decimal.Zero;
                numericAlarmSmallerThan.Value = decimal.Zero;
                numericAlarmHysteresis.Value = decimal.Zero;
                log.Error(ex, AppResources.FloatValueError);
            }
            // These assignments are outside the try block, so an out-of-range duration or scenario
            // value propagates to the caller.
            numericAlarmDuration.Value = alarm.Duration;
            numericAlarmRepeatDuration.Value = alarm.RepeatAlarmDuration;
            numericAlarmWaitingDuration.Value = alarm.WaitingDuration;
            bitAlarmSendSms.Value = alarm.SendSmsPhones;
            bitAlarmPhoneCall.Value = alarm.PhoneCallPhones;
            bitAlarmSendEmail.Value = alarm.SendEmailAddresses;
            txAlarmSubject.Text = alarm.EmailSubject;
            txAlarmMessage.Text = alarm.Message;
            ssAlarmScenario.Value = alarm.Scenario;
            chAlarmBuzzer.Checked = alarm.Buzzer;
            numericAlarmScenarioWaitingDuration.Value = alarm.ScenarioWaitingDuration;
            chAlarmFinishAtAnyAnswer.Checked = alarm.FinishAtAnyAnswer;

            // Runs last so the dependent control states are computed from the values just loaded.
            ChangeUIStates();
        }

        private void AlarmModelFromUI(ref Alarm alarm)
        {
            alarm.Enabled = chAlarmEnabled.Checked;
            // These casts unbox SelectedValue directly, with no null fallback as in the scenario
            // editor. A null or differently typed selection throws.
            alarm.Parameter = (byte)comboAlarmParameter.SelectedValue;
            alarm.Condition = (AlarmCondition)comboAlarmCondition.SelectedValue;
            alarm.GreaterThan = (double)numericAlarmGreaterThan.Value;
            alarm.SmallerThan = (double)numericAlarmSmallerThan.Value;
            alarm.Duration = (ushort)numericAlarmDuration.Value;
            alarm.RepeatAlarmDuration = (ushort)numericAlarmRepeatDuration.Value;
            alarm.WaitingDuration = (ushort)numericAlarmWaitingDuration.Value;
            alarm.SendSmsPhones = bitAlarmSendSms.Value;
            alarm.PhoneCallPhones = bitAlarmPhoneCall.Value;
            alarm.SendEmailAddresses = bitAlarmSendEmail.Value;
            alarm.EmailSubject = txAlarmSubject.Text;
            alarm.Message = txAlarmMessage.Text;
            alarm.Scenario = ssAlarmScenario.Value;
            alarm.Buzzer = chAlarmBuzzer.Checked;
            // Hysteresis is stored as float while the thresholds above are stored as double.
            alarm.Hysteresis = (float)numericAlarmHysteresis.Value;
            alarm.FinishAtAnyAnswer = chAlarmFinishAtAnyAnswer.Checked;
            alarm.ScenarioWaitingDuration = (ushort)numericAlarmScenarioWaitingDuration.Value;

            AlarmValidator validator = new AlarmValidator();
            ValidationResult results = validator.Validate(alarm);
            if (!results.IsValid)
            {
                richTextBoxLog.AppendText(Environment.NewLine + AppResources.ValidationErrors);

                foreach (ValidationFailure failure in results.Errors)
                {
                    richTextBoxLog.AppendText(Environment.NewLine + "\t" + failure.PropertyName + "\t => " + failure.ErrorMessage);
                }

                MessageBox.Show(AppResources.PleaseCheckValidationErrors);
            }
        }

        private void ModbusRegisterModelToUI(ModbusRegister register)
        {
            txModbusId.Text = register.Id.ToString();
            txModbusName.Text = register.Name;
            numericModbusAddress.Value = register.Address;
            numericModbusRegister.Value = register.Register;
            comboModbusCommand.SelectedValue = register.Command;
            comboModbusDataType.SelectedValue = register.DataType;
            // Unlike the alarm editor, these float-to-decimal conversions are not guarded, so NaN
            // or an out-of-range multiplier or offset throws here.
            numericModbusMultiplier.Value = (decimal)register.Multiplier;
            numericModbusOffset.Value = (decimal)register.Offset;
            bitModbusBitMask.Value = register.BitMask;
            // The value is shown as editable text and parsed back by ModbusRegisterModelFromUI.
            txModbusRegisterValue.Text = register.Value.ToString();
            numericModbusDecimal.Value = register.DecimalPoints;
            txModbusUnit.Text = register.Unit;

            ChangeUIStates();
        }

        private void ModbusRegisterModelFromUI(ref ModbusRegister register)
        {
            register.Name = txModbusName.Text;
            // Truncating casts apply here too: an address of 247.9 becomes 247, and anything above
            // 255 throws OverflowException.
            register.Address = (byte)numericModbusAddress.Value;
            register.Register = (ushort)numericModbusRegister.Value;
            register.DataType = (ModbusDataTypes)comboModbusDataType.SelectedValue;
            register.Command = (ModbusCommands)comboModbusCommand.SelectedValue;
            register.Multiplier = (float)numericModbusMultiplier.Value;
            register.Offset = (float)numericModbusOffset.Value;
            register.BitMask = bitModbusBitMask.Value;
            // Empty, whitespace or non-numeric text maps to zero, and parsing uses the current
            // culture's decimal separator.
            register.Value = decimal.TryParse(txModbusRegisterValue.Text, out decimal value) ? value : decimal.Zero;
            register.DecimalPoints = (byte)numericModbusDecimal.Value;
            register.Unit = txModbusUnit.Text;

            // As with the other editors, the register has already been updated when validation
            // reports errors.
            ModbusRegisterValidator validator = new ModbusRegisterValidator();
            ValidationResult results = validator.Validate(register);
            if (!results.IsValid)
            {
                richTextBoxLog.AppendText(Environment.NewLine + AppResources.ValidationErrors);

                foreach (ValidationFailure failure in results.Errors)
                {
                    richTextBoxLog.AppendText(Environment.NewLine + "\t" + failure.PropertyName + "\t => " + failure.ErrorMessage);
                }

                MessageBox.Show(AppResources.PleaseCheckValidationErrors);
            }
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container can be null when the form holds no components.
            // The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
