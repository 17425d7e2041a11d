/*
 * Holds one alternative sales price for an item on a purchase-document row, identified by NumRiga,
 * IDArt and CodPrezzo, with its current and new prices. These are collected in
 * DocAcqInfoGestPrzVendArts.AlternativePrices.
 */
namespace Sydadex.Base.Objects.Docs
{
    public class DocAcqInfoGestPrzVendArtAlternativo : BaseObject
    {
        /// <summary>
        /// CodTipo starts at 1 here, while DocAcqInfoGestPrzVendArt starts at 0.
        /// </summary>
        public int CodTipo { get; set; } = 1;
        public int NumRiga { get; set; }
        public int IDArt { get; set; } = -1;
        public int CodPrezzo { get; set; }    
        public string DescrCodPrezzo { get; set; } = string.Empty;
        public decimal PrezzoAcqDoc { get; set; }
        public decimal AliquotaIVA { get; set; }
        public decimal PercRicarico { get; set; }
        public decimal PercMargine { get; set; }
        public decimal PrezzoVend { get; set; }
        public decimal PrezzoVendIvato { get; set; }
        public decimal PrezzoVendNew { get; set; }
        public decimal PrezzoVendIvatoNew { get; set; }

        public DocAcqInfoGestPrzVendArtAlternativo() { }
    }
}
