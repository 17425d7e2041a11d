/*
 * Production department that belongs to one store through IDPV, with a code and a description; the
 * IDs start at -1.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class RepartoProd : BaseObject
    {
        public int IDRepProd { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;

        //Aggiuntive
        public object TimeStampCol { get; set; }
    }
}
