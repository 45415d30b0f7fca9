/*
 * Checks the lookups for countries, states and cities, providers and dynamic values. Catalogue
 * rows are written with raw SQL through BaseDatos.Insertar, and each RETURNING id feeds the next
 * insert, so Pais, Estado and Ciudad are linked by real keys. Providers go through
 * ProveedorBP.Guardar instead.
 */
using Core.Business.Proccess.General;
using Core.Entities.Model.General;
using Xunit;

namespace Core.Tests
{
    public class GeneralTests
    {
        [Fact]
        public void PaisesEstadosYCiudades()
        {
            int pais = BaseDatos.Insertar("INSERT INTO Pais (Pais_Nombre) VALUES (@Nombre) RETURNING Pais_Id", new { Nombre = "Mexico" });
            // The state row points at the country by the id returned above, and the city row does
            // the same with the state id.
            int estado = BaseDatos.Insertar("INSERT INTO Estado (Pais_Id, Esta_Nombre) VALUES (@Pais, @Nombre) RETURNING Esta_Id", new { Pais = pais, Nombre = "Jalisco" });
            int ciudad = BaseDatos.Insertar("INSERT INTO Ciudad (Esta_Id, Ciud_Nombre) VALUES (@Estado, @Nombre) RETURNING Ciud_Id", new { Estado = estado, Nombre = "Guadalajara" });
            Assert.Equal("Mexico", PaisBP.ObtenerRegistro(new PaisBE() { Pais_Id = pais }).Pais_Nombre);
            Assert.Contains(PaisBP.Seleccionar(new PaisBE()), p => p.Pais_Id == pais);
            Assert.Equal("Jalisco", EstadoBP.ObtenerRegistro(new EstadoBE() { Esta_Id = estado }).Esta_Nombre);
            // Filtering by Pais_Id must yield exactly this one state. Single also returns that
            // row, so its Esta_Id can be compared.
            Assert.Equal(estado, Assert.Single(EstadoBP.Seleccionar(new EstadoBE() { Pais_Id = pais })).Esta_Id);
            Assert.Equal("Guadalajara", CiudadBP.ObtenerRegistro(new CiudadBE() { Ciud_Id = ciudad }).Ciud_Nombre);
            Assert.Equal(ciudad, Assert.Single(CiudadBP.Seleccionar(new CiudadBE() { Esta_Id = estado })).Ciud_Id);
        }

        [Fact]
        public void Proveedores()
        {
            ProveedorBE proveedor = ProveedorBP.Guardar(new ProveedorBE() { Prov_Nombre = "Papeleria", Prov_Email = "ventas@papeleria.mx", Prov_Mobil = "3312345678" });
            Assert.Equal("3312345678", ProveedorBP.ObtenerRegistro(new ProveedorBE() { Prov_Id = proveedor.Prov_Id }).Prov_Mobil);
            Assert.Contains(ProveedorBP.Seleccionar(new ProveedorBE()), p => p.Prov_Id == proveedor.Prov_Id);
        }

        [Fact]
        public void ValoresDinamicos()
        {
            // No id is needed back, so this statement has no RETURNING clause and the scalar
            // result is ignored. The row is then found by ValoDina_Nombre alone.
            BaseDatos.Insertar("INSERT INTO ValorDinamico (ValoDina_Nombre, ValoDina_Valor) VALUES (@Nombre, @Valor)", new { Nombre = "IVA", Valor = "16" });
            Assert.Equal("16", ValorDinamicoBP.ObtenerRegistro(new ValorDinamicoBE() { ValoDina_Nombre = "IVA" }).ValoDina_Valor);
        }
    }
}
