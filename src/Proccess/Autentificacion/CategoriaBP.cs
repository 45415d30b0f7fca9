/*
 * Business-level entry point for categories. Reads pass straight through to a new
 * CategoriaDA<CategoriaBE> on each call. Saves are first routed by id to the create or update
 * validator, and they only reach CategoriaDA.Guardar when validation passes. No state is kept
 * between calls.
 */
using Core.Business.Validators.Autentificacion;
using Core.Data.Context.Autentificacion;
using Core.Entities.Exceptions;
using Core.Entities.Model.Autentificacion;
using FluentValidation.Results;
using System.Collections.Generic;

namespace Core.Business.Proccess.Autentificacion
{
    public static class CategoriaBP
    {
        public static CategoriaBE ObtenerRegistro(CategoriaBE Entidad)
        {
            return new CategoriaDA<CategoriaBE>().ObtenerRegistroBD(Entidad);
        }
        public static List<CategoriaBE> Seleccionar(CategoriaBE Entidad)
        {
            return new CategoriaDA<CategoriaBE>().SeleccionarBD(Entidad);
        }
        public static CategoriaBE Guardar(CategoriaBE Entidad)
        {
            // An id of 0 or less counts as new, so Cate_Id 0 goes to Nuevo and Cate_Id 7 goes to
            // Modificar. Both paths end in the same data-access Guardar and differ only in which
            // validator runs first.
            return Entidad.Cate_Id > 0 ? Modificar(Entidad) : Nuevo(Entidad);
        }
        private static CategoriaBE Nuevo(CategoriaBE Entidad)
        {
            NuevoCategoriaValidator validator = new NuevoCategoriaValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new CategoriaDA<CategoriaBE>().Guardar(Entidad);
        }
        private static CategoriaBE Modificar(CategoriaBE Entidad)
        {
            ModificarCategoriaValidator validator = new ModificarCategoriaValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new CategoriaDA<CategoriaBE>().Guardar(Entidad);
        }
    }
}
