/*
 * Keeps document records in Documento through Dapper, each call on its own connection from
 * Conexion.Abrir. Documents are listed by the pair Docu_Grupo and Rela_Id, saved by id, and
 * deleted together with their DocumentoContenido rows. Their tag text in Docu_Etiquetas is split
 * into a list on read.
 */
using Core.Entities.Model.Documentos;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.Documentos
{
    public class DocumentoDA<T> where T : DocumentoBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM Documento WHERE Docu_Id = @Docu_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // Both values must match, so an entity with Rela_Id 0 lists only rows whose
                // Rela_Id is 0.
                return cn.Query<T>("SELECT * FROM Documento WHERE Docu_Grupo = @Docu_Grupo AND Rela_Id = @Rela_Id", Entidad).ToList();
            }
        }
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // A positive id updates the row; otherwise a new row is inserted and its id set on the entity.
                if (Entidad.Docu_Id > 0)
                    cn.Execute("UPDATE Documento SET Docu_Grupo = @Docu_Grupo, Rela_Id = @Rela_Id, Docu_Nombre = @Docu_Nombre, Docu_Descripcion = @Docu_Descripcion, Docu_Extension = @Docu_Extension, Docu_CreadoPor = @Docu_CreadoPor, Docu_Etiquetas = @Docu_Etiquetas WHERE Docu_Id = @Docu_Id", Entidad);
                else
                    Entidad.Docu_Id = cn.ExecuteScalar<int>("INSERT INTO Documento (Docu_Grupo, Rela_Id, Docu_Nombre, Docu_Descripcion, Docu_Extension, Docu_CreadoPor, Docu_Etiquetas) VALUES (@Docu_Grupo, @Rela_Id, @Docu_Nombre, @Docu_Descripcion, @Docu_Extension, @Docu_CreadoPor, @Docu_Etiquetas) RETURNING Docu_Id", Entidad);
                return Entidad;
            }
        }
        // Removes the document together with its content.
        public T Eliminar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            using (SqliteTransaction tr = cn.BeginTransaction())
            {
                // Content rows are removed first within one transaction; if either delete throws,
                // the transaction is disposed uncommitted and neither delete takes effect.
                cn.Execute("DELETE FROM DocumentoContenido WHERE Docu_Id = @Docu_Id", Entidad, tr);
                cn.Execute("DELETE FROM Documento WHERE Docu_Id = @Docu_Id", Entidad, tr);
                tr.Commit();
                // Returned even when no row had that Docu_Id.
                return Entidad;
            }
        }
        // The comma-separated tags of the document, trimmed, without empty ones.
        public List<string> SeleccionarEtiquetasBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                string etiquetas = cn.ExecuteScalar<string>("SELECT Docu_Etiquetas FROM Documento WHERE Docu_Id = @Docu_Id", Entidad);
                // Example: " urgente, ,pago," gives ["urgente", "pago"]. A null column or an
                // unknown Docu_Id gives an empty list, since ExecuteScalar then yields null.
                return (etiquetas ?? string.Empty).Split(',').Select(e => e.Trim()).Where(e => e.Length > 0).ToList();
            }
        }
    }
}
