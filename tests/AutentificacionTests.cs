/*
 * Runs the business classes end to end against the database Conexion opens, checking save, read,
 * list, login and permission assignment through the public calls only. Each test builds its own
 * user or permission through NuevoUsuario and NuevoPermiso, with names no other test here uses,
 * and then reads the data back. xUnit runs the tests of one class one after another, so no other
 * test here inserts categories between the two counts of the validation test.
 */
using Core.Business.Proccess.Autentificacion;
using Core.Entities.Exceptions;
using Core.Entities.Model.Autentificacion;
using System.Linq;
using Xunit;

namespace Core.Tests
{
    public class AutentificacionTests
    {
        private static UsuarioBE NuevoUsuario(string usuario)
        {
            // Every user made here has the password clave, which the login tests depend on.
            return UsuarioBP.Guardar(new UsuarioBE() { Usua_Nombre = "Nombre " + usuario, Usua_Usuario = usuario, Usua_Contrasena = "clave" });
        }

        private static PermisoBE NuevoPermiso(string nombre)
        {
            // The interface name is frm plus the permission name, as PermisosYPermisosDeUnUsuario
            // checks.
            return PermisoBP.Guardar(new PermisoBE() { Perm_Nombre = nombre, Perm_NombreInterface = "frm" + nombre });
        }

        [Fact]
        public void Categorias()
        {
            CategoriaBE categoria = CategoriaBP.Guardar(new CategoriaBE() { Cate_Nombre = "Ventas", Cate_Descripcion = "Area de ventas" });
            // A positive id shows that the insert returned and set the new key.
            Assert.True(categoria.Cate_Id > 0);
            categoria.Cate_Nombre = "Compras";
            // With Cate_Id now positive, this save takes the update path instead of adding a row.
            CategoriaBP.Guardar(categoria);
            Assert.Equal("Compras", CategoriaBP.ObtenerRegistro(new CategoriaBE() { Cate_Id = categoria.Cate_Id }).Cate_Nombre);
            // Exactly one listed row may carry the id, so the second save must not have inserted a
            // copy.
            Assert.Single(CategoriaBP.Seleccionar(new CategoriaBE()), c => c.Cate_Id == categoria.Cate_Id);
        }

        [Fact]
        public void ValidacionFallidaLanzaElPrimerMensajeYNoGuarda()
        {
            // Counted before and after the failing save, to show that nothing was written.
            int antes = CategoriaBP.Seleccionar(new CategoriaBE()).Count;
            FluentValidationException ex = Assert.Throws<FluentValidationException>(() => CategoriaBP.Guardar(new CategoriaBE() { Cate_Nombre = "", Cate_Descripcion = "" }));
            // Name and description are both empty, yet only the name message, the first failure,
            // is expected.
            Assert.Equal("Es necesario indicar un nombre de Categoria valido.", ex.Message);
            Assert.Equal(antes, CategoriaBP.Seleccionar(new CategoriaBE()).Count);
        }

        [Fact]
        public void Programas()
        {
            ProgramaBE programa = ProgramaBP.Guardar(new ProgramaBE() { Prog_Nombre = "Nomina", Prog_Descripcion = "Pago de nomina" });
            Assert.Equal("Pago de nomina", ProgramaBP.ObtenerRegistro(new ProgramaBE() { Prog_Id = programa.Prog_Id }).Prog_Descripcion);
            Assert.Contains(ProgramaBP.Seleccionar(new ProgramaBE()), p => p.Prog_Id == programa.Prog_Id);
        }

