/*
 * Composition record with a code and a description; IDComposizione starts at -1 until it is set.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class Composizione : BaseObject
    {
        public int IDComposizione { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
