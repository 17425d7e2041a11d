/*
 * Holds one customer payment as plain settable properties: keys, payment type, dates, bank
 * references, amount and display descriptions. It has no logic beyond default values.
 */
using System;
using System.Collections.ObjectModel;

namespace Sydadex.Base.Objects.Contabilita
{
    public class ClienteFattPagamento
    {
        public long IDPagamentoClienteFatt { get; set; } = -1;
        public int IDClienteFatt { get; set; } = -1;
        public Enumerati.PagamentiBase_Tipo CodTipo { get; set; } = Enumerati.PagamentiBase_Tipo.SconosciutoAltro;
        /// <summary>
        /// Data and DataValuta take the local date, without time, when the object is built. An
        /// object kept across midnight keeps the earlier day.
        /// </summary>
        public DateTime Data { get; set; } = DateTime.Now.Date;
        public int IDContoCorrente { get; set; } = -1;
        public string NumeroAssegno { get; set; } = string.Empty;
        public string CROBonifico { get; set; } = string.Empty;
        public DateTime DataValuta { get; set; } = DateTime.Now.Date;
        public string InfoAggiuntive { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
        public string DescrTipo { get; set; } = string.Empty;
        public string DescrContoCorrente { get; set; } = string.Empty;
        public string CodClienteFatt { get; set; } = string.Empty;
        public string NominativoClienteFatt { get; set; } = string.Empty;
        public decimal Importo { get; set; }
        public string IDsScadenzePagamento { get; set; } = string.Empty;
        /// <summary>
        /// Nothing here derives this collection from IDsScadenzePagamento. The two are assigned
        /// separately, and the collection is null until set.
        /// </summary>
        public Collection<long> IDsScadenzePagamentoResolved { get; set; }

        public ClienteFattPagamento() { }

    }
}
