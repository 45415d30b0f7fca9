/*
 * Validates a supplier being modified: a positive id, a present name of up to 250 characters, and
 * length limits on the email and both phone fields.
 */
using Core.Entities.Model.General;
using FluentValidation;

namespace Core.Business.Validators.General
{
    public class ModificarProveedorValidator : AbstractValidator<ProveedorBE>
    {
        public ModificarProveedorValidator()
        {
            RuleFor(rf => rf.Prov_Id).GreaterThan(0).WithMessage("El proveedor que desea modificar no esta registrado. Id {PropertyValue}.");
            RuleFor(rf => rf.Prov_Nombre).NotEmpty().WithMessage("Es necesario indicar un nombre de proveedor valido.")
                                    .MaximumLength(250).WithMessage("El nombre de proveedor no debe ser mayor a {MaxLength} caracteres.");
            // Email and both phones are optional: null or empty passes and only length is checked.
            RuleFor(rf => rf.Prov_Email).MaximumLength(100).WithMessage("El email del proveedor no debe ser mayor a {MaxLength} caracteres.");
            // Phone numbers allow up to 10 characters; an 11-character value fails.
            RuleFor(rf => rf.Prov_Mobil).MaximumLength(10).WithMessage("El telefono movil del proveedor no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Prov_Telefono).MaximumLength(10).WithMessage("El telefono fijo del proveedor no debe ser mayor a {MaxLength} caracteres.");
        }
    }
}
