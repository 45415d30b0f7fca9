/*
 * Business-level entry point for permissions, following the same flow as categories. The three
 * reads each forward the filter entity to a fresh PermisoDA<PermisoBE>. Guardar picks Nuevo or
 * Modificar by Perm_Id, validates with the matching validator, then persists through one shared
 * data-access Guardar.
 */
using Core.Business.Validators.Autentificacion;
using Core.Data.Context.Autentificacion;
using Core.Entities.Exceptions;
using Core.Entities.Model.Autentificacion;
using FluentValidation.Results;
using System.Collections.Generic;

namespace Core.Business.Proccess.Autentificacion
{
    public static class PermisoBP
    {
        public static PermisoBE ObtenerRegistro(PermisoBE Entidad)
        {
            return new PermisoDA<PermisoBE>().ObtenerRegistroBD(Entidad);
        }
        public static List<PermisoBE> Seleccionar(PermisoBE Entidad)
        {
            return new PermisoDA<PermisoBE>().SeleccionarBD(Entidad);
        }
        public static List<PermisoBE> SeleccionarRelacion(PermisoBE Entidad)
        {
            return new PermisoDA<PermisoBE>().SeleccionarRelacionBD(Entidad);
        }
        public static PermisoBE Guardar(PermisoBE Entidad)
        {
            // A Perm_Id above zero means update; zero or a negative value means insert.
            return Entidad.Perm_Id > 0 ? Modificar(Entidad) : Nuevo(Entidad);
        }
        private static PermisoBE Nuevo(PermisoBE Entidad)
        {
            NuevoPermisoValidator validator = new NuevoPermisoValidator();
            ValidationResult result = validator.Validate(Entidad);
            // A failed validation always carries at least one error, so Errors[0] exists. Only
            // that first message, in rule declaration order, is thrown, and nothing is written.
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new PermisoDA<PermisoBE>().Guardar(Entidad);
        }
        private static PermisoBE Modificar(PermisoBE Entidad)
        {
            ModificarPermisoValidator validator = new ModificarPermisoValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new PermisoDA<PermisoBE>().Guardar(Entidad);
        }
    }
}
