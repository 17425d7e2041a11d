/*
 * Holds one fidelity coupon as data: value, state, code, card, template, activity link, validity
 * and issue dates, and where and when it was redeemed.
 */
using System;

namespace Sydadex.Base.Objects.Offerte
{
    // Classe vera e propria... n'obj per i coupon fidelty.
    public class CouponFid : BaseObject
    {
        public decimal ValoreBeneficio { get; set; }
        public object TimeStampCol { get; set; }

        public long IDCouponFid { get; set; } = -1;
        /// <summary>
        /// A new coupon starts in the Inattivo state.
        /// </summary>
        public Enumerati.CouponFid_Stato CodStato { get; set; } = Enumerati.CouponFid_Stato.Inattivo;
        public string Codice { get; set; } = string.Empty;
        public int IDTessFid { get; set; } = -1;
        public int IDCouponFidTemplate { get; set; } = -1;
        public int IDMsgFidActivity { get; set; } = -1;
        /// <summary>
        /// Unset dates read 1 January 1900 rather than null, while IDs start at -1 and the code
        /// starts empty.
        /// </summary>
        public DateTime DataValiditaInizio { get; set; } = new DateTime(1900, 01, 01);
        public DateTime DataValiditaFine { get; set; } = new DateTime(1900, 01, 01);
        public DateTime DataEmissione { get; set; } = new DateTime(1900, 01, 01);
        public int IDPVRedenzione { get; set; } = -1;
        public DateTime DataRedenzione { get; set; } = new DateTime(1900, 01, 01);

        public CouponFid() { }
    }
}
