/*
 * Checks DeviceBQ115Validator against devices built the way File > New builds them: a valid
 * starting device, one broken rule at a time reported on its own property path, and unused slots
 * that are skipped. Failures reduces a result to the property names of its errors, so each case
 * only asserts that its path is among them. A last test covers Relay's equality and how leaving
 * pulse mode clears the pulse duration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Functions;
using Selreren.Alredor.Models;
using Selreren.Alredor.Validations;
using Xunit;

namespace Selreren.Alredor.Tests
{
    /// <summary>
    /// The rules that Save, Write and the detail editors rest on.
    /// </summary>
    public class ValidatorTests
    {
        // A device filled the way File > New fills it, with the two fields a user has to enter.
        private static DeviceALREDOR NewDevice()
        {
            // Both values pass the rules, so a case that breaks another rule fails on that rule
            // alone.
            var device = new DeviceALREDOR { Name = "Pump room", Password = "abc1234" };
            // Each list is filled to its capacity, matching the grids of the main window.
            device.DigitalInputs.AddRange(DeviceFunctions.ProduceDigitalInput(device.MaxDigitalInputCapacity));
            device.Relays.AddRange(DeviceFunctions.ProduceRelay(device.MaxRelayCapacity));
            device.ModbusRegisters.AddRange(DeviceFunctions.ProduceModbusRegister(device.MaxModbusRegisterCapacity));
            device.NotificationPhoneNumbers.AddRange(DeviceFunctions.ProducePhoneNumber(device.NotificationPhoneCapacity));
            device.AdministratorPhoneNumbers.AddRange(DeviceFunctions.ProducePhoneNumber(device.AdministratorPhoneCapacity));
            device.NotificationEmails.AddRange(DeviceFunctions.ProduceEmail(device.NotificationEmailCapacity));
            device.Alarms.AddRange(DeviceFunctions.ProduceAlarm(device.AlarmCapacity));
            device.Scenarios.AddRange(DeviceFunctions.ProduceScenario(device.ScenarioCapacity, device.ScenarioItemCapacity));
            // The device also becomes Global.CurrentDevice, which every call replaces.
            Global.CurrentDevice = device;
            return device;
        }

        private static List<string> Failures(DeviceALREDOR device)
        {
            // Only property paths such as Relays[0].Name are kept, and a path may appear more than
            // once.
            return new DeviceBQ115Validator().Validate(device).Errors.Select(e => e.PropertyName).ToList();
        }

        [Fact]
        public void ANewDeviceWithNameAndPasswordIsValid()
        {
            var device = NewDevice();
            // One entry of each kind gets a value that passes, and the input name shows
            // parentheses are allowed.
            device.NotificationPhoneNumbers[0].Number = "+905321234567";
            device.NotificationEmails[0].EmailAddress = "alarm@example.com";
            device.EmailSenderAddress = "unit@example.com";
            device.DigitalInputs[0].Name = "Door (front)";

            Assert.Empty(Failures(device));
        }

        public static IEnumerable<object[]> BrokenRules()
        {
            // Each case names the property path its error must appear on and breaks one rule of an
            // otherwise valid device: lengths of 33, 17 and 65 characters, numbers such as 30001
            // or 60001, a six-character password where abc1234 passes, and enum values cast from
            // numbers outside their members. Turning on e-mail or SMS sending for an alarm makes
            // its empty subject or message the error.
            var cases = new (string, Action<DeviceALREDOR>)[]
            {
                ("Name", d => d.Name = ""),
                ("Name", d => d.Name = new string('n', 33)),
                ("Name", d => d.Name = "pump|room"),
                ("Password", d => d.Password = "abc123"),
                ("Password", d => d.Password = "abc 1234"),
                ("SmsLimit", d => d.SmsLimit = 30001),
                ("SmsTimeout", d => d.SmsTimeout = 241),
                ("PeriodicMessage", d => d.PeriodicMessage = 32),
                ("Apn", d => d.Apn = "apn|x"),
                ("ApnUsername", d => d.ApnUsername = new string('u', 33)),
                ("ApnPassword", d => d.ApnPassword = "pass|word"),
                ("GsmAlarmDuration", d => d.GsmAlarmDuration = 60001),
                ("EmailUsername", d => d.EmailUsername = "user|name"),
                ("EmailSenderName", d => d.EmailSenderName = new string('s', 65)),
                ("EmailServer", d => d.EmailServer = "smtp|example"),
                ("GsmAlarmWaitingDuration", d => d.GsmAlarmWaitingDuration = 60001),
                ("ReadingPeriod", d => d.ReadingPeriod = 0),
                ("Timeout", d => d.Timeout = 9),
                ("EmailSenderAddress", d => d.EmailSenderAddress = "unit.example.com"),
                ("GsmAlarmScenario", d => d.GsmAlarmScenario = d.ScenarioCapacity + 1),
                ("ModbusAlarmScenario", d => d.ModbusAlarmScenario = d.ScenarioCapacity + 1),
                ("DigitalInputs[1].Name", d => d.DigitalInputs[1].Name = "door|1"),
                ("Relays[0].Name", d => d.Relays[0].Name = new string('r', 33)),
                ("Relays[1].Name", d => d.Relays[1].Name = "fan|1"),
                ("DigitalInputs[2].Name", d => d.DigitalInputs[2].Name = new string('i', 33)),
                ("NotificationPhoneNumbers[2].Number", d => d.NotificationPhoneNumbers[2].Number = "0532 123"),
                ("AdministratorPhoneNumbers[0].Number", d => d.AdministratorPhoneNumbers[0].Number = new string('5', 16)),
                ("NotificationEmails[0].EmailAddress", d => d.NotificationEmails[0].EmailAddress = "alarm@"),
                ("ModbusRegisters[0].Name", d => d.ModbusRegisters[0].Name = ""),
                ("ModbusRegisters[1].DataType", d => d.ModbusRegisters[1].DataType = (ModbusDataTypes)8),
                ("ModbusRegisters[2].Command", d => d.ModbusRegisters[2].Command = (ModbusCommands)2),
                ("ModbusRegisters[3].Name", d => d.ModbusRegisters[3].Name = "level|1"),
                ("Alarms[0].EmailSubject", d => d.Alarms[0].SendEmailAddresses = 1),
                ("Alarms[1].Message", d => d.Alarms[1].SendSmsPhones = 1),
                ("Alarms[2].Scenario", d => d.Alarms[2].Scenario = d.ScenarioCapacity + 1),
                ("Alarms[3].Duration", d => d.Alarms[3].Duration = 60001),
                ("Alarms[4].Condition", d => d.Alarms[4].Condition = (AlarmCondition)4),
                ("Scenarios[0].Name", d => d.Scenarios[0].Name = new string('s', 17)),
                ("Scenarios[2].Name", d => d.Scenarios[2].Name = ""),
                ("Scenarios[1].Items[0].Command", d => d.Scenarios[1].Items[0].Command = (ScenarioCommands)8),
            };
            // Unnamed tuples become the object arrays MemberData expects, path first and rule
            // second.
            return cases.Select(c => new object[] { c.Item1, c.Item2 });
        }

        [Theory]
        [MemberData(nameof(BrokenRules))]
        public void EachBrokenRuleIsReportedOnItsProperty(string property, Action<DeviceALREDOR> breakRule)
        {
            // A fresh device per case, so broken rules never add up.
            var device = NewDevice();
            breakRule(device);

            Assert.Contains(property, Failures(device));
        }

        [Fact]
        public void UnusedEntriesAreNotChecked()
        {
            var device = NewDevice();
            // One character or less marks an unused phone or e-mail slot; an empty name an unused input.
            device.NotificationPhoneNumbers[0].Number = "x";
            device.NotificationEmails[0].EmailAddress = "x";
            device.DigitalInputs[0].Name = string.Empty;
            // The subject is only needed when e-mail is sent.
            device.Alarms[0].EmailSubject = "bad|subject";

            // By contrast, 0532 123 and alarm@ in BrokenRules are longer than one character, so
            // they are checked and fail.
            Assert.Empty(Failures(device));
        }

        [Fact]
        public void ARelayLeavesPulseModeAndEqualRelaysAreOneKey()
        {
            var relay = new Relay { Name = "Pump", PulseDuration = 3000 };
            var same = new Relay { Name = "Pump", PulseDuration = 3000 };
            // Two relays with the same name and pulse duration count as the same set key, so Relay
            // compares by value.
            Assert.Contains(same, new HashSet<Relay> { relay });

            // Turning pulse mode off also sets PulseDuration back to 0.
            relay.Pulse = false;
            Assert.False(relay.Pulse);
            Assert.Equal(0, relay.PulseDuration);
        }
    }
}
