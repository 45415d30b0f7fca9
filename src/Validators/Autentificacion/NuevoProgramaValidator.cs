/*
 * Rules for creating a program: Prog_Nombre must be non-empty and at most 50 characters, and
 * Prog_Descripcion must be non-empty. A 60-character name fails only the length check, with
 * {MaxLength} shown as 50.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class NuevoProgramaValidator : AbstractValidator<ProgramaBE>
    {
        public NuevoProgramaValidator()
        {
            RuleFor(rf => rf.Prog_Nombre)
                .NotEmpty()
                .WithMessage("Es necesario indicar un nombre de Programa valido.")
                .MaximumLength(50)
                .WithMessage("El nombre de Programa no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Prog_Descripcion)
                .NotEmpty()
                .WithMessage("Es necesario indicar una contraseña valido.");
        }
    }
}
