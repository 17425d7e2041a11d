/*
 * Records one closure (NumChiusura) of a register, identified by IDRegCassa. It holds the date,
 * the Corrispettivo and Progressivo amounts, the voided, returned, discounted and aborted values,
 * and the transmission link and status. The Int64 key starts at -1, and RegCassaRiepilogoIVA rows
 * refer to it through IDRegCassaEOD.
 */
using System;

namespace Sydadex.Base.Objects.Anags
{
    public class RegCassaEOD : BaseObject
    {
        public Int64 IDRegCassaEOD { get; set; } = -1;
        public int IDRegCassa { get; set; } = -1;
        public int NumChiusura { get; set; } = -1;
        public DateTime Data { get; set; } = new DateTime(1900, 1, 1);
        public decimal Corrispettivo { get; set; }
        public decimal Progressivo { get; set; }
        public decimal ValAnnulli { get; set; }
        public decimal ValResi { get; set; }
        public decimal ValSconti { get; set; }
        public Int64 IDTrasm { get; set; } = -1;
        public short NumTransAbortite { get; set; }
        public decimal ValTransAbortite { get; set; }
        public Enumerati.RegCassaEOD_StatoTrasm CodStatoTrasm { get; set; }
        public object TimeStampCol { get; set; }
    }
}
