/*
 * Reads the Estado catalogue on a fresh connection per call: one row by Esta_Id, null when absent,
 * or every row sharing the entity's Pais_Id, empty when none matches.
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
    public class EstadoDA<T> where T : EstadoBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Estado WHERE Esta_Id = @Esta_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM Estado WHERE Pais_Id = @Pais_Id", Entidad).ToList();
            }
        }
    }
}
