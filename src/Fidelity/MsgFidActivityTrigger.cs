/*
 * Describes one trigger of a messaging activity, placed by Ordine under IDMsgFidActivity, with a
 * trigger type and the date, time, weekday, month-day, month, interval and duration fields it may
 * use.
 */
using System;
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class MsgFidActivityTrigger : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public int IDMsgFidActivity { get; set; } = -1;

        public short Ordine { get; set; } = -1;

        public bool FLAttivo { get; set; }

        public Enumerati.TriggerTipo CodTipo { get; set; }

        public DateTime Data { get; set; } = DateTime.Parse("1900-01-01");
        /// <summary>
        /// TimeSpan.Parse of "0:00:00" gives TimeSpan.Zero, which is midnight.
        /// </summary>
        public TimeSpan Ora { get; set; } = TimeSpan.Parse("0:00:00");


        public Enumerati.GiorniSettimana GGSettimana { get; set; }

        public Enumerati.GiorniMese GGMese { get; set; }

        public Enumerati.MesiAnno MMAnno { get; set; }

        public short TimeInterval { get; set; }

        public byte Durata { get; set; }

        public object TimeStampCol { get; set; }

        #endregion
    }
}
