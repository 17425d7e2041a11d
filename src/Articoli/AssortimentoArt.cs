/*
 * Holds one IDAssortimentoArt record with a code, description and note, plus NumArt and NumCliFatt
 * counts that start at 0. Like ArtCodiceBilancia, it does not derive from BaseObject.
 */
namespace Sydadex.Base.Objects.Articoli
{
    public class AssortimentoArt
    {
        public int IDAssortimentoArt { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }

        public int NumArt { get; set; }
        public int NumCliFatt { get; set; }
    }
}
