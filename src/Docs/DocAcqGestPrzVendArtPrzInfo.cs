/*
 * Carries, with no logic, the VAT rate, document purchase price, new sales prices with and without
 * VAT, and markup and margin percentages for one item.
 */
namespace Sydadex.Base.Objects.Docs
{
    public class DocAcqGestPrzVendArtPrzInfo : BaseObject
    {
        public decimal AliquotaIVA { get; set; }
        public decimal PrezzoAcqDoc { get; set; }
        public decimal PrezzoVendNew { get; set; }
        public decimal PrezzoVendIvatoNew { get; set; }
        public decimal PercRicarico { get; set; }
        public decimal PercMargine { get; set; }
    }
}
