/*
 * Walks the authentication layer once from the console against a SQLite file. It chooses the
 * database, creates a user and a permission, and links them with an active assignment. It then
 * tries a login with the right password and with a wrong one, and asks whether the user holds the
 * permission by its name. Each step uses the ids returned by the step before, so the calls must
 * keep this order.
 */
using Core.Business.Proccess.Autentificacion;
using Core.Data.Context;
using Core.Entities.Exceptions;
using Core.Entities.Model.Autentificacion;
using System;

namespace Core.Example
{
    /// <summary>
    /// Saves a user and a permission, assigns it, logs in and checks the permission by name.
    /// Usage: dotnet run --project example [database file]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Set before any other call, since each Conexion.Abrir reads Cadena; without an
            // argument the file Core.db is used.
            Conexion.Cadena = "Data Source=" + (args.Length > 0 ? args[0] : "Core.db");

            UsuarioBE usuario = UsuarioBP.Guardar(new UsuarioBE() { Usua_Nombre = "Administrador", Usua_Usuario = "admin", Usua_Contrasena = "secreto" });
            PermisoBE permiso = PermisoBP.Guardar(new PermisoBE() { Perm_Nombre = "Usuarios.Editar", Perm_NombreInterface = "frmUsuarios" });
            UsuarioPermisoBP.Guardar(new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id, Perm_Id = permiso.Perm_Id, UsuaPerm_Estatus = true });
            Console.WriteLine("Usuario " + usuario.Usua_Id + " y permiso " + permiso.Perm_Id + " guardados; permiso asignado.");

            UsuarioBE acceso = UsuarioBP.ValidaAcceso(new UsuarioBE() { Usua_Usuario = "admin", Usua_Contrasena = "secreto" });
            Console.WriteLine("Acceso con la contraseña correcta: " + acceso.Usua_Nombre);
            try
            {
                UsuarioBP.ValidaAcceso(new UsuarioBE() { Usua_Usuario = "admin", Usua_Contrasena = "otra" });
            }
            catch (FluentValidationException ex)
            {
                Console.WriteLine("Acceso con una contraseña incorrecta: " + ex.Message);
            }

            Console.WriteLine("ValidarPermiso(" + permiso.Perm_Nombre + "): " + UsuarioPermisoBP.ValidarPermiso(usuario.Usua_Id, permiso.Perm_Nombre));
        }
    }
}
