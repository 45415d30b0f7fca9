/*
 * Fetches one ValorDinamico row by ValoDina_Nombre on a connection opened and disposed within the
 * call; null comes back when no row has that name.
 */
using Core.Entities.Model.General;
using Dapper;
using Microsoft.Data.Sqlite;

namespace Core.Data.Context.General
{
    /// <summary>
    /// Read-only: the values are loaded outside this library.
    /// </summary>
    public class ValorDinamicoDA<T> where T : ValorDinamicoBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM ValorDinamico WHERE ValoDina_Nombre = @ValoDina_Nombre", Entidad);
            }
        }
    }
}
