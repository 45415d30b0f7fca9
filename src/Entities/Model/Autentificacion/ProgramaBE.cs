/*
 * Row of Programa; ProgramaDA.Guardar inserts when Prog_Id isn't positive.
 */
namespace Core.Entities.Model.Autentificacion
{
    public class ProgramaBE
    {
        public int Prog_Id { get; set; }
        public string Prog_Nombre { get; set; }
        public string Prog_Descripcion { get; set; }
    }
}
