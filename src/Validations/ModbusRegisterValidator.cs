/*
 * Validates a ModbusRegister: Name must be present, at most 32 characters and within the allowed
 * character set, and Command and DataType must be declared members of their enums.
 */
using Selreren.Alredor.Enums;
using Selreren.Alredor.Models;
using Selreren.Alredor.Resx;
using FluentValidation;

namespace Selreren.Alredor.Validations
{
    public class ModbusRegisterValidator : AbstractValidator<ModbusRegister>
    {
        public ModbusRegisterValidator()
        {
            // A null Name fails both NotNull and NotEmpty, giving two errors; NotEmpty also
            // rejects an empty or whitespace-only Name.
            RuleFor(x => x.Name).NotNull().WithMessage(ValidationResources.NotNull);
            RuleFor(x => x.Name).NotEmpty().WithMessage(ValidationResources.NotEmpty);
            RuleFor(x => x.Name).MaximumLength(32).WithMessage(ValidationResources.MaximumLength);
            RuleFor(x => x.Name).Matches(@"^[0-9a-zA-Z\!\#\$\%\ \<\>\(\)\*\+\-_\,\.\;\:\/\\\+\=\[\]\@]+$").WithMessage(ValidationResources.UnsupportedChracters);
            // IsInEnum catches integers cast or deserialized into the enum that match no declared
            // member.
            RuleFor(x => x.Command).IsInEnum().WithMessage(ValidationResources.InvalidValue);
            RuleFor(x => x.DataType).IsInEnum().WithMessage(ValidationResources.InvalidValue);
        }
    }
}
