namespace Core.Entities.Model.Autentificacion
{
    public class PermisoBE
    {
        public int Perm_Id { get; set; }
        public string Perm_Nombre { get; set; }
        public string Perm_NombreInterface { get; set; }
        // Not a column: the user whose permissions SeleccionarRelacion lists.
        public int Usua_Id { get; set; }
    }
}
