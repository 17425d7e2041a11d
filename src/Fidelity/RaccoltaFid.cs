/*
 * Defines a points collection with code, description, note, extended description, a till priority
 * and three dates: DataInizio, DataFine and DataFineRitiroPremi.
 */
using System;
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.Fidelity
{
    public class RaccoltaFid : BaseObject
    {

        #region ------------ PROPERTIES ------------

        
        public int IDRaccoltaFid { get; set; } = -1;

        public string Codice { get; set; } = string.Empty;

        public string Descrizione { get; set; } = string.Empty;

        public DateTime DataInizio { get; set; } = DateTime.Parse("1900-01-01");

        public DateTime DataFine { get; set; } = DateTime.Parse("1900-01-01");

        public DateTime DataFineRitiroPremi { get; set; } = DateTime.Parse("1900-01-01");

        public string Nota { get; set; } = string.Empty;

        /// <summary>
        /// Starts at 1, while the matching byte AccumulatoreFidSaldo.PrioritaCasseRaccoltaFid
        /// starts at 0.
        /// </summary>
        public byte PrioritaCasse { get; set; } = 1;

        public string DescrEstesa { get; set; } = string.Empty;

        public byte[] TimeStampCol { get; set; }

        #endregion

    }
}
