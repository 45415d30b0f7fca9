/*
 * Drives documents and their binary content through save, select, fetch and delete. Each test
 * creates its own group 1 document with a distinct Rela_Id (10, 20, 30, 40), so counts by group
 * and Rela_Id stay exact in the shared database. The tests pin down three rules: Guardar inserts
 * when Docu_Id is 0 and updates otherwise, deleting a document removes its content, and tags are
 * trimmed and blanks dropped.
 */
using Core.Business.Proccess.Documentos;
using Core.Entities.Exceptions;
using Core.Entities.Model.Documentos;
using Xunit;

namespace Core.Tests
{
    public class DocumentosTests
    {
        /// <summary>
        /// Returns the saved entity, and callers rely on the insert having filled in its Docu_Id.
        /// </summary>
        private static DocumentoBE NuevoDocumento(int rela_Id, string etiquetas)
        {
            return DocumentoBP.Guardar(new DocumentoBE() { Docu_Grupo = 1, Rela_Id = rela_Id, Docu_Nombre = "contrato", Docu_Extension = "pdf", Docu_CreadoPor = "ana", Docu_Etiquetas = etiquetas });
        }

        [Fact]
        public void Documentos()
        {
            DocumentoBE documento = NuevoDocumento(10, "");
            Assert.Single(DocumentoBP.Seleccionar(new DocumentoBE() { Docu_Grupo = 1, Rela_Id = 10 }));
            Assert.Equal("contrato", DocumentoBP.ObtenerRegistro(new DocumentoBE() { Docu_Id = documento.Docu_Id }).Docu_Nombre);
            DocumentoContenidoBE contenido = DocumentoContenidoBP.Guardar(new DocumentoContenidoBE() { Docu_Id = documento.Docu_Id, DocuCont_Contenido = new byte[] { 1 } });
            DocumentoBP.Eliminar(new DocumentoBE() { Docu_Id = documento.Docu_Id });
            Assert.Null(DocumentoBP.ObtenerRegistro(new DocumentoBE() { Docu_Id = documento.Docu_Id }));
            // The content row was never deleted directly, so its absence shows that Eliminar on
            // the document also removes content tied to that Docu_Id.
            Assert.Null(DocumentoContenidoBP.ObtenerRegistro(new DocumentoContenidoBE() { DocuCont_Id = contenido.DocuCont_Id }));
        }

        [Fact]
        public void GuardarConIdModificaConSusReglasYSinIdInserta()
        {
            DocumentoBE documento = NuevoDocumento(20, "");
            documento.Docu_Nombre = "convenio";
            DocumentoBP.Guardar(documento);
            Assert.Equal("convenio", DocumentoBP.ObtenerRegistro(new DocumentoBE() { Docu_Id = documento.Docu_Id }).Docu_Nombre);
            Assert.Single(DocumentoBP.Seleccionar(new DocumentoBE() { Docu_Grupo = 1, Rela_Id = 20 }));
            documento.Docu_CreadoPor = "";
            // With a nonzero Docu_Id, the empty user fails the update rules, whose message names
            // the modifying user.
            Assert.Equal("Es necesario indicar el usuario que modifica el documento.", Assert.Throws<FluentValidationException>(() => DocumentoBP.Guardar(documento)).Message);
            documento.Docu_Id = 0;
            // Resetting Docu_Id to 0 switches Guardar to the insert rules, which reject the same
            // empty field with the creator message.
            Assert.Equal("Es necesario indicar el usuario que crea el documento.", Assert.Throws<FluentValidationException>(() => DocumentoBP.Guardar(documento)).Message);
        }

        [Fact]
        public void EtiquetasRecortadasSinVacias()
        {
            DocumentoBE documento = NuevoDocumento(30, " legal, ,firmado ,,");
            // Splitting ' legal, ,firmado ,,' on commas gives five pieces. Trimming them and
            // dropping the three blank ones leaves legal and firmado in their original order.
            Assert.Equal(new[] { "legal", "firmado" }, DocumentoBP.SeleccionarEtiquetas(new DocumentoBE() { Docu_Id = documento.Docu_Id }));
        }

        [Fact]
        public void ContenidoDeDocumento()
        {
            DocumentoBE documento = NuevoDocumento(40, "");
            DocumentoContenidoBE contenido = DocumentoContenidoBP.Guardar(new DocumentoContenidoBE() { Docu_Id = documento.Docu_Id, DocuCont_Contenido = new byte[] { 1, 2, 3 } });
            Assert.Equal(new byte[] { 1, 2, 3 }, DocumentoContenidoBP.ObtenerRegistro(new DocumentoContenidoBE() { DocuCont_Id = contenido.DocuCont_Id }).DocuCont_Contenido);
            Assert.Single(DocumentoContenidoBP.Seleccionar(new DocumentoContenidoBE() { Docu_Id = documento.Docu_Id }));
        }
    }
}
