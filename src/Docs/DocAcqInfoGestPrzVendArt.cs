/*
 * Holds one row of a sales-price review for an item on a purchase document. It sets the current
 * purchase and sales prices beside the document price and the proposed new prices. Only
 * ValDeltaPrezzoVend is computed, and rows of this type are collected in
 * DocAcqInfoGestPrzVendArts.Main.
 */
using System;

namespace Sydadex.Base.Objects.Docs
{
    public class DocAcqInfoGestPrzVendArt : BaseObject
    {
        public int CodTipo { get; set; }
        public int IDClusterPrezzi { get; set; } = -1;
        public string DescrTipo { get; set; } = string.Empty;
        public int NumRiga { get; set; }
        public int IDArt { get; set; } = -1;
        public int IDArtCodCassa { get; set; } = -1;
        public string CodArt { get; set; } = string.Empty;
        public string CodArtCassa { get; set; } = string.Empty;
        /// <summary>
        /// NumPezzi starts at 1 rather than 0.
        /// </summary>
        public int NumPezzi { get; set; } = 1;
        public string DescrClusterPrezzi { get; set; } = string.Empty;
        public string CodArtForn { get; set; } = string.Empty;
        public string DescrArtDoc { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public decimal PrezzoAcq { get; set; }
        public decimal PrezzoAcqDoc { get; set; }
        public decimal PercDeltaPrezzoAcq { get; set; }
        public decimal AliquotaIVA { get; set; }
        public decimal PercRicarico { get; set; }
        public decimal PercMargine { get; set; }
        public decimal PrezzoVend { get; set; }
        public decimal PrezzoVendIvato { get; set; }
        public decimal PrezzoVendNew { get; set; }
        public decimal PrezzoVendIvatoNew { get; set; }
        public decimal PrezzoVendConsigliato { get; set; }
        /// <summary>
        /// Unset dates read 1 January 1900, since DateTime cannot be null.
        /// </summary>
        public DateTime DataUltimoAcqAssoluta { get; set; } = new DateTime(1900, 01, 01);
        public bool PrezzoAcqObsoleto { get; set; }
        public string OfferteAttive { get; set; } = string.Empty;
        public DateTime PrezzoVendConsigliatoData { get; set; } = new DateTime(1900, 01, 01);
        /// <summary>
        /// Recomputed on each read from the VAT-inclusive prices. A current 2.50 and a new 2.80
        /// give 0.30, and a price cut gives a negative value.
        /// </summary>
        public decimal ValDeltaPrezzoVend => PrezzoVendIvatoNew - PrezzoVendIvato;



        public DocAcqInfoGestPrzVendArt() { }
    }
}
