/*
 * Exercises the parameter store against the shared test database. Saving the same name twice must
 * keep one row holding the later value. Loading a parameter must yield the stored value, or the
 * value passed in when nothing is stored.
 */
using Core.Business.Proccess.Configuracion;
using Core.Entities.Model.Configuracion;
using Xunit;

namespace Core.Tests
{
    public class ConfiguracionTests
    {
        [Fact]
        public void Parametros()
        {
            ParametroBP.Guardar(new ParametroBE() { Para_Nombre = "Moneda", Para_Valor = "MXN" });
            ParametroBP.Guardar(new ParametroBE() { Para_Nombre = "Moneda", Para_Valor = "USD" });
            Assert.Equal("USD", ParametroBP.ObtenerRegistro(new ParametroBE() { Para_Nombre = "Moneda" }).Para_Valor);
            // An empty filter returns every parameter, so Single with this predicate proves the
            // second save replaced the first instead of adding a row.
            Assert.Single(ParametroBP.Seleccionar(new ParametroBE()), p => p.Para_Nombre == "Moneda");
        }

        [Fact]
        public void CargarParametrosDaElValorGuardadoOElDadoPorDefecto()
        {
            ParametroBP.Guardar(new ParametroBE() { Para_Nombre = "Idioma", Para_Valor = "es" });
            Assert.Equal("es", ParametroBP.CargarParametros(new ParametroBE() { Para_Nombre = "Idioma", Para_Valor = "en" }).Para_Valor);
            Assert.Equal("10", ParametroBP.CargarParametros(new ParametroBE() { Para_Nombre = "SinGuardar", Para_Valor = "10" }).Para_Valor);
        }
    }
}
