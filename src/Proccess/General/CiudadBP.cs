/*
 * Read-only business access to cities. Both methods pass the filter entity unchanged to a new
 * CiudadDA<CiudadBE> and return its result without validation.
 */
using Core.Data.Context.General;
using Core.Entities.Model.General;
using System.Collections.Generic;

namespace Core.Business.Proccess.General
{
    public static class CiudadBP
    {
        public static CiudadBE ObtenerRegistro(CiudadBE Entidad)
        {
            return new CiudadDA<CiudadBE>().ObtenerRegistroBD(Entidad);
        }
        public static List<CiudadBE> Seleccionar(CiudadBE Entidad)
        {
            return new CiudadDA<CiudadBE>().SeleccionarBD(Entidad);
        }
    }
}
