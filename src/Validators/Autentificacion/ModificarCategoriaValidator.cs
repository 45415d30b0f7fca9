/*
 * Validates a category being modified: its id must be positive, its name present and at most 50
 * characters, and its description present.
 */
using Core.Entities.Model.Autentificacion;
using FluentValidation;

namespace Core.Business.Validators.Autentificacion
{
    public class ModificarCategoriaValidator : AbstractValidator<CategoriaBE>
    {
        public ModificarCategoriaValidator()
        {
            RuleFor(rf => rf.Cate_Id).GreaterThan(0).WithMessage("El Categoria que desea modificar no esta registrado en el sistema Id de Categoria {PropertyValue}.");
            // NotEmpty rejects null, empty and whitespace-only names; a 51-character name fails
            // MaximumLength, and {MaxLength} renders as 50.
            RuleFor(rf => rf.Cate_Nombre).NotEmpty().WithMessage("Es necesario indicar un nombre de Categoria valido.")
                                         .MaximumLength(50).WithMessage("El nombre de Categoria no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Cate_Descripcion).NotEmpty().WithMessage("Es necesario indicar una contraseña valido.");
        }
    }
}
