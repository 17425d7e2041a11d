/*
 * Customer category with a code and a description; ClienteFatt refers to it through
 * IDCategoriaClienteFatt, which defaults to -1.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class CategoriaClienteFatt : BaseObject
    {
        public int IDCategoriaClienteFatt { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
