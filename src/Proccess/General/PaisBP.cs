/*
 * Read-only business access to countries, delegating single-record and list lookups directly to a
 * new PaisDA<PaisBE> with no validation in between.
 */
using Core.Data.Context.General;
using Core.Entities.Model.General;
using System.Collections.Generic;

namespace Core.Business.Proccess.General
{
    public static class PaisBP
    {
        public static PaisBE ObtenerRegistro(PaisBE Entidad)
        {
            return new PaisDA<PaisBE>().ObtenerRegistroBD(Entidad);
        }
        public static List<PaisBE> Seleccionar(PaisBE Entidad)
        {
            return new PaisDA<PaisBE>().SeleccionarBD(Entidad);
        }
    }
}
