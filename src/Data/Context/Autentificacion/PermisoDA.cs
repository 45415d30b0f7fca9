/*
 * Maps the Permiso table through Dapper on a fresh connection from Conexion.Abrir for each call.
 * It fetches by Perm_Id (null when absent), lists all rows, saves by id, and lists the permissions
 * joined to one user's assignments in UsuarioPermiso. Guardar returns the same entity, which holds
 * the new Perm_Id after an insert.
 */
using Core.Entities.Model.Autentificacion;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.Autentificacion
{
    public class PermisoDA<T> where T : PermisoBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Permiso WHERE Perm_Id = @Perm_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM Permiso", Entidad).ToList();
            }
        }
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // A positive id updates the row; otherwise a new row is inserted and its id set on the entity.
                if (Entidad.Perm_Id > 0)
                    cn.Execute("UPDATE Permiso SET Perm_Nombre = @Perm_Nombre, Perm_NombreInterface = @Perm_NombreInterface WHERE Perm_Id = @Perm_Id", Entidad);
                else
                    Entidad.Perm_Id = cn.ExecuteScalar<int>("INSERT INTO Permiso (Perm_Nombre, Perm_NombreInterface) VALUES (@Perm_Nombre, @Perm_NombreInterface) RETURNING Perm_Id", Entidad);
                return Entidad;
            }
        }
        // The permissions that user Usua_Id holds with an active assignment.
        public List<T> SeleccionarRelacionBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // Usua_Id comes from the join, so each result carries the user it was listed for.
                // Assignments saved with UsuaPerm_Estatus false are filtered out by the = 1 test,
                // and a user with no active assignment gets an empty list.
                return cn.Query<T>("SELECT p.Perm_Id, p.Perm_Nombre, p.Perm_NombreInterface, up.Usua_Id FROM Permiso p " +
                                   "INNER JOIN UsuarioPermiso up ON up.Perm_Id = p.Perm_Id " +
                                   "WHERE up.Usua_Id = @Usua_Id AND up.UsuaPerm_Estatus = 1", Entidad).ToList();
            }
        }
    }
}
