/*
 * Validates a new supplier with the same name and contact-length rules as the modify-supplier
 * validator, without checking the id.
 */
using Core.Entities.Model.General;
using FluentValidation;

namespace Core.Business.Validators.General
{
    public class NuevoProveedorValidator : AbstractValidator<ProveedorBE>
    {
        public NuevoProveedorValidator()
        {
            // A name of 250 characters passes and 251 fails; whitespace-only names fail NotEmpty.
            RuleFor(rf => rf.Prov_Nombre).NotEmpty().WithMessage("Es necesario indicar un nombre de proveedor valido.")
                                    .MaximumLength(250).WithMessage("El nombre de proveedor no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Prov_Email).MaximumLength(100).WithMessage("El email del proveedor no debe ser mayor a {MaxLength} caracteres.");
            // Mobile and landline accept null or empty and up to 10 characters.
            RuleFor(rf => rf.Prov_Mobil).MaximumLength(10).WithMessage("El telefono movil del proveedor no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Prov_Telefono).MaximumLength(10).WithMessage("El telefono fijo del proveedor no debe ser mayor a {MaxLength} caracteres.");
        }
    }
}
