/*
 * Article group with a code, a description and the sale-type enum CodTipoVendArt; the ID starts at
 * -1.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class GruppoArticoli : BaseObject
    {
        public int IDGruppoArt { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public Enumerati.Articolo_TipoVend CodTipoVendArt { get; set; }
        public object TimeStampCol { get; set; }
    }
}
