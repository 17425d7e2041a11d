/*
 * Extends RegCassaRiepilogoIVA with NumChiusura, CodRegCassa, Matricola and a date that defaults
 * to 1 January 1900 instead of null.
 */
using System;

namespace Sydadex.Base.Objects.Imports
{
    public class RiepilogoIVANorm : Sydadex.Base.Objects.Anags.RegCassaRiepilogoIVA
    {
        public int NumChiusura { get; set; }
        public string CodRegCassa { get; set; } = string.Empty;
        public string Matricola { get; set; } = string.Empty;
        public DateTime Data { get; set; } = new DateTime(1900, 01, 01);

        public RiepilogoIVANorm() : base() { }

    }
}
