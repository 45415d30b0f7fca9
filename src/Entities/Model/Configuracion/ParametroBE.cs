/*
 * Row of Parametro, keyed by the unique name Para_Nombre, not by an id.
 */
namespace Core.Entities.Model.Configuracion
{
    public class ParametroBE
    {
        public string Para_Nombre { get; set; }
        public string Para_Valor { get; set; }
    }
}
