/*
 * Business entry points for ProgramaBE records. Reads and lists go straight to a fresh ProgramaDA
 * on each call, while Guardar validates the entity before the data layer saves it.
 */
using Core.Business.Validators.Autentificacion;
using Core.Data.Context.Autentificacion;
using Core.Entities.Model.Autentificacion;
using Core.Entities.Exceptions;
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;

namespace Core.Business.Proccess.Autentificacion {

    public static class ProgramaBP {

        public static ProgramaBE ObtenerRegistro(ProgramaBE Entidad) {
            return new ProgramaDA<ProgramaBE>().ObtenerRegistroBD(Entidad);
        }

        public static List<ProgramaBE> Seleccionar(ProgramaBE Entidad) {
            return new ProgramaDA<ProgramaBE>().SeleccionarBD(Entidad);
        }

        public static ProgramaBE Guardar(ProgramaBE Entidad) {
            // An id of 0 or below, such as 0 or -1, takes the insert path, and a positive id such
            // as 7 takes the update path; each path has its own validator.
            return Entidad.Prog_Id <= 0 ? Nuevo(Entidad) : Modificar(Entidad);
        }

        private static ProgramaBE Nuevo(ProgramaBE Entidad) {
            NuevoProgramaValidator mValidator = new NuevoProgramaValidator();
            ValidationResult results = mValidator.Validate(Entidad);
            // Only the first failure's message is thrown, so a caller sees a single error even
            // when several rules fail, and nothing is saved.
            if (!results.IsValid) throw new FluentValidationException(results.Errors[0].ErrorMessage);
            return new ProgramaDA<ProgramaBE>().Guardar(Entidad);
        }

        private static ProgramaBE Modificar(ProgramaBE Entidad) {
            ModificarProgramaValidator mValidator = new ModificarProgramaValidator();
            ValidationResult results = mValidator.Validate(Entidad);
            if (!results.IsValid) throw new FluentValidationException(results.Errors[0].ErrorMessage);
            return new ProgramaDA<ProgramaBE>().Guardar(Entidad);
        }

    }

}
