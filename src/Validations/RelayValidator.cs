/*
 * Checks a Relay's Name with the same 32-character limit and character set as DigitalInput; a null
 * Name passes because neither rule rejects null.
 */
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using FluentValidation;

namespace Selreren.Alredor.Validations
{
    public class RelayValidator : AbstractValidator<Relay>
    {
        public RelayValidator()
        {
            RuleFor(x => x.Name).MaximumLength(32).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.Name).Matches(@"^[0-9a-zA-Z\!\#\$\%\ \<\>\(\)\*\+\-_\,\.\;\:\/\\\+\=\[\]\@]+$").WithMessage(ValidationResources.UnsupportedChracters);
        }
    }
}
