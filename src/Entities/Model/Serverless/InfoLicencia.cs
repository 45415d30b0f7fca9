using System;

namespace Core.Entities.Model.Serverless
{
    /// <summary>
    /// Licence data of the client loaded by ClienteBP.CargarLicencia, shared with every reader.
    /// </summary>
    public static class InfoLicencia
    {
        public static string Clie_Id { get; set; }
        public static string Clie_Nombre { get; set; }
        public static int Clie_Licencias { get; set; }
        public static int Clie_Estatus { get; set; }
        public static DateTime Clie_Vencimiento { get; set; }
        public static DateTime Clie_Creado { get; set; }
    }
}
