/*
 * Validates a new document: group and relation ids must be positive, the name present and at most
 * 500 characters, the optional description at most 500, the optional extension at most 5, and the
 * creator present; no document id is checked.
 */
using Core.Entities.Model.Documentos;
using FluentValidation;

namespace Core.Business.Validators.Documentos
{
    public class NuevoDocumentoValidator : AbstractValidator<DocumentoBE>
    {
        public NuevoDocumentoValidator()
        {
            RuleFor(rf => rf.Docu_Grupo).GreaterThan(0).WithMessage("Es necesario indicar un grupo para el documento.");
            RuleFor(rf => rf.Rela_Id).GreaterThan(0).WithMessage("Es necesario la relacion del documento un grupo para el documento.");
            RuleFor(rf => rf.Docu_Nombre).NotEmpty().WithMessage("Es necesario indicar un nombre de documento valido.")
                                         .MaximumLength(500).WithMessage("El nombre del documento no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Docu_Descripcion).MaximumLength(500).WithMessage("El nombre del documento no debe ser mayor a {MaxLength} caracteres.");
            // An extension such as "docx" (4 characters) passes, while a 6-character one fails.
            RuleFor(rf => rf.Docu_Extension).MaximumLength(5).WithMessage("La extension del documento no debe ser mayor a {MaxLength} caracteres.");
            RuleFor(rf => rf.Docu_CreadoPor).NotEmpty().WithMessage("Es necesario indicar el usuario que crea el documento.");
        }
    }
}
