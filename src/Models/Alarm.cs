using Selreren.Alredor.Enums;

namespace Selreren.Alredor.Models
{
    /// <summary>
    /// One alarm: a condition on an input or register and what to do when it holds.
    /// </summary>
    public class Alarm
    {
        public byte Id { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// The watched value, an AlarmParameter Id.
        /// </summary>
        public byte Parameter { get; set; } = 1;

        public AlarmCondition Condition { get; set; }

        public double SmallerThan { get; set; }

        public double GreaterThan { get; set; }

        public float Hysteresis { get; set; }

        public int Duration { get; set; } = 1;

        public int RepeatAlarmDuration { get; set; }

        public int WaitingDuration { get; set; }

        // Bit masks: bit n-1 stands for notification phone or e-mail n.
        public ushort SendSmsPhones { get; set; }

        public ushort PhoneCallPhones { get; set; }

        public ushort SendEmailAddresses { get; set; }

        public string EmailSubject { get; set; } = string.Empty;

        public string Message { get; set; } = string.Empty;

        /// <summary>
        /// The scenario to run, 0 for none.
        /// </summary>
        public int Scenario { get; set; }

        public ushort ScenarioWaitingDuration { get; set; }

        public bool Buzzer { get; set; }

        public bool FinishAtAnyAnswer { get; set; }

        // Shown by the alarm grid's check columns.
        public bool SendSms => SendSmsPhones != 0;

        public bool PhoneCall => PhoneCallPhones != 0;

        public bool SendEmail => SendEmailAddresses != 0;

        public bool RunScenario => Scenario != 0;

        public override bool Equals(object obj)
        {
            Alarm alarm = obj as Alarm;

            if (alarm is null)
                return false;

            return Enabled == alarm.Enabled && Parameter == alarm.Parameter && Condition == alarm.Condition && SmallerThan == alarm.SmallerThan &&
                GreaterThan == alarm.GreaterThan && Hysteresis == alarm.Hysteresis && Duration == alarm.Duration &&
                RepeatAlarmDuration == alarm.RepeatAlarmDuration && WaitingDuration == alarm.WaitingDuration && SendSmsPhones == alarm.SendSmsPhones &&
                PhoneCallPhones == alarm.PhoneCallPhones && SendEmailAddresses == alarm.SendEmailAddresses && EmailSubject == alarm.EmailSubject &&
                Message == alarm.Message && Scenario == alarm.Scenario && ScenarioWaitingDuration == alarm.ScenarioWaitingDuration &&
                Buzzer == alarm.Buzzer && FinishAtAnyAnswer == alarm.FinishAtAnyAnswer;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
