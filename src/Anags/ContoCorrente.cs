/*
 * Bank-account record in which IBAN, ABI, CAB and Conto are independent strings that all start
 * empty; nothing here derives one from another or checks their format.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class ContoCorrente : BaseObject
    {
        public int IDContoCorrente { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string IBAN { get; set; } = string.Empty;
        public string ABI { get; set; } = string.Empty;
        public string CAB { get; set; } = string.Empty;
        public string Conto { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
