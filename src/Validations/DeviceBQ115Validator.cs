/*
 * Declares the FluentValidation rules that a DeviceALREDOR profile must pass: text fields are
 * checked for length and for an allowed character set, numeric settings for inclusive ranges, and
 * each collection item is handed to its own validator. Rules are registered once in the
 * constructor and all of them run together on every Validate call. Scenario bounds are read from
 * Global.CurrentDevice while the validator is being built.
 */
using Selreren.Alredor.Core;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;

using FluentValidation;
using FluentValidation.Validators;

using System.Linq;

namespace Selreren.Alredor.Validations
{
    /// <summary>
    /// Device profile validator class
    /// </summary>
    public class DeviceBQ115Validator : AbstractValidator<DeviceALREDOR>
    {
        /// <summary>
        /// Accepts one or more ASCII letters, digits, spaces or listed punctuation marks. An empty
        /// string does not match.
        /// </summary>
        private const string MinMaxPattern = "^[0-9a-zA-Z\\!\\#\\$\\%\\ \\<\\>\\(\\)\\*\\+\\-_\\,\\.\\;\\:\\/\\\\\\+\\=\\[\\]\\@]+$";
        /// <summary>
        /// Same character set as MinMaxPattern, with a ^$ alternative so an empty string also
        /// passes. It is used for optional fields.
        /// </summary>
        private const string MinMaxEmptyPattern = "^[0-9a-zA-Z\\!\\#\\$\\%\\ \\<\\>\\(\\)\\*\\+\\-_\\,\\.\\;\\:\\/\\\\\\+\\=\\[\\]\\@]+$|^$";
        private const string OnlyAlphanumericalPattern = "^[0-9a-zA-Z]+$";

        public DeviceBQ115Validator()
        {
            // FluentValidation's length and regex checks let null through, so this rule is what
            // reports a missing name. A null name also fails NotEmpty, which gives two messages.
            RuleFor(x => x.Name).NotNull().WithMessage(ValidationResources.NotNull);
            RuleFor(x => x.Name).NotEmpty().WithMessage(ValidationResources.NotEmpty);
            RuleFor(x => x.Name).MaximumLength(32).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.Name).Matches(MinMaxPattern).WithMessage(ValidationResources.UnsupportedChracters);

            RuleFor(x => x.Password).NotNull().WithMessage(ValidationResources.NotNull);
            RuleFor(x => x.Password).NotEmpty().WithMessage(ValidationResources.NotEmpty);
            // Counts characters inclusively. For example, "abc123" has 6 characters and fails,
            // while "abc1234" has 7 and passes.
            RuleFor(x => x.Password).Length(7, 15).WithMessage(ValidationResources.MinMaxLength);
            RuleFor(x => x.Password).Matches(OnlyAlphanumericalPattern).WithMessage(ValidationResources.UnsupportedChracters);

            RuleFor(x => x.SmsLimit).InclusiveBetween(0, 30000).WithMessage(ValidationResources.InclusiveBetween);

            RuleFor(x => x.SmsTimeout).InclusiveBetween(0, 240).WithMessage(ValidationResources.InclusiveBetween);
            RuleFor(x => x.PeriodicMessage).InclusiveBetween(0, 31).WithMessage(ValidationResources.InclusiveBetween);

            RuleFor(x => x.Apn).MaximumLength(32).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.Apn).Matches(MinMaxEmptyPattern).WithMessage(ValidationResources.UnsupportedChracters);

