using Core.Entities.Model.Autentificacion;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.Autentificacion
{
    public class UsuarioDA<T> where T : UsuarioBE
    {
        // By Usua_Id when it is above 0, else by Usua_Usuario (the login look-up of ValidaAcceso).
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return Entidad.Usua_Id > 0
                    ? cn.QueryFirstOrDefault<T>("SELECT * FROM Usuario WHERE Usua_Id = @Usua_Id", Entidad)
                    : cn.QueryFirstOrDefault<T>("SELECT * FROM Usuario WHERE Usua_Usuario = @Usua_Usuario", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM Usuario", Entidad).ToList();
            }
        }
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // A positive id updates the row; otherwise a new row is inserted and its id set on the entity.
                if (Entidad.Usua_Id > 0)
                    cn.Execute("UPDATE Usuario SET Usua_Nombre = @Usua_Nombre, Usua_Usuario = @Usua_Usuario, Usua_Contrasena = @Usua_Contrasena WHERE Usua_Id = @Usua_Id", Entidad);
                else
                    Entidad.Usua_Id = cn.ExecuteScalar<int>("INSERT INTO Usuario (Usua_Nombre, Usua_Usuario, Usua_Contrasena) VALUES (@Usua_Nombre, @Usua_Usuario, @Usua_Contrasena) RETURNING Usua_Id", Entidad);
                return Entidad;
            }
        }
    }
}
