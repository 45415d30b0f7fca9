/*
 * Row of DocumentoContenido: raw bytes tied to a document by Docu_Id.
 */
namespace Core.Entities.Model.Documentos
{
    public class DocumentoContenidoBE
    {
        public int DocuCont_Id { get; set; }
        public int Docu_Id { get; set; }
        public byte[] DocuCont_Contenido { get; set; }
    }
}
