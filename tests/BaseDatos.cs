using Core.Data.Context;
using Dapper;
using Microsoft.Data.Sqlite;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Core.Tests
{
    /// <summary>
    /// One temporary SQLite file for the whole test run; test classes share it with distinct names and ids.
    /// </summary>
    public static class BaseDatos
    {
        [ModuleInitializer]
        public static void Iniciar()
        {
            Conexion.Cadena = "Data Source=" + Path.Combine(Path.GetTempPath(), "core-tests-" + Guid.NewGuid().ToString("N") + ".db");
        }

        // Rows of the read-only catalogues, put in as their loader outside the library would.
        public static int Insertar(string sql, object valores)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.ExecuteScalar<int>(sql, valores);
            }
        }
    }
}
