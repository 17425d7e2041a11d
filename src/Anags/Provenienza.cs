/*
 * Record with an ID starting at -1, code and description starting empty, and a TimeStampCol left
 * null.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class Provenienza : BaseObject
    {
        public int IDProvenienza { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;

        public object TimeStampCol { get; set; }
    }
}
