/*
 * Business-level entry point for document content records, shaped like the other save-capable
 * processes. Reads forward to a fresh DocumentoContenidoDA<DocumentoContenidoBE>. Guardar sends
 * the entity through the create or update validator, chosen by DocuCont_Id, before persisting it.
 */
using Core.Business.Validators.Documentos;
using Core.Data.Context.Documentos;
using Core.Entities.Exceptions;
using Core.Entities.Model.Documentos;
using FluentValidation.Results;
using System.Collections.Generic;

namespace Core.Business.Proccess.Documentos
{
    public static class DocumentoContenidoBP
    {
        public static DocumentoContenidoBE ObtenerRegistro(DocumentoContenidoBE Entidad)
        {
            return new DocumentoContenidoDA<DocumentoContenidoBE>().ObtenerRegistroBD(Entidad);
        }
        public static List<DocumentoContenidoBE> Seleccionar(DocumentoContenidoBE Entidad)
        {
            return new DocumentoContenidoDA<DocumentoContenidoBE>().SeleccionarBD(Entidad);
        }
        public static DocumentoContenidoBE Guardar(DocumentoContenidoBE Entidad)
        {
            // For example, DocuCont_Id 0 selects Nuevo and NuevoDocumentoContenidoValidator, while
            // DocuCont_Id 12 selects Modificar and ModificarDocumentoContenidoValidator.
            return Entidad.DocuCont_Id > 0 ? Modificar(Entidad) : Nuevo(Entidad);
        }
        private static DocumentoContenidoBE Nuevo(DocumentoContenidoBE Entidad)
        {
            NuevoDocumentoContenidoValidator validator = new NuevoDocumentoContenidoValidator();
            ValidationResult result = validator.Validate(Entidad);
            // Only the first failure message is surfaced; later failures in the same result are
            // dropped, and the data layer is not called.
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new DocumentoContenidoDA<DocumentoContenidoBE>().Guardar(Entidad);
        }
        private static DocumentoContenidoBE Modificar(DocumentoContenidoBE Entidad)
        {
            ModificarDocumentoContenidoValidator validator = new ModificarDocumentoContenidoValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new DocumentoContenidoDA<DocumentoContenidoBE>().Guardar(Entidad);
        }
    }
}
