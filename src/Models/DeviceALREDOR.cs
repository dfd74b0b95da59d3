/*
 * Holds a device's configuration as plain settable properties grouped by region, plus get-only
 * flags derived from them. Strings start as empty strings and lists start empty, so a newly built
 * instance has no null members to guard against. The derived flags have no setter and are
 * recomputed on every read, so they always agree with the values they test. Turning a flag on or
 * off means changing its underlying value. Capacity properties start with fixed defaults that hold
 * until they are assigned.
 */
using System.Collections.Generic;
using Selreren.Alredor.Enums;

namespace Selreren.Alredor.Models
{
    /// <summary>
    /// The whole configuration of one device, as read from it, written to it and kept in a .dev file.
    /// </summary>
    public class DeviceALREDOR
    {
        #region General
        /// <summary>
        /// Like every string property here, this defaults to an empty string rather than null, so
        /// reads such as Length work on a new instance.
        /// </summary>
        public string Name { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        /// <summary>
        /// SmsLimit and SmsTimeout double as on/off switches through SmsLimitEnabled and
        /// SmsTimeoutEnabled below: a value of 0 or less reads as off.
        /// </summary>
        public int SmsLimit { get; set; }
        public int SmsTimeout { get; set; }
        public bool AnswerSms { get; set; }
        public bool DisableAlarmsAtStartup { get; set; }
        public bool DisableAlarms { get; set; }
        /// <summary>
        /// Days between periodic messages, 0 for none.
        /// </summary>
        public int PeriodicMessage { get; set; }

        // A switch is on when the value it switches is set; the form zeroes the value when it is off.
        public bool SmsLimitEnabled => SmsLimit > 0;
        public bool SmsTimeoutEnabled => SmsTimeout > 0;
        /// <summary>
        /// For example, PeriodicMessage 7 gives true and 0 gives false. A negative value also gives
        /// false, since the test is strictly greater than zero.
        /// </summary>
        public bool PeriodicMessageEnabled => PeriodicMessage > 0;

        public string Apn { get; set; } = string.Empty;
        public string ApnUsername { get; set; } = string.Empty;
        public string ApnPassword { get; set; } = string.Empty;
        #endregion

        #region GSM, start-up and Modbus alarms
        public bool GsmAlarmEnabled { get; set; }
        /// <summary>
        /// These GSM alarm values are int and can hold negative numbers. The start-up and Modbus
        /// alarm fields below are ushort and so lie in 0 to 65535.
        /// </summary>
        public int GsmAlarmDuration { get; set; }
        public int GsmAlarmWaitingDuration { get; set; }
        public int GsmAlarmScenario { get; set; }
        public bool GsmAlarmBuzzer { get; set; }

        public int RunScenarioAtStartUpScenario { get; set; }

        public bool StartUpAlarmEnabled { get; set; }
        public ushort StartUpAlarmWaitingDuration { get; set; }
        public ushort StartUpAlarmSendSmsPhones { get; set; }
        public ushort StartUpAlarmPhoneCallPhones { get; set; }
        public ushort StartUpAlarmSendEmailAddresses { get; set; }
        public int StartUpAlarmScenario { get; set; }
        public bool StartUpAlarmBuzzer { get; set; }
        public bool StartUpAlarmFinishAtAnyAnswer { get; set; }

        public bool ModbusAlarmEnabled { get; set; }
        public ushort ModbusAlarmDuration { get; set; }
        public ushort ModbusAlarmRepeatDuration { get; set; }
        public ushort ModbusAlarmWaitingDuration { get; set; }
        public ushort ModbusAlarmSendSmsPhones { get; set; }
        public ushort ModbusAlarmPhoneCallPhones { get; set; }
        public ushort ModbusAlarmSendEmailAddresses { get; set; }
        public int ModbusAlarmScenario { get; set; }
        public bool ModbusAlarmBuzzer { get; set; }
        public bool ModbusAlarmFinishAtAnyAnswer { get; set; }
        public ushort ModbusAlarmScenarioWaitingDuration { get; set; }
        #endregion

        #region Modbus settings
        public ModbusBaudrate Baudrate { get; set; }
        public ModbusParity Parity { get; set; }
        public ModbusStopBit StopBits { get; set; }
        /// <summary>
        /// ReadingPeriod and Timeout start at 1000, while the other Modbus values start at their
        /// type's zero.
        /// </summary>
        public int ReadingPeriod { get; set; } = 1000;
        public int Timeout { get; set; } = 1000;
        public ushort CommandDelay { get; set; }

        // Input and relay expansion devices; a slot is in use when its address or capacity is set.
        public byte InputDeviceAddress1 { get; set; }
        public byte InputDeviceCapacity1 { get; set; }
        public byte InputDeviceAddress2 { get; set; }
        public byte InputDeviceCapacity2 { get; set; }
        public byte InputDeviceAddress3 { get; set; }
        public byte InputDeviceCapacity3 { get; set; }
        public byte InputDeviceAddress4 { get; set; }
        public byte InputDeviceCapacity4 { get; set; }
        /// <summary>
        /// Address 0 with capacity 8 gives true, and address 3 with capacity 0 also gives true;
        /// only both 0 gives false. The same rule holds for slots 2 to 4 and for the relay slots.
        /// </summary>
        public bool InputDevice1 => InputDeviceAddress1 != 0 || InputDeviceCapacity1 != 0;
        public bool InputDevice2 => InputDeviceAddress2 != 0 || InputDeviceCapacity2 != 0;
        public bool InputDevice3 => InputDeviceAddress3 != 0 || InputDeviceCapacity3 != 0;
        public bool InputDevice4 => InputDeviceAddress4 != 0 || InputDeviceCapacity4 != 0;

        public byte RelayDeviceAddress1 { get; set; }
        public byte RelayDeviceCapacity1 { get; set; }
        public byte RelayDeviceAddress2 { get; set; }
        public byte RelayDeviceCapacity2 { get; set; }
        public byte RelayDeviceAddress3 { get; set; }
        public byte RelayDeviceCapacity3 { get; set; }
        public byte RelayDeviceAddress4 { get; set; }
        public byte RelayDeviceCapacity4 { get; set; }
        public bool RelayDevice1 => RelayDeviceAddress1 != 0 || RelayDeviceCapacity1 != 0;
        public bool RelayDevice2 => RelayDeviceAddress2 != 0 || RelayDeviceCapacity2 != 0;
        public bool RelayDevice3 => RelayDeviceAddress3 != 0 || RelayDeviceCapacity3 != 0;
        public bool RelayDevice4 => RelayDeviceAddress4 != 0 || RelayDeviceCapacity4 != 0;
        #endregion

        #region E-mail
        public string EmailUsername { get; set; } = string.Empty;
        public string EmailPassword { get; set; } = string.Empty;
        public string EmailSenderName { get; set; } = string.Empty;
        public string EmailSenderAddress { get; set; } = string.Empty;
        public string EmailServer { get; set; } = string.Empty;
        public ushort EmailServerPort { get; set; }
        public EmailSecurityLevel EmailSecurityLevel { get; set; }
        public EmailSslVersion EmailSslVersion { get; set; }
        public EmailCipherSuite EmailCipherSuite { get; set; }
        public EmailSmtpStyle EmailSmtpStyle { get; set; }
        #endregion

        #region Device information and capacities
        /// <summary>
        /// DeviceCode, the versions and the serial number default to empty strings, so an instance
        /// whose information was never filled in shows blanks rather than null.
        /// </summary>
        public string DeviceCode { get; set; } = string.Empty;
        public string HardwareVersion { get; set; } = string.Empty;
        public string FirmwareVersion { get; set; } = string.Empty;
        public string SerialNumber { get; set; } = string.Empty;
        public ushort SmsCounter { get; set; }
        public string GsmOperator { get; set; } = string.Empty;
        public ushort GsmQuality { get; set; }
        public bool SimCard { get; set; }
        public bool GprsStatus { get; set; }

        /// <summary>
        /// Each capacity is a byte with a fixed starting value, for example 8 digital inputs and 4
        /// relays. Nothing in this class ties a capacity to the length of the matching list.
        /// </summary>
        public byte MaxDigitalInputCapacity { get; set; } = 8;
        public byte MaxRelayCapacity { get; set; } = 4;
        public byte MaxModbusRegisterCapacity { get; set; } = 16;
        public byte AlarmCapacity { get; set; } = 16;
        public byte NotificationPhoneCapacity { get; set; } = 10;
        public byte AdministratorPhoneCapacity { get; set; } = 5;
        public byte NotificationEmailCapacity { get; set; } = 5;
        public byte ScenarioCapacity { get; set; } = 10;
        public byte ScenarioItemCapacity { get; set; } = 10;
        /// <summary>
        /// MaxDigitalInputDeviceCapacity and MaxRelayDeviceCapacity both start at 4, the same as
        /// the four address and capacity slots declared above for each kind.
        /// </summary>
        public byte MaxDigitalInputDeviceCapacity { get; set; } = 4;
        public byte MaxRelayDeviceCapacity { get; set; } = 4;
        #endregion

        #region Lists
        /// <summary>
        /// Each list starts empty rather than null, so items can be added to a new instance
        /// straight away. A setter can still replace a list with another instance.
        /// </summary>
        public List<DigitalInput> DigitalInputs { get; set; } = new List<DigitalInput>();
        public List<Relay> Relays { get; set; } = new List<Relay>();
        public List<ModbusRegister> ModbusRegisters { get; set; } = new List<ModbusRegister>();
        public List<PhoneNumber> NotificationPhoneNumbers { get; set; } = new List<PhoneNumber>();
        public List<PhoneNumber> AdministratorPhoneNumbers { get; set; } = new List<PhoneNumber>();
        public List<Email> NotificationEmails { get; set; } = new List<Email>();
        public List<Alarm> Alarms { get; set; } = new List<Alarm>();
        public List<Scenario> Scenarios { get; set; } = new List<Scenario>();
        #endregion
    }
}
