/*
 * Models the header of a purchase document: type, sales point, supplier and central-warehouse
 * supplier, state, number, dates, rounding digits, subtotal adjustments, taxable amount and tax,
 * plus display descriptions. Totale is derived, and IDsDocRif keeps a '|'-separated string in step
 * with the IDsDocRifResolved list.
 */
using Sydadex.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sydadex.Base.Objects.Docs
{
    public class DocAcqTestata : BaseObject
    {
        public Enumerati.DocAcqTestata_Tipo CodTipo { get; set; }
        public int IDPV { get; set; } = -1;
        public int IDFornitore { get; set; } = -1;
        public int IDFornitoreCeDi { get; set; } = -1;
        public Enumerati.DocAcqTestata_Stato CodStato { get; set; } = Enumerati.DocAcqTestata_Stato.Inserito;
        /// <summary>
        /// Numero is text and starts as "-1", matching the -1 defaults of the ID properties.
        /// </summary>
        public string Numero { get; set; } = "-1";
        public DateTime Data { get; set; } = DateTime.Now.Date;
        public DateTime DataMov { get; set; } = DateTime.Now.Date;
        public DateTime DataTrasmissione { get; set; } = new DateTime(1900, 01, 01);
        /// <summary>
        /// Defaults to 3 decimal places, and the byte type limits it to 0 through 255.
        /// </summary>
        public byte DecArrotondamento { get; set; } = 3;
        public decimal SubTotCostoAggPerc { get; set; }
        public decimal SubTotCostoAggVal { get; set; }
        public decimal SubTotScontoPerc { get; set; }
        public decimal SubTotScontoVal { get; set; }
        public decimal SpeseTrasportoVal { get; set; }
        public decimal SpeseTrasportoPerc { get; set; }
        public decimal SpeseTrasportoIVA { get; set; }
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        /// <summary>
        /// Computed on each read and never stored. For example, Imponibile 100 and Imposta 22 give
        /// 122.
        /// </summary>
        public decimal Totale => Imponibile + Imposta;

        public bool FLMultiForn { get; set; }
        public string Nota { get; set; } = string.Empty;
        public string CodPV { get; set; } = string.Empty;
        public string DescrPV { get; set; } = string.Empty;
        public string CodForn { get; set; } = string.Empty;
        public string DescrForn { get; set; } = string.Empty;
        public string CodFornCeDi { get; set; } = string.Empty;
        public string DescrFornCeDi { get; set; } = string.Empty;
        public string CodNegozio { get; set; } = string.Empty;
        public string DescrTipo { get; set; } = string.Empty;
        public string DescrStato { get; set; } = string.Empty;
        public bool FLEmessaFattVend { get; set; }
        public List<long> IDsDocRifResolved { get; set; } = new List<long>();
        private string _strIDsDocRif = string.Empty;
        public string IDsDocRif
        {
            get
            {
                // The getter rebuilds the string from the list on every read. For example, [12,
                // 34] reads as "12|34", and an empty list reads as "".
                _strIDsDocRif = (IDsDocRifResolved.Count == 0 ? string.Empty : string.Join("|", IDsDocRifResolved));
                return _strIDsDocRif;
            }

            set
            {
                _strIDsDocRif = value;
                // Each piece goes through long.Parse, so "12|34" gives [12, 34]. A non-numeric or
                // empty piece, as in "12||34", throws FormatException. The list object is
                // replaced, not edited.
                IDsDocRifResolved = string.IsNullOrEmpty(_strIDsDocRif) ?  new List<long>() : _strIDsDocRif.Split(new[] { '|' }).Select(x => long.Parse(x)).ToList();
            }
        }

        public bool FLIsDocRif { get; set; } = false;

        public byte[] TimeStampCol { get; set; }



        public long IDDocAcqTestata { get; set; } = -1;
        public long IDDocAcqTestataImport { get; set; } = -1;
        public long IDDocRifatTestataImport { get; set; } = -1;

        public DocAcqTestata() { }
    }
}
