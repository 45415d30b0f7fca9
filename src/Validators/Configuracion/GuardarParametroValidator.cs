/*
 * Validates a parameter before it is saved, requiring a present name of at most 50 characters and
 * a present value; having no access modifier, the class is internal to its assembly.
 */
using Core.Entities.Model.Configuracion;
using FluentValidation;

namespace Core.Business.Validators.Configuracion
{
    class GuardarParametroValidator : AbstractValidator<ParametroBE>
    {
        public GuardarParametroValidator()
        {
            RuleFor(rf => rf.Para_Nombre).NotEmpty().WithMessage("Es necesario indicar un nombre de parametro valido.")
                                                    .MaximumLength(50).WithMessage("El nombre de Categoria no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Para_Valor).NotEmpty().WithMessage("Es necesario indicar un valor valido.");
        }
    }
}
