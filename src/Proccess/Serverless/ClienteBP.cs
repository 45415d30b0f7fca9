/*
 * Loads a client record and copies its licence details into InfoLicencia's members, so
 * CargarLicencia has to run before those members hold the current client. Unlike the other process
 * classes, this one is an instance class.
 */
using Core.Entities.Model.Serverless;
using Core.Entities.Exceptions;
using Core.Data.Context.Serverless;

namespace Core.Business.Proccess.Serverless
{
    public class ClienteBP
    {
        public ClienteBE ObtenerRegistro(ClienteBE Entidad)
        {
            return new ClienteDA<ClienteBE>().ObtenerRegistroBD(Entidad);
        }
        public ClienteBE CargarLicencia(ClienteBE Entidad)
        {
            Entidad = ObtenerRegistro(Entidad);
            // When no record is found, the id and name are set to empty strings and the licence
            // count and status are set to 0. Clie_Vencimiento and Clie_Creado keep their earlier
            // values, and the method returns the null it received from the lookup.
            if (Entidad != null)
            {
                InfoLicencia.Clie_Id = Entidad.Clie_Id;
                InfoLicencia.Clie_Nombre = Entidad.Clie_Nombre;
                InfoLicencia.Clie_Licencias = Entidad.Clie_Licencias;
                InfoLicencia.Clie_Estatus = Entidad.Clie_Estatus;
                InfoLicencia.Clie_Vencimiento = Entidad.Clie_Vencimiento;
                InfoLicencia.Clie_Creado = Entidad.Clie_Creado;
            }
            else
            {
                InfoLicencia.Clie_Id = string.Empty;
                InfoLicencia.Clie_Nombre = string.Empty;
                InfoLicencia.Clie_Licencias = 0;
                InfoLicencia.Clie_Estatus = 0;
            }
            return Entidad;
        }
    }
}
