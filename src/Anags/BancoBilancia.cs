/*
 * Scale counter record with a short Numero, a description, a prefix string for single-ticket EANs
 * and a note; the ID starts at -1.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class BancoBilancia : BaseObject
    {
        public int IDBancoBilancia { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        public short Numero { get; set; }
        public string PrefissoEANSingleTicket { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
