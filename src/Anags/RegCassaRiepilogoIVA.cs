/*
 * Per-rate VAT row for one RegCassaEOD closure, linked by IDRegCassaEOD. Totale is stored rather
 * than computed from Imponibile plus Imposta, and the class does not derive from BaseObject.
 */
using System;

namespace Sydadex.Base.Objects.Anags
{
    public class RegCassaRiepilogoIVA
    {
        public Int64 IDRegCassaRiepilogoIVA { get; set; } = -1;
        public Int64 IDRegCassaEOD { get; set; } = -1;
        public decimal Aliquota { get; set; }
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public decimal Totale { get; set; }
        public object TimeStampCol { get; set; }
    }
}
