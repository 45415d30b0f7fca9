/*
 * Every data-access class opens its connections here. Abrir opens a new SQLite connection and,
 * once per distinct connection string in the process, runs the embedded script
 * Core.Data.Schema.sql on it; the caller disposes what it receives.
 */
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.IO;

namespace Core.Data.Context
{
    /// <summary>
    /// Opens the SQLite database named by Cadena; the schema is applied the first time each Cadena is opened.
    /// </summary>
    public static class Conexion
    {
        public static string Cadena { get; set; } = "Data Source=Core.db";

        private static readonly HashSet<string> Preparadas = new HashSet<string>();

        public static SqliteConnection Abrir()
        {
            // Read once, so the string that is opened is the one recorded, even if Cadena changes
            // meanwhile.
            string cadena = Cadena;
            SqliteConnection cn = new SqliteConnection(cadena);
            cn.Open();
            lock (Preparadas)
            {
                if (!Preparadas.Contains(cadena))
                {
                    using (Stream stream = typeof(Conexion).Assembly.GetManifestResourceStream("Core.Data.Schema.sql"))
                    using (StreamReader reader = new StreamReader(stream))
                    using (SqliteCommand cmd = cn.CreateCommand())
                    {
                        cmd.CommandText = reader.ReadToEnd();
                        cmd.ExecuteNonQuery();
                    }
                    // Recorded only after the script ran without error, so a failed run is tried
                    // again on the next Abrir.
                    Preparadas.Add(cadena);
                }
            }
            return cn;
        }
    }
}
