/*
 * Validates a permission being modified: the id must be positive, the name present and no longer
 * than 50 characters, and the interface name present.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class ModificarPermisoValidator : AbstractValidator<PermisoBE>
    {
        public ModificarPermisoValidator()
        {
            RuleFor(rf => rf.Perm_Id).GreaterThan(0).WithMessage("El Permiso que desea modificar no esta registrado en el sistema Id de Permiso {PropertyValue}.");
            RuleFor(rf => rf.Perm_Nombre).NotEmpty().WithMessage("Es necesario indicar un nombre de Permiso valido.")
                                         .MaximumLength(50).WithMessage("El nombre de Permiso no debe ser mayor a {MaxLength} caracteres.");
            // Only presence is checked here; no length limit applies to the interface name.
            RuleFor(rf => rf.Perm_NombreInterface).NotEmpty().WithMessage("Es necesario indicar una contraseña valido.");
        }
    }
}
