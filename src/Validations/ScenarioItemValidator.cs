/*
 * Requires a ScenarioItem's Command to be a declared ScenarioCommands member; ScenarioValidator
 * applies this only to items that are not Disabled.
 */
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using FluentValidation;

namespace Selreren.Alredor.Validations
{
    public class ScenarioItemValidator : AbstractValidator<ScenarioItem>
    {
        public ScenarioItemValidator()
        {
            RuleFor(x => x.Command).IsInEnum().WithMessage(ValidationResources.InvalidValue);
        }
    }
}
