/*
 * Configures one messaging activity: channel, type, target customer list, message and coupon
 * templates, message count and validity limits, an active flag and a repeat interval. The block
 * below the separator holds display descriptions of the linked records, and nothing here keeps
 * them in step with the IDs.
 */
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class MsgFidActivity : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public int IDMsgFidActivity { get; set; } = -1;

        /// <summary>
        /// Defaults to the Ovunque channel, while CodTipo starts at its enum's zero value.
        /// </summary>
        public Enumerati.MsgFidelityActivity_Canale CodCanale { get; set; } = Enumerati.MsgFidelityActivity_Canale.Ovunque;

        public Enumerati.MsgFidelityActivity_Tipo CodTipo { get; set; }

        public int Codice { get; set; } = -1;

        public string Descrizione { get; set; } = string.Empty;

        public int IDListaClientiFid { get; set; } = -1;

        public int IDMsgFidTemplate { get; set; } = -1;

        public int IDCouponFidTemplate { get; set; } = -1;

        /// <summary>
        /// NumMaxMsg and GGValidita both start at 1, not 0.
        /// </summary>
        public short NumMaxMsg { get; set; } = 1;

        public short GGValidita { get; set; } = 1;

        /// <summary>
        /// Starts false, and IntervalloRipetizioneMsg starts at 0.
        /// </summary>
        public bool FLAttiva { get; set; }

        public short IntervalloRipetizioneMsg { get; set; }

        public string Nota { get; set; } = string.Empty;
        
        // -----------------------------------------

        public string DescrTipo { get; set; } = string.Empty;

        public string DescrTrigger { get; set; } = string.Empty;

        public string DescrListaClientiFid { get; set; } = string.Empty;

        public string DescrMsgFidTemplate { get; set; } = string.Empty;

        public string DescrCouponFidTemplate { get; set; } = string.Empty;

        public object TimeStampCol { get; set; }

        #endregion
    }
}
