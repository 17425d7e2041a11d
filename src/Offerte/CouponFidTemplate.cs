/*
 * Describes a fidelity coupon template as data: day offset, validity length, weekdays, time
 * window, collection link and a note.
 */
using System;

namespace Sydadex.Base.Objects.Offerte
{
    // Classe forma... n'obj per i coupon fidelty.
    public class CouponFidTemplate : BaseObject
    {
        public short GGOffset { get; set; }
        public short GGValidita { get; set; }
        public Enumerati.GiorniSettimana GGSettimana { get; set; }
        public object TimeStampCol { get; set; }

        public int IDCouponFidTemplate { get; set; } = -1;
        public int Codice { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        /// <summary>
        /// OraInizio and OraFine both start at 00:00.
        /// </summary>
        public TimeSpan OraInizio { get; set; } = new TimeSpan(0, 0, 0);
        public TimeSpan OraFine { get; set; } = new TimeSpan(0, 0, 0);
        public int IDRaccoltaFid { get; set; } = -1;
        public string Nota { get; set; } = string.Empty;

        public CouponFidTemplate() { }
    }
}
