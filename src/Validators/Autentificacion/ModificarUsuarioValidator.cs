/*
 * Rules for updating a user: the id must be positive, Usua_Nombre must be non-empty and at most 50
 * characters, and Usua_Contrasena must be non-empty.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class ModificarUsuarioValidator : AbstractValidator<UsuarioBE>
    {
        public ModificarUsuarioValidator()
        {
            // {PropertyValue} is replaced with the id that was given, so Usua_Id 0 produces a
            // message reporting that id 0 is not registered.
            RuleFor(rf => rf.Usua_Id)
                .GreaterThan(0)
                .WithMessage("El usuario que desea modificar no esta registrado en el sistema Id de usuario {PropertyValue}.");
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
