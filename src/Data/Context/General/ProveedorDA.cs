/*
 * Maps Proveedor rows through Dapper, opening and disposing a connection from Conexion.Abrir in
 * each method. ObtenerRegistroBD matches Prov_Id and gives null when nothing does, and
 * SeleccionarBD ignores the entity's values and lists every row. Guardar writes all four contact
 * columns, by UPDATE for a positive Prov_Id or by an INSERT that sets the returned id on the
 * entity, and returns that entity.
 */
using Core.Entities.Model.General;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.General
{
    public class ProveedorDA<T> where T : ProveedorBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Proveedor WHERE Prov_Id = @Prov_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM Proveedor", Entidad).ToList();
            }
        }
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // A positive id updates the row; otherwise a new row is inserted and its id set on the entity.
                if (Entidad.Prov_Id > 0)
                    cn.Execute("UPDATE Proveedor SET Prov_Nombre = @Prov_Nombre, Prov_Email = @Prov_Email, Prov_Mobil = @Prov_Mobil, Prov_Telefono = @Prov_Telefono WHERE Prov_Id = @Prov_Id", Entidad);
                else
                    Entidad.Prov_Id = cn.ExecuteScalar<int>("INSERT INTO Proveedor (Prov_Nombre, Prov_Email, Prov_Mobil, Prov_Telefono) VALUES (@Prov_Nombre, @Prov_Email, @Prov_Mobil, @Prov_Telefono) RETURNING Prov_Id", Entidad);
                return Entidad;
            }
        }
    }
}
