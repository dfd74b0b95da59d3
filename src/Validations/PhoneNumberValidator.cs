/*
 * Validates a PhoneNumber's Number: it must be present, no longer than 15 characters, and made
 * only of digits and '+'.
 */
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using FluentValidation;

namespace Selreren.Alredor.Validations
{
    public class PhoneNumberValidator : AbstractValidator<PhoneNumber>
    {
        public PhoneNumberValidator()
        {
            RuleFor(x => x.Number).NotNull().WithMessage(ValidationResources.NotNull);
            RuleFor(x => x.Number).NotEmpty().WithMessage(ValidationResources.NotEmpty);
            RuleFor(x => x.Number).MaximumLength(15).WithMessage(ValidationResources.MaximumLength);
            // Only the character set is checked, not where '+' appears, so "12+34" and "++1" both
            // pass.
            RuleFor(x => x.Number).Matches(@"^[0-9\+]+$").WithMessage(ValidationResources.UnsupportedChracters);
        }
    }
}
