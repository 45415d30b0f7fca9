/*
 * Row of the Cliente table, keyed by the string Clie_Id; its six fields match those of the static
 * InfoLicencia one for one.
 */
using System;

namespace Core.Entities.Model.Serverless
{
    public class ClienteBE
    {
        public string Clie_Id { get; set; }
        public string Clie_Nombre { get; set; }
        public int Clie_Licencias { get; set; }
        public int Clie_Estatus { get; set; }
        public DateTime Clie_Vencimiento { get; set; }
        public DateTime Clie_Creado { get; set; }
    }
}
