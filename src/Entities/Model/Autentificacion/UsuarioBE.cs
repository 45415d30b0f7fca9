/*
 * Row of Usuario; UsuarioDA looks it up by Usua_Id when positive, else by Usua_Usuario.
 */
namespace Core.Entities.Model.Autentificacion
{
    public class UsuarioBE
    {
        public int Usua_Id { get; set; }
        public string Usua_Nombre { get; set; }
        public string Usua_Usuario { get; set; }
        public string Usua_Contrasena { get; set; }
    }
}
