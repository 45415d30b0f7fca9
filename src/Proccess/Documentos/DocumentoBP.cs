/*
 * Business-level entry point for documents. Reads, including the tag strings from
 * SeleccionarEtiquetasBD, go straight to a new DocumentoDA<DocumentoBE>, while every write passes
 * a FluentValidation validator first. Guardar routes to create or update by Docu_Id, and Eliminar
 * has its own validator. Each of the three writes therefore checks a different rule set before
 * touching the data layer.
 */
using Core.Business.Validators.Documentos;
using Core.Data.Context.Documentos;
using Core.Entities.Exceptions;
using Core.Entities.Model.Documentos;
using FluentValidation.Results;
using System.Collections.Generic;

namespace Core.Business.Proccess.Documentos
{
    public static class DocumentoBP
    {
        public static DocumentoBE ObtenerRegistro(DocumentoBE Entidad)
        {
            return new DocumentoDA<DocumentoBE>().ObtenerRegistroBD(Entidad);
        }
        public static List<DocumentoBE> Seleccionar(DocumentoBE Entidad)
        {
            return new DocumentoDA<DocumentoBE>().SeleccionarBD(Entidad);
        }
        public static List<string> SeleccionarEtiquetas(DocumentoBE Entidad)
        {
            return new DocumentoDA<DocumentoBE>().SeleccionarEtiquetasBD(Entidad);
        }
        public static DocumentoBE Guardar(DocumentoBE Entidad)
        {
            // A Docu_Id of 0 or below is treated as a new document; any positive id is treated as
            // an existing one.
            return Entidad.Docu_Id > 0 ? Modificar(Entidad) : Nuevo(Entidad);
        }
        private static DocumentoBE Nuevo(DocumentoBE Entidad)
        {
            NuevoDocumentoValidator validator = new NuevoDocumentoValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new DocumentoDA<DocumentoBE>().Guardar(Entidad);
        }
        private static DocumentoBE Modificar(DocumentoBE Entidad)
        {
            ModificarDocumentoValidator validator = new ModificarDocumentoValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new DocumentoDA<DocumentoBE>().Guardar(Entidad);
        }
        public static DocumentoBE Eliminar(DocumentoBE Entidad)
        {
            // Validation runs before the delete, so a rejected entity throws with the first error
            // message and DocumentoDA.Eliminar is not called.
            EliminarDocumentoValidator validator = new EliminarDocumentoValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new DocumentoDA<DocumentoBE>().Eliminar(Entidad);
        }
    }
}
