/*
 * Read-only business access to states. Each call builds a new EstadoDA<EstadoBE>, hands it the
 * filter entity and returns the data layer's answer unchanged.
 */
using Core.Data.Context.General;
using Core.Entities.Model.General;
using System.Collections.Generic;

namespace Core.Business.Proccess.General
{
    public static class EstadoBP
    {
        public static EstadoBE ObtenerRegistro(EstadoBE Entidad)
        {
            return new EstadoDA<EstadoBE>().ObtenerRegistroBD(Entidad);
        }
        public static List<EstadoBE> Seleccionar(EstadoBE Entidad)
        {
            return new EstadoDA<EstadoBE>().SeleccionarBD(Entidad);
        }
    }
}
