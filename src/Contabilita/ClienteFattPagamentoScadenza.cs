/*
 * Links one payment to one due installment as data only. It combines the link's keys and amounts
 * with descriptions copied from the document, the sales point and the payment.
 */
using System;

namespace Sydadex.Base.Objects.Contabilita
{
    public class ClienteFattPagamentoScadenza
    {
        /// <summary>
        /// Every ID starts at -1, so a new link points to no payment, installment or header until
        /// its keys are assigned.
        /// </summary>
        public long IDPagamentoScadenzaClienteFatt { get; set; } = -1;
        public long IDPagamentoClienteFatt { get; set; } = -1;
        public long IDScadenzaPagClienteFatt { get; set; } = -1;
        public long IDClienteFattScadenzaPagTestata { get; set; } = -1;
        /// <summary>
        /// Dates default to 1 January 1900 instead of null, because DateTime is a value type. Code
        /// that tests for an unset date must compare with that value.
        /// </summary>
        public DateTime DataScadenza { get; set; } = new DateTime(1900, 01, 01);
        public int IDPV { get; set; } = -1;
        public int IDClienteFatt { get; set; } = -1;
        public decimal Importo { get; set; }
        public string DescrPV { get; set; } = string.Empty;
        public DateTime DataDoc { get; set; } = new DateTime(1900, 01, 01);
        public long NumDoc { get; set; } = -1;
        public string DescrTipoDoc { get; set; } = string.Empty;
        public DateTime DataPagamento { get; set; } = new DateTime(1900, 01, 01);
        public string DescrTipoPagamento { get; set; } = string.Empty;
        public string DesctContoCorrentePagamento { get; set; } = string.Empty;
        public string NumeroAssegnoPagamento { get; set; } = string.Empty;
        public string CROBonificoPagamento { get; set; } = string.Empty;
        public DateTime DataValutaPagamento { get; set; } = new DateTime(1900, 01, 01);
        public string InfoAggiuntivePagamento { get; set; } = string.Empty;
        public string NotaPagamento { get; set; } = string.Empty;
        /// <summary>
        /// With no initializer, this enum starts at its zero value.
        /// </summary>
        public Enumerati.ClienteFattScadenzaPag_StatoPagamento CodStatoPagamentoScadenza { get; set; }
        public decimal TotaleDoc { get; set; }
        public decimal ImportoScadenza { get; set; }
        public decimal ImportoPgamento { get; set; }
        public object TimeStampCol { get; set; }

        public ClienteFattPagamentoScadenza() { }

    }
}
