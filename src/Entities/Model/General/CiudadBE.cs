/*
 * Row of Ciudad; Esta_Id is the column CiudadDA lists by.
 */
namespace Core.Entities.Model.General
{
    public class CiudadBE
    {
        public int Ciud_Id { get; set; }
        public int Esta_Id { get; set; }
        public string Ciud_Nombre { get; set; }
    }
}
