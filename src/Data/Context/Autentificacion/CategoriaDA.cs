/*
 * Maps the Categoria table through Dapper, and each method opens its own connection with
 * Conexion.Abrir and disposes it on return. Dapper fills every @ parameter from the entity
 * property of the same name, so one T carries both the key and the values. ObtenerRegistroBD gives
 * null for an unknown Cate_Id, and SeleccionarBD returns all rows whatever the entity holds.
 */
using Core.Entities.Model.Autentificacion;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.Autentificacion
{
    public class CategoriaDA<T> where T : CategoriaBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Categoria WHERE Cate_Id = @Cate_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM Categoria", Entidad).ToList();
            }
        }
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // A positive id updates the row; otherwise a new row is inserted and its id set on the entity.
                if (Entidad.Cate_Id > 0)
                    cn.Execute("UPDATE Categoria SET Cate_Nombre = @Cate_Nombre, Cate_Descripcion = @Cate_Descripcion WHERE Cate_Id = @Cate_Id", Entidad);
                else
                    Entidad.Cate_Id = cn.ExecuteScalar<int>("INSERT INTO Categoria (Cate_Nombre, Cate_Descripcion) VALUES (@Cate_Nombre, @Cate_Descripcion) RETURNING Cate_Id", Entidad);
                // Returned in both branches, so after an insert the caller reads the new Cate_Id
                // here.
                return Entidad;
            }
        }
    }
}
