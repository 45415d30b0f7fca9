/*
 * Business-level entry point for providers. Lookups forward to a fresh ProveedorDA<ProveedorBE>.
 * Guardar chooses between the create and update validators by Prov_Id, then hands the validated
 * entity to the same data-access Guardar.
 */
using Core.Business.Validators.General;
using Core.Data.Context.General;
using Core.Entities.Exceptions;
using Core.Entities.Model.General;
using FluentValidation.Results;
using System.Collections.Generic;

namespace Core.Business.Proccess.General
{
    public static class ProveedorBP
    {
        public static ProveedorBE ObtenerRegistro(ProveedorBE Entidad)
        {
            return new ProveedorDA<ProveedorBE>().ObtenerRegistroBD(Entidad);
        }
        public static List<ProveedorBE> Seleccionar(ProveedorBE Entidad)
        {
            return new ProveedorDA<ProveedorBE>().SeleccionarBD(Entidad);
        }
        public static ProveedorBE Guardar(ProveedorBE Entidad)
        {
            // A Prov_Id greater than zero updates, otherwise the entity is inserted, so a caller
            // creating a provider must leave the id at 0 or below.
            return Entidad.Prov_Id > 0 ? Modificar(Entidad) : Nuevo(Entidad);
        }
        private static ProveedorBE Nuevo(ProveedorBE Entidad)
        {
            NuevoProveedorValidator validator = new NuevoProveedorValidator();
            ValidationResult result = validator.Validate(Entidad);
            // A validation failure throws before any database call and carries only the first
            // error's message.
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new ProveedorDA<ProveedorBE>().Guardar(Entidad);
        }
        private static ProveedorBE Modificar(ProveedorBE Entidad)
        {
            ModificarProveedorValidator validator = new ModificarProveedorValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new ProveedorDA<ProveedorBE>().Guardar(Entidad);
        }
    }
}
