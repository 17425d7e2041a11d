/*
 * Represents one queued message tied to an activity, a customer and a card. It holds a state,
 * subject and text, an optional coupon reference, three timing fields and a send log.
 */
using System;
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class MsgFidQueueItem : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public long IDMsgFidQueueItem { get; set; } = -1;

        public int IDMsgFidActivity { get; set; } = -1;

        public MsgFidelityQueueItem_Stato CodStato { get; set; }

        public int IDClienteFid { get; set; } = -1;

        public int IDTessFid { get; set; } = -1;

        public long IDCouponFid { get; set; } = -1;

        public string Oggetto { get; set; } = string.Empty;

        public string Testo { get; set; } = string.Empty;

        /// <summary>
        /// All three DateTime fields start at the fixed sentinel, not at DateTime.MinValue.
        /// </summary>
        public DateTime Data { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataOraScadenza { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataOraInvio { get; set; } = DateTime.Parse("1900-01-01");

        public string LogInvio { get; set; } = string.Empty;        

        /// <summary>
        /// Starts at the enum's zero value, unlike MsgFidActivity.CodCanale, which defaults to
        /// Ovunque.
        /// </summary>
        public Enumerati.MsgFidelityActivity_Canale CodCanale { get; set; }

        public object TimeStampCol { get; set; }

        #endregion
    }
}
