using System;

namespace Sydadex.Base.Objects.Contabilita
{
    /// <summary>
    /// One due date of a customer invoice, produced from a scheme instalment; most fields below are
    /// display copies of the document, store and customer.
    /// </summary>
    public class ClienteFattScadenzaPag : BaseObject
    {
        /// <summary>
        /// 1 January 1900 stands for a due date not yet set.
        /// </summary>
        public DateTime Data { get; set; } = new DateTime(1900, 01, 01);
        public string Nota { get; set; } = string.Empty;
        public bool FLDocRifat { get; set; }
        public decimal Importo { get; set; }
        public object TimeStampCol { get; set; }

        public long IDScadenzaPagClienteFatt { get; set; } = -1;
        public long IDDoc { get; set; } = -1;
        public int IDSchemaPagClienteFattRata { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public string CodPV { get; set; } = string.Empty;
        public string DescrPV { get; set; } = string.Empty;
        public int IDClienteFatt { get; set; } = -1;
        public string CodClienteFatt { get; set; } = string.Empty;
        public string NominativoClienteFatt { get; set; } = string.Empty;
        public Enumerati.DocVendTestata_Tipo CodTipoDoc { get; set; }
        public long NumDoc { get; set; } = -1;
        public DateTime DataDoc { get; set; } = new DateTime(1900, 01, 01);
        public string DescrTipoDoc { get; set; } = string.Empty;
        public int IDSchemaPagClienteFatt { get; set; } = -1;
        public decimal TotaleDoc { get; set; }
        /// <summary>
        /// sommatoria di tutti importi di pagamento relativi alla scadenza
        /// </summary>
        public decimal ImportoPagato { get; set; }
        /// <summary>
        /// indica se la scadenza è stata completamento pagata
        /// </summary>
        public bool FLPagata { get; set; }
        /// <summary>
        /// Amount still to pay on this due date, kept next to ImportoPagato; for example Importo
        /// 100 with 40 paid leaves 60.
        /// </summary>
        public decimal ImportoPagare { get; set; }
        // se è -1, allora la scadenza NON è stata pagata (lo stato può essere Parzialmente Pagata, ma anche NON Pagata)
        // in caso di ricalcolo, questo codice non va a zero se non c'e più
        public short CodStatoPagamentoDoc { get; set; } = -1;
        public string DescrSchemaPag { get; set; } = string.Empty;
        public Enumerati.PagamentiBase_Tipo CodTipoPagamento { get; set; } = Enumerati.PagamentiBase_Tipo.SconosciutoAltro;
        public string DescrTipoPagamento { get; set; } = string.Empty;
        /// <summary>
        /// Groups due dates under one header; -1 means the due date belongs to no header.
        /// </summary>
        public long IDClienteFattScadenzaPagTestata { get; set; } = -1;
        /// <summary>
        /// Text list of the payments made against this due date, for display only.
        /// </summary>
        public string ElencoPagamenti { get; set; } = string.Empty;

        public ClienteFattScadenzaPag() { }

    }
}
