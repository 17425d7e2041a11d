/*
 * Defines one points accumulator that belongs to a collection through IDRaccoltaFid, with a code,
 * a description, a decimal points value and the FLSaldoCasse flag.
 */
using System;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class AccumulatoreFid : BaseObject
    {
        #region ------------ PROPERTIES ------------
        public int IDAccumulatoreFid { get; set; } = -1;
        public int IDRaccoltaFid { get; set; } = -1;
        public string Codice { get; set; } = String.Empty;
        public string Descrizione { get; set; } = String.Empty;
        public decimal ValorePuntiRifat { get; set; }
        public bool FLSaldoCasse { get; set; }

        /// <summary>
        /// Row version typed as object, unlike the byte[] used by CategoriaTessFid and similar
        /// classes.
        /// </summary>
        public object TimeStampCol { get; set; }

        #endregion
    }
}
