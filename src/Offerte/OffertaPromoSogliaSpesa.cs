/*
 * Holds one spending threshold of a promotion, placed by Ordine under IDOffertaPromo, with an
 * amount, a piece count and the FLObbligatorio flag, which starts false.
 */
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Offerte
{
    public class OffertaPromoSogliaSpesa : BaseObject
    {
        #region ------------ PROPERTIES ------------
        public long IDOffertaPromo { get; set; } = -1;        
        public int Ordine { get; set; }        
        public bool FLObbligatorio { get; set; }        
        public decimal Valore { get; set; }
        public int NumPezzi { get; set; }
        #endregion

    }
}
