/*
 * Row of Pais, read by PaisDA one by Pais_Id or all together.
 */
namespace Core.Entities.Model.General
{
    public class PaisBE
    {
        public int Pais_Id { get; set; }
        public string Pais_Nombre { get; set; }
    }
}
