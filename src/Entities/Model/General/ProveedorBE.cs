/*
 * Row of Proveedor; a Prov_Id of 0 or less makes ProveedorDA.Guardar insert and assign one.
 */
namespace Core.Entities.Model.General
{
    public class ProveedorBE
    {
        public int Prov_Id { get; set; }
        public string Prov_Nombre { get; set; }
        public string Prov_Email { get; set; }
        public string Prov_Mobil { get; set; }
        public string Prov_Telefono { get; set; }
    }
}
