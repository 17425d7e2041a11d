/*
 * Describes one promotion under an offer header (IDOffertaTestata), optionally tied to a coupon
 * template. It holds benefit type, MaxScatti, a MinVal to MaxVal range, a contingent quantity and
 * calculation flags. Thresholds and benefit values live in OffertaPromoSogliaSpesa and
 * OffertaPromoBeneficioVal rows keyed by IDOffertaPromo. The Descr fields here are display texts
 * set from outside.
 */
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Offerte
{
    public class OffertaPromo : BaseObject
    {
        #region ------------ PROPERTIES ------------
        public long IDOffertaPromo { get; set; } = -1;
        public long IDOffertaTestata { get; set; } = -1;
        public long IDCouponFidTemplate { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        public int Ordine { get; set; }
        /// <summary>
        /// Starts at NonDefinito, and CodOffertaCassa starts at -1.
        /// </summary>
        public OffertaPromo_TipoBeneficio CodTipoBeneficio { get; set; } = OffertaPromo_TipoBeneficio.NonDefinito;
        public short MaxScatti { get; set; }
        public int CodOffertaCassa { get; set; } = -1;        
        public short MinVal { get; set; }
        public short MaxVal { get; set; }
        public string Nota { get; set; } = string.Empty;
        public bool FLSoloPLUScontabili { get; set; }
        public bool FLEscludiArtConSconto { get; set; }
        public bool FLEscludiRepCassaConSconto { get; set; }
        public bool FLContingentata { get; set; }
        /// <summary>
        /// Kept apart from FLContingentata; nothing here ties the quantity to the flag.
        /// </summary>
        public short QtaContingentata { get; set; }
        public bool FLUsaSubTotaleNetto { get; set; }
        public bool FLCalcoloPuntiFineScontrino { get; set; }

        public object TimeStampCol { get; set; }
        public string DescrTipoBeneficio { get; set; } = string.Empty;
        public string DescrSogliaSpesa { get; set; } = string.Empty;
        public string DescrBeneficioVal { get; set; } = string.Empty;
        #endregion
    }
}
