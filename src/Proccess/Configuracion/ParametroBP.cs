/*
 * Business-level entry point for configuration parameters. Single lookups, lists and the bulk
 * CargarParametros call pass the entity straight to ParametroDA<ParametroBE>, while Guardar
 * validates first.
 */
using Core.Business.Validators.Configuracion;
using Core.Data.Context.Configuracioon;
using Core.Entities.Exceptions;
using Core.Entities.Model.Configuracion;
using FluentValidation.Results;
using System.Collections.Generic;

namespace Core.Business.Proccess.Configuracion
{
    public static class ParametroBP
    {
        public static ParametroBE ObtenerRegistro(ParametroBE Entidad)
        {
            return new ParametroDA<ParametroBE>().ObtenerRegistroBD(Entidad);
        }
        public static ParametroBE CargarParametros(ParametroBE Entidad)
        {
            return new ParametroDA<ParametroBE>().CargarParametrosBD(Entidad);
        }
        public static List<ParametroBE> Seleccionar(ParametroBE Entidad)
        {
            return new ParametroDA<ParametroBE>().SeleccionarBD(Entidad);
        }
        public static ParametroBE Guardar(ParametroBE Entidad)
        {
            // There is no split by id here: one validator covers every save. An invalid entity
            // throws with the first error message before ParametroDA.Guardar is reached.
            GuardarParametroValidator validator = new GuardarParametroValidator();
            ValidationResult result = validator.Validate(Entidad);
            if (!result.IsValid) throw new FluentValidationException(result.Errors[0].ErrorMessage);
            return new ParametroDA<ParametroBE>().Guardar(Entidad);
        }
    }
}
