namespace Core.Entities.Model.Autentificacion
{
    public class UsuarioPermisoBE
    {
        // Not a column: 4 looks the row up by the permission name in ObjPermisoBE.
        public int Accion { get; set; }
        public int Usua_Id { get; set; }
        public int Perm_Id { get; set; }
        public bool UsuaPerm_Estatus { get; set; }
        public PermisoBE ObjPermisoBE { get; set; }
    }
}
