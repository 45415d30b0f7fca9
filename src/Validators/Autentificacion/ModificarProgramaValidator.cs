/*
 * Validates a program being modified, requiring a positive id, a present name of up to 50
 * characters and a present description.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class ModificarProgramaValidator : AbstractValidator<ProgramaBE>
    {
        public ModificarProgramaValidator()
        {
            // An id of 0 or below fails, with {PropertyValue} showing the value received.
            RuleFor(rf => rf.Prog_Id).GreaterThan(0).WithMessage("El Programa que desea modificar no esta registrado. Id {PropertyValue}.");
            RuleFor(rf => rf.Prog_Nombre).NotEmpty().WithMessage("Es necesario indicar un nombre de Programa valido.")
                                         .MaximumLength(50).WithMessage("El nombre de Programa no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Prog_Descripcion).NotEmpty().WithMessage("Es necesario indicar una contraseña valido.");
        }
    }
}
