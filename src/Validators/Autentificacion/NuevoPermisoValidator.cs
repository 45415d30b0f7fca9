/*
 * Rules for creating a permission: Perm_Nombre must be non-empty and at most 50 characters, and
 * Perm_NombreInterface must be non-empty. Each failing check yields its own message.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class NuevoPermisoValidator : AbstractValidator<PermisoBE>
    {
        public NuevoPermisoValidator()
        {
            RuleFor(rf => rf.Perm_Nombre)
                .NotEmpty()
                .WithMessage("Es necesario indicar un nombre de Permiso valido.")
                .MaximumLength(50)
                .WithMessage("El nombre de Permiso no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Perm_NombreInterface)
                .NotEmpty()
                .WithMessage("Es necesario indicar una contraseña valido.");
        }
    }
}
