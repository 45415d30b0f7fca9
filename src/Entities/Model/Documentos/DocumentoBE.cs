/*
 * Row of Documento. Docu_Grupo and Rela_Id together select a list of documents, and Docu_Etiquetas
 * holds comma-separated tags that DocumentoDA splits.
 */
namespace Core.Entities.Model.Documentos
{
    public class DocumentoBE
    {
        public int Docu_Id { get; set; }
        public int Docu_Grupo { get; set; }
        public int Rela_Id { get; set; }
        public string Docu_Nombre { get; set; }
        public string Docu_Descripcion { get; set; }
        public string Docu_Extension { get; set; }
        public string Docu_CreadoPor { get; set; }
        public string Docu_Etiquetas { get; set; }
    }
}