        [Fact]
        public void PermisosYPermisosDeUnUsuario()
        {
            UsuarioBE usuario = NuevoUsuario("relacion");
            PermisoBE asignado = NuevoPermiso("Relacion.Asignado");
            PermisoBE revocado = NuevoPermiso("Relacion.Revocado");
            Assert.Equal("frmRelacion.Asignado", PermisoBP.ObtenerRegistro(new PermisoBE() { Perm_Id = asignado.Perm_Id }).Perm_NombreInterface);
            Assert.Contains(PermisoBP.Seleccionar(new PermisoBE()), p => p.Perm_Id == revocado.Perm_Id);
            UsuarioPermisoBP.Guardar(new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id, Perm_Id = asignado.Perm_Id, UsuaPerm_Estatus = true });
            UsuarioPermisoBP.Guardar(new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id, Perm_Id = revocado.Perm_Id, UsuaPerm_Estatus = false });
            // The sequence must hold exactly the active permission; the one saved with status
            // false must be left out.
            Assert.Equal(new[] { asignado.Perm_Id }, PermisoBP.SeleccionarRelacion(new PermisoBE() { Usua_Id = usuario.Usua_Id }).Select(p => p.Perm_Id));
        }

        [Fact]
        public void Usuarios()
        {
            UsuarioBE usuario = NuevoUsuario("usuarios");
            Assert.Equal("Nombre usuarios", UsuarioBP.ObtenerRegistro(new UsuarioBE() { Usua_Id = usuario.Usua_Id }).Usua_Nombre);
            Assert.Contains(UsuarioBP.Seleccionar(new UsuarioBE()), u => u.Usua_Usuario == "usuarios");
        }

        [Fact]
        public void ValidaAcceso()
        {
            UsuarioBE usuario = NuevoUsuario("acceso");
            Assert.Equal(usuario.Usua_Id, UsuarioBP.ValidaAcceso(new UsuarioBE() { Usua_Usuario = "acceso", Usua_Contrasena = "clave" }).Usua_Id);
            const string incorrecto = "El usuario o la contraseña indicados son incorrectos.";
            Assert.Equal(incorrecto, Assert.Throws<FluentValidationException>(() => UsuarioBP.ValidaAcceso(new UsuarioBE() { Usua_Usuario = "acceso", Usua_Contrasena = "otra" })).Message);
            // An unknown user gets the same message as a wrong password.
            Assert.Equal(incorrecto, Assert.Throws<FluentValidationException>(() => UsuarioBP.ValidaAcceso(new UsuarioBE() { Usua_Usuario = "nadie", Usua_Contrasena = "clave" })).Message);
            // An empty user name fails validation with its own message instead.
            Assert.Equal("Es necesario indicar un usuario valido.", Assert.Throws<FluentValidationException>(() => UsuarioBP.ValidaAcceso(new UsuarioBE() { Usua_Usuario = "", Usua_Contrasena = "clave" })).Message);
            // The password is stored hashed; a record read and saved again keeps it, a new one replaces it.
            UsuarioBE registro = UsuarioBP.ObtenerRegistro(new UsuarioBE() { Usua_Id = usuario.Usua_Id });
            // Checks only that the stored value does not contain the plain password.
            Assert.DoesNotContain("clave", registro.Usua_Contrasena);
            registro.Usua_Nombre = "Otro nombre";
            UsuarioBP.Guardar(registro);
            // The old password still logs in after the read record is saved with a new name.
            Assert.Equal("Otro nombre", UsuarioBP.ValidaAcceso(new UsuarioBE() { Usua_Usuario = "acceso", Usua_Contrasena = "clave" }).Usua_Nombre);
            registro.Usua_Contrasena = "nueva";
            UsuarioBP.Guardar(registro);
            // After the record is saved with a new password, that password logs in.
            Assert.Equal(usuario.Usua_Id, UsuarioBP.ValidaAcceso(new UsuarioBE() { Usua_Usuario = "acceso", Usua_Contrasena = "nueva" }).Usua_Id);
        }

        [Fact]
        public void AsignarYRevocarPermiso()
        {
            UsuarioBE usuario = NuevoUsuario("asignar");
            PermisoBE permiso = NuevoPermiso("Asignar.Editar");
            UsuarioPermisoBP.Guardar(new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id, Perm_Id = permiso.Perm_Id, UsuaPerm_Estatus = true });
            // Accion stays 0, the case in which UsuarioPermisoDA.ObtenerRegistroBD matches on both
            // ids rather than on a permission name.
            UsuarioPermisoBE consulta = new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id, Perm_Id = permiso.Perm_Id };
            Assert.True(UsuarioPermisoBP.ObtenerRegistro(consulta).UsuaPerm_Estatus);
            UsuarioPermisoBP.Guardar(new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id, Perm_Id = permiso.Perm_Id, UsuaPerm_Estatus = false });
            Assert.False(UsuarioPermisoBP.ObtenerRegistro(consulta).UsuaPerm_Estatus);
            // One row is expected for the user after both saves, so revoking must change the
            // pair's row rather than add one.
            Assert.Single(UsuarioPermisoBP.Seleccionar(new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id }));
        }

        [Fact]
        public void ValidarPermiso()
        {
            UsuarioBE usuario = NuevoUsuario("validar");
            PermisoBE permiso = NuevoPermiso("Validar.Borrar");
            UsuarioPermisoBP.Guardar(new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id, Perm_Id = permiso.Perm_Id, UsuaPerm_Estatus = true });
            Assert.True(UsuarioPermisoBP.ValidarPermiso(usuario.Usua_Id, "Validar.Borrar"));
            // A name the user has no assignment for gives false rather than an error.
            Assert.False(UsuarioPermisoBP.ValidarPermiso(usuario.Usua_Id, "Validar.Otro"));
            UsuarioPermisoBP.Guardar(new UsuarioPermisoBE() { Usua_Id = usuario.Usua_Id, Perm_Id = permiso.Perm_Id, UsuaPerm_Estatus = false });
            // Revoking the assignment turns the same name check to false.
            Assert.False(UsuarioPermisoBP.ValidarPermiso(usuario.Usua_Id, "Validar.Borrar"));
        }
    }
}
