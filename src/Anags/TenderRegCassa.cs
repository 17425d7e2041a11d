/*
 * Tender record for one store (IDPV), where FLContanti marks cash tenders; the class does not
 * derive from BaseObject.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class TenderRegCassa
    {
        public int IDTenderRegCassa { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public bool FLContanti { get; set; }
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
