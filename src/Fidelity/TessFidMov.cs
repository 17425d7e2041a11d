/*
 * Records one movement on a card's accumulator. It holds type, state and the balance counter
 * affected, the IDPVExec and IDPVDest references, a date and a decimal value, and links to a
 * receipt line, a prize article and another movement.
 */
using System;
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class TessFidMov : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public long IDTessFidMov { get; set; } = -1;

        public int IDTessFid { get; set; } = -1;

        public int IDAccumulatoreFid { get; set; } = -1;

        /// <summary>
        /// The defaults pair up: type Generico_SaldoInterno with counter SaldoInterno.
        /// </summary>
        public TessFidMov_Tipo CodTipo { get; set; } = TessFidMov_Tipo.Generico_SaldoInterno;

        public TessFidMov_Stato CodStato { get; set; }

        public TessFidMov_ContatoreSaldo CodContatoreSaldo { get; set; } = TessFidMov_ContatoreSaldo.SaldoInterno;

        public int IDPVExec { get; set; } = -1;

        public int IDPVDest { get; set; } = -1;

        public DateTime Data { get; set; } = DateTime.Parse("1900-01-01");

        /// <summary>
        /// Decimal, while the balance counters in AccumulatoreFidSaldo are int.
        /// </summary>
        public decimal Valore { get; set; } = 0;

        public long IDScontrino { get; set; } = -1;

        public int NumRigaScontrino { get; set; } = -1;

        public int IDArtPremio { get; set; } = -1;

        /// <summary>
        /// Long reference to another movement, starting at -1 like IDScontrino.
        /// </summary>
        public long IDTessFidMovRitiro { get; set; } = -1;

        public string Nota { get; set; } = string.Empty;

        public byte[] TimeStampCol { get; set; }

        #endregion
    }
}
