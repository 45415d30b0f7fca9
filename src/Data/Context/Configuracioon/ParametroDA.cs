using Core.Entities.Model.Configuracion;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.Configuracioon
{
    public class ParametroDA<T> where T : ParametroBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Parametro WHERE Para_Nombre = @Para_Nombre", Entidad);
            }
        }
        // The stored parameter, or the entity as given when none is stored (its Para_Valor is the default).
        public T CargarParametrosBD(T Entidad)
        {
            return ObtenerRegistroBD(Entidad) ?? Entidad;
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM Parametro", Entidad).ToList();
            }
        }
        // Inserts the parameter, or updates the value of the one stored under that name.
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                cn.Execute("INSERT INTO Parametro (Para_Nombre, Para_Valor) VALUES (@Para_Nombre, @Para_Valor) " +
                           "ON CONFLICT (Para_Nombre) DO UPDATE SET Para_Valor = excluded.Para_Valor", Entidad);
                return Entidad;
            }
        }
    }
}
