/*
 * Reads and saves Programa rows through Dapper, each call on its own connection from
 * Conexion.Abrir, closed when the call returns. The entity supplies the @ parameters by property
 * name. Only Prog_Id matters to ObtenerRegistroBD, which gives null when no row matches, and
 * SeleccionarBD uses none of them and lists every row. Guardar hands back the entity it was given.
 */
using Core.Entities.Model.Autentificacion;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.Autentificacion
{
    public class ProgramaDA<T> where T : ProgramaBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Programa WHERE Prog_Id = @Prog_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM Programa", Entidad).ToList();
            }
        }
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // A positive id updates the row; otherwise a new row is inserted and its id set on the entity.
                if (Entidad.Prog_Id > 0)
                    cn.Execute("UPDATE Programa SET Prog_Nombre = @Prog_Nombre, Prog_Descripcion = @Prog_Descripcion WHERE Prog_Id = @Prog_Id", Entidad);
                else
                    Entidad.Prog_Id = cn.ExecuteScalar<int>("INSERT INTO Programa (Prog_Nombre, Prog_Descripcion) VALUES (@Prog_Nombre, @Prog_Descripcion) RETURNING Prog_Id", Entidad);
                // After an insert this carries the Prog_Id that RETURNING gave back.
                return Entidad;
            }
        }
    }
}
