/*
 * Supplier-category record with an ID starting at -1, code and description strings starting empty,
 * and a TimeStampCol left null.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class CategoriaFornitore : BaseObject
    {
        public int IDCategoriaFornitore { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
