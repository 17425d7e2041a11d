/*
 * Carries the balance of one accumulator on one card, flattened together with details of the card,
 * the accumulator and its collection. The balance is held as five integer counters in three
 * groups: plain, suffixed Figlie and suffixed Totale. Four summary totals follow. No member
 * derives one group from another or computes a total, so the values are only as consistent as the
 * code that fills them.
 */
using System;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class AccumulatoreFidSaldo : BaseObject
    {

        #region ------------ PROPERTIES ------------

        /// <summary>
        /// Long identifier, unlike the int IDs of the card and the accumulator.
        /// </summary>
        public long IDSaldoAccumulatoreTessFid { get; set; } = -1;

        public int IDTessFid { get; set; } = -1;

        public string CodTessFid { get; set; } = string.Empty;

        public int IDAccumulatoreFid { get; set; } = -1;

        public DateTime DataPrimaSpesa { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataUltimaSpesa { get; set; } = DateTime.Parse("1900-01-01");

        public int IDClienteFidEncoded { get; set; } = -1;

        /// <summary>
        /// Whole-number counters, although AccumulatoreFid holds ValorePuntiRifat as a decimal and
        /// TessFidMov holds Valore as a decimal.
        /// </summary>
        public int SaldoInterno { get; set; }
        public int SaldoCircolarita { get; set; }
        public int SaldoManuale { get; set; }
        public int SaldoUtilizzati { get; set; }
        public int SaldoPrenotati { get; set; }

        public int SaldoInternoFiglie { get; set; }
        public int SaldoCircolaritaFiglie { get; set; }
        public int SaldoManualeFiglie { get; set; }
        public int SaldoUtilizzatiFiglie { get; set; }
        public int SaldoPrenotatiFiglie { get; set; }

        /// <summary>
        /// Stored summary totals. No getter here adds the counters, so setting a counter does not
        /// change these.
        /// </summary>
        public int SaldoTotaleTessera { get; set; }
        public int SaldoTotaleFiglie { get; set; }
        public int SaldoTotale { get; set; }
        public int SaldoTotaleVerRitiroPren { get; set; }

        /// <summary>
        /// Starts as Potenziale, the same default as TesseraFid.CodStato.
        /// </summary>
        public Enumerati.TesseraFid_Stato CodStato { get; set; } = Enumerati.TesseraFid_Stato.Potenziale;

        public int IDPVTessFid { get; set; } = -1;

        public string CodPVTessFid { get; set; } = string.Empty;

        public string CodAccumulatoreFid { get; set; } = string.Empty;

        public string DescrAccumulatoreFid { get; set; } = string.Empty;

        public int IDRaccoltaFid { get; set; } = -1;

        public string CodRaccoltaFid { get; set; } = string.Empty;

        public string DescrRaccoltaFid { get; set; } = string.Empty;

        public DateTime DataInizioRaccoltaFid { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataFineRaccoltaFid { get; set; } = DateTime.Parse("1900-01-01");
        public DateTime DataFineRitiroPremiRaccoltaFid { get; set; } = DateTime.Parse("1900-01-01");

        public bool FLSaldoCasse { get; set; }
        /// <summary>
        /// Defaults to true. It is the only flag in the class that starts set, since FLSaldoCasse
        /// starts false.
        /// </summary>
        public bool FLAttendibile { get; set; } = true;

        /// <summary>
        /// Starts at 0, although RaccoltaFid.PrioritaCasse defaults to 1.
        /// </summary>
        public byte PrioritaCasseRaccoltaFid { get; set; }

        public int IDTessFidMadre { get; set; } = -1;

        public int SaldoInternoTotale { get; set; }
        public int SaldoCircolaritaTotale { get; set; }
        public int SaldoManualeTotale { get; set; }
        public int SaldoUtilizzatiTotale { get; set; }
        public int SaldoPrenotatiTotale { get; set; }

        #endregion

    }
}
