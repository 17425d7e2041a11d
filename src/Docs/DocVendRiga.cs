/*
 * Holds one row of a sales document with article, lot, VAT, pricing, quantity and fulfilment data,
 * plus joined display values such as article code and unit symbol. Amounts are plain stored
 * values: no member computes PrezzoNetto, Imponibile, Imposta or Totale from the others.
 */
using System;

namespace Sydadex.Base.Objects.Docs
{
    public class DocVendRiga : BaseObject
    {
        public long IDDocVendTestata { get; set; } = -1;
        public int NumRiga { get; set; } = -1;
        public Enumerati.DocVendRiga_Tipo CodTipo { get; set; } = Enumerati.DocVendRiga_Tipo.Articolo;
        public int IDArt { get; set; } = -1;
        public long IDLotto { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        public string CodAliquotaIVA { get; set; } = string.Empty;
        public decimal AliquotaIVA { get; set; }
        public decimal Prezzo { get; set; }
        /// <summary>
        /// ScontoPerc is kept as a string next to the decimal ScontoVal, and this class does no
        /// parsing of it.
        /// </summary>
        public string ScontoPerc { get; set; } = string.Empty;
        public decimal ScontoVal { get; set; }
        public decimal CostoAggVal { get; set; }
        public decimal CostoAggPerc { get; set; }
        public decimal PrezzoNetto { get; set; }
        /// <summary>
        /// Quantita and QtaMisura mirror the pair that ClienteFattStoricoPrezzo.Qta formats, where
        /// CodTipoVendArt picks whole pieces or the decimal measure.
        /// </summary>
        public int Quantita { get; set; }
        public decimal QtaMisura { get; set; }
        /// <summary>
        /// Defaults to 1 rather than 0, so a new row counts one piece per package.
        /// </summary>
        public int PezziImballo { get; set; } = 1;
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public decimal Totale { get; set; }
        public int IDUnitaMisura { get; set; } = -1;
        /// <summary>
        /// QuantitaEvasa, QtaMisuraEvasa and FLEvaso are independent fields; setting the amounts
        /// does not update the flag.
        /// </summary>
        public int QuantitaEvasa { get; set; }
        public decimal QtaMisuraEvasa { get; set; }
        public bool FLEvaso { get; set; }
        public Enumerati.DocVendRiga_TipoOmaggio CodOmaggio { get; set; }
        public decimal ValVentilazione { get; set; }
        public long IDScontrino { get; set; } = -1;
        public string Nota { get; set; } = string.Empty;
        public long IDDocVendTestataRif { get; set; } = -1;
        public int NumRigaRif { get; set; } = -1;
        public int NumColli { get; set; }
        public int ArtCompostoNumRigaRif { get; set; } = -1;
        public object TimeStampCol { get; set; }
        public string CodArt { get; set; } = string.Empty;
        public Enumerati.Articolo_TipoVend CodTipoVendArt { get; set; } = Enumerati.Articolo_TipoVend.Pezzo;
        public int CodRepCassa { get; set; } = -1;
        public string Lotto { get; set; } = string.Empty;
        public DateTime DataScadenzaLotto { get; set; } = new DateTime(1900, 1, 1);
        public string SiglaUnitaMisura { get; set; } = string.Empty;
        public bool FLArtMovMisuraCorpo { get; set; }
        /// <summary>
        /// Starts true, so a new row counts as valid until code clears the flag.
        /// </summary>
        public bool FLValida { get; set; } = true;
        public string FLBtnClienteFattSoricoPrezzi { get; set; } = string.Empty;
        public Enumerati.ArtStoricoLotti_Tipo CodTipoLotto { get; set; }
        public Enumerati.AliquoteIVA_FatturaPA_Natura FatturaPA_CodNatura { get; set; }
        public Enumerati.DocVendRiga_Tipo ArtCompostoRigaRifCodTipo { get; set; }
        public bool UnitaMisuraFLImballo { get; set; }

    }
}
