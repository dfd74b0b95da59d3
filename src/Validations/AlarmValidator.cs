/*
 * FluentValidation rules for an Alarm. The email subject is checked only when email addresses are
 * selected, and the message only when SMS phones or email addresses are selected. Scenario's upper
 * bound comes from Global.CurrentDevice, read once when the validator is constructed.
 */
using Selreren.Alredor.Core;
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using FluentValidation;

namespace Selreren.Alredor.Validations
{
    public class AlarmValidator : AbstractValidator<Alarm>
    {
        public AlarmValidator()
        {
            When(x => x.SendEmailAddresses != 0, () =>
            {
                // Up to 32 characters from ASCII letters, digits, space and the listed
                // punctuation; an accented letter fails Matches.
                RuleFor(x => x.EmailSubject)
                .NotNull().WithMessage(ValidationResources.NotNull)
                .NotEmpty().WithMessage(ValidationResources.NotEmpty)
                .MaximumLength(32).WithMessage(ValidationResources.MaximumLength)
                .Matches("^[0-9a-zA-Z\\!\\#\\$\\%\\ \\<\\>\\(\\)\\*\\+\\-_\\,\\.\\;\\:\\/\\\\\\+\\=\\[\\]\\@]+$").WithMessage(ValidationResources.UnsupportedChracters);
            });

            When(x => x.SendSmsPhones != 0 || x.SendEmailAddresses != 0, () =>
            {
                RuleFor(x => x.Message)
                .NotNull().WithMessage(ValidationResources.NotNull)
                .NotEmpty().WithMessage(ValidationResources.NotEmpty)
                .MaximumLength(32).WithMessage(ValidationResources.MaximumLength)
                .Matches("^[0-9a-zA-Z\\!\\#\\$\\%\\ \\<\\>\\(\\)\\*\\+\\-_\\,\\.\\;\\:\\/\\\\\\+\\=\\[\\]\\@]+$").WithMessage(ValidationResources.UnsupportedChracters);
            });

            RuleFor(x => x.Condition).IsInEnum().WithMessage(ValidationResources.InvalidValue);
            // CurrentDevice must be set before construction; a validator built for one device
            // keeps that device's capacity.
            RuleFor(x => x.Scenario).InclusiveBetween(0, Global.CurrentDevice.ScenarioCapacity).WithMessage(ValidationResources.InclusiveBetween);
            // Values are milliseconds or similar units capped inclusively, so 60000 passes and
            // 60001 fails.
            RuleFor(x => x.Duration).InclusiveBetween(0, 60000).WithMessage(ValidationResources.InclusiveBetween);
            RuleFor(x => x.RepeatAlarmDuration).InclusiveBetween(0, 60000).WithMessage(ValidationResources.InclusiveBetween);
            RuleFor(x => x.WaitingDuration).InclusiveBetween(0, 60000).WithMessage(ValidationResources.InclusiveBetween);
        }
    }
}
