/*
 * Validates new document content, checking only that the content is present; unlike the
 * modify-content validator, no ids are required.
 */
using Core.Entities.Model.Documentos;
using FluentValidation;

namespace Core.Business.Validators.Documentos
{
    public class NuevoDocumentoContenidoValidator : AbstractValidator<DocumentoContenidoBE>
    {
        public NuevoDocumentoContenidoValidator()
        {
            RuleFor(rf => rf.DocuCont_Contenido).NotNull().WithMessage("Es necesario indicar un archivo valido.")
                                                .NotEmpty().WithMessage("Es necesario indicar un archivo valido.");
        }
    }
}
