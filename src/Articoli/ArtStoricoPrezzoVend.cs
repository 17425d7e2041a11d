/*
 * Holds one dated set of the five PrezzoVendIvato tiers for an IDArt in an IDClusterPrezzi. The
 * tiers run in the same order as the fields and ArrayPrezziVendIvati of ArtPrezzoVendCluster.
 * CodCausale starts at Manuale.
 */
using Sydadex.Base.Objects.Enumerati;
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtStoricoPrezzoVend : BaseObject
    {
        public int IDClusterPrezzi { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public DateTime Data { get; set; } = new DateTime(1900, 1, 1);
        public ArtStoricoPrezzoVend_Causale CodCausale { get; set; } = ArtStoricoPrezzoVend_Causale.Manuale;
        public decimal PrezzoVendIvato { get; set; }
        public decimal PrezzoVendIvato2 { get; set; }
        public decimal PrezzoVendIvato3 { get; set; }
        public decimal PrezzoVendIvato4 { get; set; }
        public decimal PrezzoVendIvato5 { get; set; }
        public object TimeStampCol { get; set; }
    }
}
