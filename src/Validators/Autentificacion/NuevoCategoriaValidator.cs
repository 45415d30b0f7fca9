/*
 * Rules for creating a category: Cate_Nombre must be non-empty and no longer than 50 characters,
 * with {MaxLength} filled in as 50 in the message, and Cate_Descripcion must be non-empty.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class NuevoCategoriaValidator : AbstractValidator<CategoriaBE>
    {
        public NuevoCategoriaValidator()
        {
            RuleFor(rf => rf.Cate_Nombre)
                .NotEmpty()
                .WithMessage("Es necesario indicar un nombre de Categoria valido.")
                .MaximumLength(50)
                .WithMessage("El nombre de Categoria no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Cate_Descripcion)
                .NotEmpty()
                .WithMessage("Es necesario indicar una contraseña valido.");
        }
    }
}
