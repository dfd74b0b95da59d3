/*
 * Rejects an Email unless EmailAddress has exactly one '@' that is neither its first nor its last
 * character; a null address is not rejected.
 */
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using FluentValidation;
using FluentValidation.Validators;

namespace Selreren.Alredor.Validations
{
    public class EmailValidator : AbstractValidator<Email>
    {
        public EmailValidator()
        {
            RuleFor(x => x.EmailAddress).EmailAddress(EmailValidationMode.AspNetCoreCompatible).WithMessage(ValidationResources.InvalidEmail);
        }
    }
}
