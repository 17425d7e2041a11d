/*
 * Holds an EDrawer record as a plain property bag with no logic: identifiers, a type, a
 * description and two cashbox flags, each with a starting value.
 */
using Sydadex.Base.Interfaces;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.EDrawers
{
    public class EDrawer : BaseObject
    {

        /// <summary>
        /// ID, IDPV and Codice start at -1, not 0, until a caller assigns them.
        /// </summary>
        public int ID { get; set; } = -1;

        public int IDPV { get; set; } = -1;

        public EDrawer_Tipo Tipo { get; set; }

        public int Codice { get; set; } = -1;

        public string Descrizione { get; set; } = string.Empty;

        public bool HasCashboxMonete { get; set; }

        public bool HasCashboxBanconote { get; set; }

        /// <summary>
        /// Placeholder per la timestamp sulla tabella.
        /// </summary>
        public object Timestamp { get; set; }

    }

}
