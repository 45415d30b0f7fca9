/*
 * Rules for an access attempt: Usua_Usuario and Usua_Contrasena must both be non-empty, with no
 * length limit. Usua_Nombre is not checked, unlike in the create and update rules.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class ValidaAccesoUsuarioValidator : AbstractValidator<UsuarioBE>
    {
        public ValidaAccesoUsuarioValidator()
        {
            RuleFor(rf => rf.Usua_Usuario)
                .NotEmpty()
                .WithMessage("Es necesario indicar un usuario valido.");
            RuleFor(rf => rf.Usua_Contrasena)
                .NotEmpty()
                .WithMessage("Es necesario indicar una contraseña valido.");
        }
    }
}
