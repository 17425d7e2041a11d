/*
 * Generic lookup entry identified by CodTipo and Codice, with an order, a language and a built-in
 * flag; its keys start at 0, not -1.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class InfoComune : BaseObject
    {
        public short CodTipo { get; set; }
        public int Codice { get; set; }
        public string Descrizione { get; set; } = string.Empty;
        public bool FLBuildIn { get; set; }
        public short Ordine { get; set; }
        public Enumerati.Lingua CodLingua { get; set; }
        public object TimeStampCol { get; set; }
    }
}
