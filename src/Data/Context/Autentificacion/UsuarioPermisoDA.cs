using Core.Entities.Model.Autentificacion;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.Autentificacion
{
    /// <summary>
    /// Assignments of permissions to users, keyed by Usua_Id and Perm_Id.
    /// </summary>
    public class UsuarioPermisoDA<T> where T : UsuarioPermisoBE
    {
        // Accion 4 finds the user's row by the permission name in ObjPermisoBE; otherwise by both ids.
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                if (Entidad.Accion == 4)
                    return cn.QueryFirstOrDefault<T>("SELECT up.* FROM UsuarioPermiso up INNER JOIN Permiso p ON p.Perm_Id = up.Perm_Id " +
                                                     "WHERE up.Usua_Id = @Usua_Id AND p.Perm_Nombre = @Perm_Nombre",
                                                     new { Entidad.Usua_Id, Entidad.ObjPermisoBE.Perm_Nombre });
                return cn.QueryFirstOrDefault<T>("SELECT * FROM UsuarioPermiso WHERE Usua_Id = @Usua_Id AND Perm_Id = @Perm_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM UsuarioPermiso WHERE Usua_Id = @Usua_Id", Entidad).ToList();
            }
        }
        // Inserts the pair, or sets the status of an existing one (assign or revoke).
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                cn.Execute("INSERT INTO UsuarioPermiso (Usua_Id, Perm_Id, UsuaPerm_Estatus) VALUES (@Usua_Id, @Perm_Id, @UsuaPerm_Estatus) " +
                           "ON CONFLICT (Usua_Id, Perm_Id) DO UPDATE SET UsuaPerm_Estatus = excluded.UsuaPerm_Estatus", Entidad);
                return Entidad;
            }
        }
    }
}
