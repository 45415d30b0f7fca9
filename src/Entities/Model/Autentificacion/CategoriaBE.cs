/*
 * Row of Categoria; a Cate_Id of 0 or less makes CategoriaDA.Guardar insert.
 */
namespace Core.Entities.Model.Autentificacion
{
    public class CategoriaBE
    {
        public int Cate_Id { get; set; }
        public string Cate_Nombre { get; set; }
        public string Cate_Descripcion { get; set; }
    }
}
