/*
 * Manages UsuarioBE records and logins. Both save paths validate first and then turn the plain
 * password into a salted PBKDF2 string before the data layer stores it. ValidaAcceso validates the
 * input, loads the stored record and checks the given password against the stored string. Reads go
 * straight to a fresh UsuarioDA on each call.
 */
using Core.Business.Validators.Autentificacion;
using Core.Data.Context.Autentificacion;
using Core.Entities.Model.Autentificacion;
using Core.Entities.Exceptions;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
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
            // A new 16-byte salt is drawn on each save, so the same password gives a different
            // stored string every time. With the 32-byte hash, the result is 24 Base64 characters,
            // a colon and 44 more, 69 in all.
            Entidad.Usua_Contrasena = Cifrar(Entidad.Usua_Contrasena, RandomNumberGenerator.GetBytes(16));
            return new UsuarioDA<UsuarioBE>().Guardar(Entidad);
        }

        private static UsuarioBE Modificar(UsuarioBE Entidad) {
            ModificarUsuarioValidator mValidator = new ModificarUsuarioValidator();
            ValidationResult results = mValidator.Validate(Entidad);
            if (!results.IsValid) throw new FluentValidationException(results.Errors[0].ErrorMessage);
            // The stored hash sent back unchanged (a record read and saved again) stays; any other value is a new password.
            UsuarioBE Registro = ObtenerRegistro(Entidad);
            // When no stored record is found, the value is treated as a new password and hashed.
            if (Registro == null || Registro.Usua_Contrasena != Entidad.Usua_Contrasena)
                Entidad.Usua_Contrasena = Cifrar(Entidad.Usua_Contrasena, RandomNumberGenerator.GetBytes(16));
            return new UsuarioDA<UsuarioBE>().Guardar(Entidad);
        }

        public static UsuarioBE ValidaAcceso(UsuarioBE Entidad) {
            ValidaAccesoUsuarioValidator mValidator = new ValidaAccesoUsuarioValidator();
            ValidationResult results = mValidator.Validate(Entidad);
            if (!results.IsValid) throw new FluentValidationException(results.Errors[0].ErrorMessage);
            IList<ValidationFailure> Errores = new List<ValidationFailure>();
            UsuarioBE Registro = ObtenerRegistro(Entidad);
            if (Registro == null || !Verificar(Entidad.Usua_Contrasena, Registro.Usua_Contrasena))
                Errores.Add(new ValidationFailure("Usua_Usuario", "El usuario o la contraseña indicados son incorrectos."));
            if (Errores.Count > 0) throw new FluentValidationException(Errores[0].ErrorMessage);
            // On success the stored record is returned, not the entity that was passed in.
            return Registro;
        }

        // Passwords are stored as "salt:hash" (Base64), the hash being PBKDF2-SHA256 of the password with a random 16-byte salt.
        private static string Cifrar(string Contrasena, byte[] Sal) {
            byte[] Hash = Rfc2898DeriveBytes.Pbkdf2(Contrasena, Sal, 100000, HashAlgorithmName.SHA256, 32);
            return Convert.ToBase64String(Sal) + ":" + Convert.ToBase64String(Hash);
        }

        private static bool Verificar(string Contrasena, string Cifrada) {
            byte[] Sal = new byte[16];
            // The salt is read back from the text before the colon into a 16-byte buffer, and a
            // salt that decodes to any other length fails here. The password is then hashed again
            // with that salt, and the full strings are compared in constant time; strings of
            // different lengths give false.
            return Convert.TryFromBase64String(Cifrada.Split(':')[0], Sal, out int Leidos) && Leidos == 16
                && CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(Cifrar(Contrasena, Sal)), Encoding.UTF8.GetBytes(Cifrada));
        }

    }

}
