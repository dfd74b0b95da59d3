/*
 * Checks a DigitalInput's Name: at most 32 characters, drawn only from letters, digits, space and
 * a fixed punctuation set; a null Name passes both rules.
 */
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using FluentValidation;

namespace Selreren.Alredor.Validations
{
    public class DigitalInputValidator : AbstractValidator<DigitalInput>
    {
        public DigitalInputValidator()
        {
            RuleFor(x => x.Name).MaximumLength(32).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.Name).Matches(@"^[0-9a-zA-Z\!\#\$\%\ \<\>\(\)\*\+\ \-_\,\.\;\:\/\\\+\=\[\]\@]+$").WithMessage(ValidationResources.UnsupportedChracters);
        }
    }
}
