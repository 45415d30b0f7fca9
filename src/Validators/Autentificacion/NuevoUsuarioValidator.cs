/*
 * Rules for creating a user. Unlike the update rules, there is no check on Usua_Id. Usua_Nombre
 * must be non-empty and at most 50 characters, and Usua_Contrasena must be non-empty.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class NuevoUsuarioValidator : AbstractValidator<UsuarioBE>
    {
        public NuevoUsuarioValidator()
        {
            RuleFor(rf => rf.Usua_Nombre)
                .NotEmpty()
                .WithMessage("Es necesario indicar un nombre de usuario valido.")
                .MaximumLength(50)
                .WithMessage("El nombre de usuario no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Usua_Contrasena)
                .NotEmpty()
                .WithMessage("Es necesario indicar una contraseña valido.");
        }
    }
}
