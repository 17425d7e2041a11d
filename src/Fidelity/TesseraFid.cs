/*
 * Holds a loyalty card: code, category, circuit, state, owning IDPV, a parent card through
 * IDTessFidMadre, five dates, a note and a modified flag. Later blocks add codes and descriptions
 * of the linked records and some fields of the card's customer. None of these are derived inside
 * the class, so they reflect only what the filling code set.
 */
using System;
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.Fidelity
{
    public class TesseraFid : BaseObject
    {

        #region ------------ PROPERTIES ------------

        
        public int IDTessFid { get; set; } = -1;

        public string Codice { get; set; } = string.Empty;

        public int IDCategoriaTessFid { get; set; } = -1;

        public int IDCircuitoTessFid { get; set; } = -1;

        /// <summary>
        /// Starts as Potenziale, the same default as AccumulatoreFidSaldo.CodStato.
        /// </summary>
        public Enumerati.TesseraFid_Stato CodStato { get; set; } = Enumerati.TesseraFid_Stato.Potenziale;

        public int IDPV { get; set; } = -1;

        /// <summary>
        /// Starts at -1, and AccumulatoreFidSaldo carries a field with the same name and default.
        /// </summary>
        public int IDTessFidMadre { get; set; } = -1;

        /// <summary>
        /// All five dates start at the same sentinel, so a default value cannot be told apart from
        /// a real date equal to it.
        /// </summary>
        public DateTime DataEmissione { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataPrimaSpesa { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataUltimaSpesa { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataCreazione { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataScadenza { get; set; } = DateTime.Parse("1900-01-01");

        public string Nota { get; set; } = string.Empty;

        /// <summary>
        /// Starts false. The properties are automatic, so changing another property does not set
        /// it.
        /// </summary>
        public bool FLModificato { get; set; }

        // -----------------------------------------

        public string CodCatTessFid { get; set; } = string.Empty;

        public string DescrCatTessFid { get; set; } = string.Empty;

        public string CodCircuitoTessFid { get; set; } = string.Empty;

        public string DescrCircuitoTessFid { get; set; } = string.Empty;

        public string CodPV { get; set; } = string.Empty;

        public string DescrPV { get; set; } = string.Empty;

        public string CodTessFidMadre { get; set; } = string.Empty;

        // -----------------------------------------
        // --- Possibili dati cliente della tessera
        public int IDClienteFidEncoded { get; set; } = -1;
        /// <summary>
        /// Number of the customer, the same type and default as ClienteFid.Codice, and separate
        /// from IDClienteFidEncoded.
        /// </summary>
        public int CodiceClienteFid { get; set; } = -1;

        public string Nome { get; set; } = string.Empty;

        public string Cognome { get; set; } = string.Empty;

        public DateTime DataNascita { get; set; } = DateTime.Parse("1900-01-01");

        // -----------------------------------------

        public string DescrStatoTessFid { get; set; } = string.Empty;

        /// <summary>
        /// Object-typed row version, unlike the byte[] in ClienteFid.
        /// </summary>
        public object TimeStampCol { get; set; }

        #endregion

    }
}
