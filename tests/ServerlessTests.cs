/*
 * Checks that loading the license of an unknown client returns null and resets the static
 * InfoLicencia.
 */
using Core.Business.Proccess.Serverless;
using Core.Entities.Model.Serverless;
using Xunit;

namespace Core.Tests
{
    public class ServerlessTests
    {
        [Fact]
        public void CargarLicenciaDeUnClienteDesconocidoLimpiaInfoLicencia()
        {
            // Nonempty values first, so the resets below are visible.
            InfoLicencia.Clie_Id = "anterior";
            InfoLicencia.Clie_Licencias = 5;
            Assert.Null(new ClienteBP().CargarLicencia(new ClienteBE() { Clie_Id = "desconocido" }));
            Assert.Equal(string.Empty, InfoLicencia.Clie_Id);
            Assert.Equal(0, InfoLicencia.Clie_Licencias);
        }
    }
}
