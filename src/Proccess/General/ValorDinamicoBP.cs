/*
 * Single-record lookup for dynamic values, passed unchanged to a new
 * ValorDinamicoDA<ValorDinamicoBE>.
 */
using Core.Data.Context.General;
using Core.Entities.Model.General;

namespace Core.Business.Proccess.General
{
    public static class ValorDinamicoBP
    {
        public static ValorDinamicoBE ObtenerRegistro(ValorDinamicoBE Entidad)
        {
            return new ValorDinamicoDA<ValorDinamicoBE>().ObtenerRegistroBD(Entidad);
        }
    }
}