            RuleFor(x => x.ApnUsername).MaximumLength(32).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.ApnUsername).Matches(MinMaxEmptyPattern).WithMessage(ValidationResources.UnsupportedChracters);

            RuleFor(x => x.ApnPassword).MaximumLength(32).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.ApnPassword).Matches(MinMaxEmptyPattern).WithMessage(ValidationResources.UnsupportedChracters);

            RuleFor(x => x.GsmAlarmDuration).InclusiveBetween(0, 60000).WithMessage(ValidationResources.InclusiveBetween);
            RuleFor(x => x.GsmAlarmWaitingDuration).InclusiveBetween(0, 60000).WithMessage(ValidationResources.InclusiveBetween);

            // The lower bound is 1, unlike the 0 allowed for the duration settings above.
            RuleFor(x => x.ReadingPeriod).InclusiveBetween(1, 60000).WithMessage(ValidationResources.InclusiveBetween);

            RuleFor(x => x.Timeout).InclusiveBetween(10, 10000).WithMessage(ValidationResources.InclusiveBetween);

            RuleFor(x => x.EmailUsername).MaximumLength(64).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.EmailUsername).Matches(MinMaxEmptyPattern).WithMessage(ValidationResources.UnsupportedChracters);

            RuleFor(x => x.EmailSenderAddress).MaximumLength(64).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.EmailSenderAddress).Matches(MinMaxEmptyPattern).WithMessage(ValidationResources.UnsupportedChracters);

            // The format check runs only on a non-empty sender address. An empty address passes
            // through the ^$ branch of MinMaxEmptyPattern and is not checked here.
            When(x => x.EmailSenderAddress != null && x.EmailSenderAddress != string.Empty, () =>
            {
                RuleFor(x => x.EmailSenderAddress).EmailAddress(EmailValidationMode.AspNetCoreCompatible).WithMessage(ValidationResources.InvalidEmail);
            });

            // Timeout also has the rule registered earlier, and both rules apply. Any value
            // outside 10–10000 therefore gets at least one error. For example, 5 fails only the
            // earlier rule, and 20000 also fails only that one.
            RuleFor(x => x.Timeout).InclusiveBetween(1, 65535).WithMessage(ValidationResources.InclusiveBetween);

            RuleFor(x => x.EmailSenderName).MaximumLength(64).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.EmailSenderName).Matches(MinMaxEmptyPattern).WithMessage(ValidationResources.UnsupportedChracters);

            RuleFor(x => x.EmailServer).MaximumLength(64).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.EmailServer).Matches(MinMaxEmptyPattern).WithMessage(ValidationResources.UnsupportedChracters);

            // ScenarioCapacity is read once, when this constructor runs. A validator built before
            // the current device changes keeps the old upper bound.
            RuleFor(x => x.GsmAlarmScenario).InclusiveBetween(0, Global.CurrentDevice.ScenarioCapacity).WithMessage(ValidationResources.InclusiveBetween);
            RuleFor(x => x.ModbusAlarmScenario).InclusiveBetween(0, Global.CurrentDevice.ScenarioCapacity).WithMessage(ValidationResources.InclusiveBetween);

            // Only entries whose Name is exactly string.Empty are skipped. A null Name is not
            // equal to string.Empty, so that entry is still validated.
            RuleForEach(x => x.DigitalInputs).Where(w => w.Name != string.Empty).SetValidator(new DigitalInputValidator());

            RuleForEach(x => x.Relays).Where(w => w.Name != string.Empty).SetValidator(new RelayValidator());

            // Numbers that are null, empty or one character long, such as a lone "+", are skipped
            // instead of reported.
            RuleForEach(x => x.NotificationPhoneNumbers).Where(x => x.Number != null && x.Number != string.Empty && x.Number.Length > 1).SetValidator(new PhoneNumberValidator());

            RuleForEach(x => x.AdministratorPhoneNumbers).Where(w => w.Number != null && w.Number != string.Empty && w.Number.Length > 1).SetValidator(new PhoneNumberValidator());

            RuleForEach(x => x.NotificationEmails).Where(w => w.EmailAddress != null && w.EmailAddress != string.Empty && w.EmailAddress.Length > 1).SetValidator(new EmailValidator());

            // Alarms, Modbus registers and scenarios have no filter, so every item in these
            // collections is validated.
            RuleForEach(x => x.Alarms).SetValidator(new AlarmValidator());

            RuleForEach(x => x.ModbusRegisters).SetValidator(new ModbusRegisterValidator());

            RuleForEach(x => x.Scenarios).SetValidator(new ScenarioValidator());
        }
    }
}
