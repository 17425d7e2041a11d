/*
 * Holds the header of a register transaction: type and state, point of sale, register and operator
 * keys, transaction and fiscal numbers, card and customer codes, start and end times, total,
 * change and piece count, plus looked-up codes.
 */
using System;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Docs
{
    public class Scontrino: BaseObject
    {
        public long IDScontrino { get; set; } = -1;
        public Enumerati.Scontrini_Tipo CodTipo { get; set; } = Enumerati.Scontrini_Tipo.Nothing;
        /// <summary>
        /// A new instance starts in the Aperto state, with CodTipo set to Nothing.
        /// </summary>
        public Enumerati.Scontrini_Stato CodStato { get; set; } = Enumerati.Scontrini_Stato.Aperto;
        public int IDPV { get; set; } = -1;
        public int IDRegCassa { get; set; } = -1;
        public int NumTransazione { get; set; }
        public int IDOperatoreRegCassa { get; set; } = -1;
        public int NumFiscale { get; set; }
        public string CodTessera { get; set; } = String.Empty;
        public string CodClienteFatt { get; set; } = String.Empty;
        /// <summary>
        /// Inizio and Fine both start at the same fixed early date rather than DateTime.MinValue.
        /// </summary>
        public DateTime Inizio { get; set; } = new DateTime(1900, 1,1);
        public DateTime Fine { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// Starts true, matching the same default on ScontrinoDettaglio.
        /// </summary>
        public bool FLContabilizzaRealTime { get; set; } = true;
        public decimal Totale { get; set; }
        public decimal Resto { get; set; }
        public int NumPezzi { get; set; }
        public string CodPV { get; set; } = String.Empty;
        public string CodRegCassa { get; set; } = String.Empty;
        public string CodOperatoreRegCassa { get; set; } = String.Empty;
        public bool Elaborato { get; set; }
        public object TimeStampCol { get; set; }

    }
}
