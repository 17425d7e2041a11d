/*
 * Order priority with a short Codice and a description; both the ID and the code start at -1.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class PrioritaOrdini : BaseObject
    {
        public int IDPrioritaOrdini { get; set; } = -1;
        public short Codice { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
    }
}
