/*
 * Label layout record that names its layout file in the FileLayout string. CodTipo starts at
 * PREZZO_PEZZO, and nothing here makes FLDefault unique across layouts.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class LayoutEtichetta : BaseObject
    {
        public int IDLayoutEtichetta { get; set; } = -1;
        public Enumerati.LayoutEtichetta_Tipo CodTipo { get; set; } = Enumerati.LayoutEtichetta_Tipo.PREZZO_PEZZO;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string FileLayout { get; set; } = string.Empty;
        public bool FLDefault { get; set; }
        public object TimeStampCol { get; set; }
    }
}
