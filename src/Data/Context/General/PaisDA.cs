/*
 * Reads the Pais catalogue on a fresh connection per call: one row by Pais_Id, null when absent,
 * or all rows, since SeleccionarBD uses no value of the entity.
 */
using Core.Entities.Model.General;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.General
{
    /// <summary>
    /// Read-only: the catalogue is loaded outside this library.
    /// </summary>
    public class PaisDA<T> where T : PaisBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Pais WHERE Pais_Id = @Pais_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM Pais", Entidad).ToList();
            }
        }
    }
}
