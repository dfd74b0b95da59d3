/*
 * Validates a Scenario: its Name must be present, at most 16 characters and within the allowed
 * character set, and each item that is not Disabled is checked by ScenarioItemValidator.
 */
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using FluentValidation;

namespace Selreren.Alredor.Validations
{
    public class ScenarioValidator : AbstractValidator<Scenario>
    {
        public ScenarioValidator()
        {
            RuleFor(x => x.Name).NotNull().WithMessage(ValidationResources.NotNull);
            RuleFor(x => x.Name).NotEmpty().WithMessage(ValidationResources.NotEmpty);
            RuleFor(x => x.Name).MaximumLength(16).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.Name).Matches(@"^[0-9a-zA-Z\!\#\$\%\ \<\>\(\)\*\+\-_\,\.\;\:\/\\\+\=\[\]\@]+$").WithMessage(ValidationResources.UnsupportedChracters);

            // Disabled items are skipped, so they raise no Command error; failures in checked
            // items are reported against their index in Items.
            RuleForEach(x => x.Items)
                .Where(w => w.Command != ScenarioCommands.Disabled)
                .SetValidator(new ScenarioItemValidator());
        }
    }
}
