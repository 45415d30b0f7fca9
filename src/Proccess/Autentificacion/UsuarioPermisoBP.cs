/*
 * Handles UsuarioPermisoBE records. Reads and lists pass straight to a fresh UsuarioPermisoDA, and
 * Guardar validates the entity before saving it. ValidarPermiso looks up one user's grant for a
 * permission name and reduces it to a yes or no answer.
 */
using Core.Business.Validators.Autentificacion;
using Core.Data.Context.Autentificacion;
using Core.Entities.Model.Autentificacion;
using Core.Entities.Exceptions;
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;

namespace Core.Business.Proccess.Autentificacion {

    public static class UsuarioPermisoBP {

        public static UsuarioPermisoBE ObtenerRegistro(UsuarioPermisoBE Entidad) {
            return new UsuarioPermisoDA<UsuarioPermisoBE>().ObtenerRegistroBD(Entidad);
        }

        public static bool ValidarPermiso(int Usua_Id, string Perm_Nombre) {
            // The query entity carries Accion 4, the user id and a nested PermisoBE that holds
            // only the permission name, and it is passed as-is to ObtenerRegistroBD.
            UsuarioPermisoBE Consulta = new UsuarioPermisoBE() { Accion = 4, Usua_Id = Usua_Id, ObjPermisoBE = new PermisoBE() };
            Consulta.ObjPermisoBE.Perm_Nombre = Perm_Nombre;
            Consulta = new UsuarioPermisoDA<UsuarioPermisoBE>().ObtenerRegistroBD(Consulta);
            // A missing record and a record whose UsuaPerm_Estatus is false both count as no
            // permission.
            return Consulta != null && Consulta.UsuaPerm_Estatus;
        }

        public static List<UsuarioPermisoBE> Seleccionar(UsuarioPermisoBE Entidad) {
            return new UsuarioPermisoDA<UsuarioPermisoBE>().SeleccionarBD(Entidad);
        }

        public static UsuarioPermisoBE Guardar(UsuarioPermisoBE Entidad) {
            GuardarUsuarioPermisoValidator mValidator = new GuardarUsuarioPermisoValidator();
            ValidationResult results = mValidator.Validate(Entidad);
            if (!results.IsValid) throw new FluentValidationException(results.Errors[0].ErrorMessage);
            return new UsuarioPermisoDA<UsuarioPermisoBE>().Guardar(Entidad);
        }

    }

}
