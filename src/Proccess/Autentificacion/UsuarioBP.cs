using Core.Business.Validators.Autentificacion;
using Core.Data.Context.Autentificacion;
using Core.Entities.Model.Autentificacion;
using Core.Entities.Exceptions;
using System.Collections.Generic;
using FluentValidation;
using FluentValidation.Results;

namespace Core.Business.Proccess.Autentificacion
{

    public static class UsuarioBP
    {

        public static UsuarioBE ObtenerRegistro(UsuarioBE Entidad) {
            return new UsuarioDA<UsuarioBE>().ObtenerRegistroBD(Entidad);
        }

        public static List<UsuarioBE> Seleccionar(UsuarioBE Entidad) {
            return new UsuarioDA<UsuarioBE>().SeleccionarBD(Entidad);
        }

        public static UsuarioBE Guardar(UsuarioBE Entidad) {
            return Entidad.Usua_Id <= 0 ? Nuevo(Entidad) : Modificar(Entidad);
        }

        private static UsuarioBE Nuevo(UsuarioBE Entidad) {
            NuevoUsuarioValidator mValidator = new NuevoUsuarioValidator();
            ValidationResult results = mValidator.Validate(Entidad);
            if (!results.IsValid) throw new FluentValidationException(results.Errors[0].ErrorMessage);
            return new UsuarioDA<UsuarioBE>().Guardar(Entidad);
        }

        private static UsuarioBE Modificar(UsuarioBE Entidad) {
            ModificarUsuarioValidator mValidator = new ModificarUsuarioValidator();
            ValidationResult results = mValidator.Validate(Entidad);
            if (!results.IsValid) throw new FluentValidationException(results.Errors[0].ErrorMessage);
            return new UsuarioDA<UsuarioBE>().Guardar(Entidad);
        }

        public static UsuarioBE ValidaAcceso(UsuarioBE Entidad) {
            ValidaAccesoUsuarioValidator mValidator = new ValidaAccesoUsuarioValidator();
            ValidationResult results = mValidator.Validate(Entidad);
            if (!results.IsValid) throw new FluentValidationException(results.Errors[0].ErrorMessage);
            IList<ValidationFailure> Errores = new List<ValidationFailure>();
            UsuarioBE Registro = ObtenerRegistro(Entidad);
            if (Registro == null || Registro.Usua_Contrasena != Entidad.Usua_Contrasena)
                Errores.Add(new ValidationFailure("Usua_Usuario", "El usuario o la contraseña indicados son incorrectos."));
            if (Errores.Count > 0) throw new FluentValidationException(Errores[0].ErrorMessage);
            return Registro;
        }

    }

}
