/*
 * Checks a user-permission assignment before it is saved: both ids must be above zero, and each
 * failing id produces its own message.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class GuardarUsuarioPermisoValidator : AbstractValidator<UsuarioPermisoBE>
    {
        public GuardarUsuarioPermisoValidator()
        {
            // {PropertyValue} inserts the rejected id, e.g. 0 or a negative number.
            RuleFor(rf => rf.Usua_Id).GreaterThan(0).WithMessage("Para asignar un permiso es necesario indicar el usuario. Usuario Id: {PropertyValue}.");
            RuleFor(rf => rf.Perm_Id).GreaterThan(0).WithMessage("Para asignar un permiso es necesario indicar el permiso. Permiso Id:{PropertyValue}.");
        }
    }
}
