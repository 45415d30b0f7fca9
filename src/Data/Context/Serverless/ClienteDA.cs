using Core.Entities.Model.Serverless;
using Dapper;
using Microsoft.Data.Sqlite;

namespace Core.Data.Context.Serverless
{
    /// <summary>
    /// Read-only: the licence provider alone writes the Cliente table.
    /// </summary>
    public class ClienteDA<T> where T : ClienteBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Cliente WHERE Clie_Id = @Clie_Id", Entidad);
            }
        }
    }
}
