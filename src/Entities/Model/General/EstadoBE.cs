/*
 * Row of Estado; Pais_Id is the column EstadoDA lists by.
 */
namespace Core.Entities.Model.General
{
    public class EstadoBE
    {
        public int Esta_Id { get; set; }
        public int Pais_Id { get; set; }
        public string Esta_Nombre { get; set; }
    }
}
