/*
 * Permits deleting a document only when its id is greater than zero; no other field is checked.
 */
using Core.Entities.Model.Documentos;
using FluentValidation;

namespace Core.Business.Validators.Documentos
{
    public class EliminarDocumentoValidator : AbstractValidator<DocumentoBE>
    {
        public EliminarDocumentoValidator()
        {
            RuleFor(rf => rf.Docu_Id).GreaterThan(0).WithMessage("El documento que desea modificar no esta registrado. Id {PropertyValue}.");
        }
    }
}
