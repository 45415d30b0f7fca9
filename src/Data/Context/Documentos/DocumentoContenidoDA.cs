/*
 * Stores the byte content of documents in DocumentoContenido through Dapper, with one connection
 * from Conexion.Abrir per call. Rows link to a document by Docu_Id: SeleccionarBD lists all rows
 * of one Docu_Id, empty when it has none. ObtenerRegistroBD takes a single row by DocuCont_Id and
 * gives null when it is absent. Guardar updates by a positive DocuCont_Id, Docu_Id included, or
 * else inserts and sets the new id on the entity.
 */
using Core.Entities.Model.Documentos;
using Dapper;
using Microsoft.Data.Sqlite;
using System.Collections.Generic;
using System.Linq;

namespace Core.Data.Context.Documentos
{
    public class DocumentoContenidoDA<T> where T : DocumentoContenidoBE
    {
        public T ObtenerRegistroBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.QueryFirstOrDefault<T>("SELECT * FROM DocumentoContenido WHERE DocuCont_Id = @DocuCont_Id", Entidad);
            }
        }
        public List<T> SeleccionarBD(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                return cn.Query<T>("SELECT * FROM DocumentoContenido WHERE Docu_Id = @Docu_Id", Entidad).ToList();
            }
        }
        public T Guardar(T Entidad)
        {
            using (SqliteConnection cn = Conexion.Abrir())
            {
                // A positive id updates the row; otherwise a new row is inserted and its id set on the entity.
                if (Entidad.DocuCont_Id > 0)
                    cn.Execute("UPDATE DocumentoContenido SET Docu_Id = @Docu_Id, DocuCont_Contenido = @DocuCont_Contenido WHERE DocuCont_Id = @DocuCont_Id", Entidad);
                else
                    Entidad.DocuCont_Id = cn.ExecuteScalar<int>("INSERT INTO DocumentoContenido (Docu_Id, DocuCont_Contenido) VALUES (@Docu_Id, @DocuCont_Contenido) RETURNING DocuCont_Id", Entidad);
                return Entidad;
            }
        }
    }
}
