/*
 * Name-value row of ValorDinamico, looked up by ValoDina_Nombre alone.
 */
namespace Core.Entities.Model.General
{
    public class ValorDinamicoBE
    {
        public string ValoDina_Nombre { get; set; }
        public string ValoDina_Valor { get; set; }
    }
}
