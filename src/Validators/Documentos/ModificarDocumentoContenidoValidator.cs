/*
 * Validates modified document content: the content id and the owning document id must both be
 * positive, and the content itself must be present.
 */
using Core.Entities.Model.Documentos;
using FluentValidation;

namespace Core.Business.Validators.Documentos
{
    public class ModificarDocumentoContenidoValidator : AbstractValidator<DocumentoContenidoBE>
    {
        public ModificarDocumentoContenidoValidator()
        {
            RuleFor(rf => rf.DocuCont_Id).GreaterThan(0).WithMessage("El contenido del documento que desea modificar no esta registrado. Id {PropertyValue}.");
            RuleFor(rf => rf.Docu_Id).GreaterThan(0).WithMessage("Es necesario indicar la informacion del documento.");
            // NotNull and NotEmpty carry the same message, so a missing value and an empty value
            // produce the same text.
            RuleFor(rf => rf.DocuCont_Contenido).NotNull().WithMessage("Es necesario indicar un archivo valido.")
                                                .NotEmpty().WithMessage("Es necesario indicar un archivo valido.");
        }
    }
}
