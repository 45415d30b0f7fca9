/*
 * Validates a document being modified with the same field rules as the new-document validator,
 * plus a positive Docu_Id; only the creator message wording differs.
 */
using Core.Entities.Model.Documentos;
using FluentValidation;

namespace Core.Business.Validators.Documentos
{
    public class ModificarDocumentoValidator : AbstractValidator<DocumentoBE>
    {
        public ModificarDocumentoValidator()
        {
            RuleFor(rf => rf.Docu_Id).GreaterThan(0).WithMessage("El documento que desea modificar no esta registrado. Id {PropertyValue}.");
            RuleFor(rf => rf.Docu_Grupo).GreaterThan(0).WithMessage("Es necesario indicar un grupo para el documento.");
            RuleFor(rf => rf.Rela_Id).GreaterThan(0).WithMessage("Es necesario la relacion del documento un grupo para el documento.");
            RuleFor(rf => rf.Docu_Nombre).NotEmpty().WithMessage("Es necesario indicar un nombre de documento valido.")
                                         .MaximumLength(500).WithMessage("El nombre del documento no debe ser mayor a {MaxLength} caracteres.");
            // The description is optional: null or empty passes, and only text over 500 characters
            // fails.
            RuleFor(rf => rf.Docu_Descripcion).MaximumLength(500).WithMessage("El nombre del documento no debe ser mayor a {MaxLength} caracteres.");
            // The extension limit is 5 characters, so a 6-character value fails, while null or
            // empty passes.
            RuleFor(rf => rf.Docu_Extension).MaximumLength(5).WithMessage("La extension del documento no debe ser mayor a {MaxLength} caracteres.");
            // NotEmpty rejects null, empty or default values for the creator field.
            RuleFor(rf => rf.Docu_CreadoPor).NotEmpty().WithMessage("Es necesario indicar el usuario que modifica el documento.");
        }
    }
}
