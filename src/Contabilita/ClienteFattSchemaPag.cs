/*
 * Describes one customer payment scheme as data only: code, description, payment type, default
 * flags and linked bank account. For display it also holds the account's description and its ABI,
 * CAB and account number.
 */
namespace Sydadex.Base.Objects.Contabilita
{
    public class ClienteFattSchemaPag : BaseObject
    {
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        /// <summary>
        /// New schemes start as SconosciutoAltro, whereas FornSchemaPag starts as Contanti.
        /// </summary>
        public Enumerati.PagamentiBase_Tipo CodTipoPagamento { get; set; } = Enumerati.PagamentiBase_Tipo.SconosciutoAltro;
        public bool FLDefault { get; set; }
        public int IDContoCorrente { get; set; } = -1;
        public string Nota { get; set; } = string.Empty;
        public bool FLDefaultEComm { get; set; } = false;
        public object TimeStampCol { get; set; }

        public int IDSchemaPagClienteFatt { get; set; } = -1;
        public string DescrTipoPagamento { get; set; } = string.Empty;
        
        public string DescrContoCorrente { get; set; } = string.Empty;
        public string ContoCorrenteABI { get; set; } = string.Empty;
        public string ContoCorrenteCAB { get; set; } = string.Empty;
        public string ContoCorrenteConto { get; set; } = string.Empty;

        public ClienteFattSchemaPag() { }
    }
}
