/*
 * Supplier-depot record linked to its supplier by IDFornitore; unlike its sibling records, it does
 * not derive from BaseObject.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class FornDeposito
    {
        /// <summary>
        /// Id deposito fornitore
        /// </summary>
        public int IDDepositoForn { get; set; } = -1;
        public int IDFornitore { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;

        public string IDReparti { get; set; } = string.Empty;
        /// <summary>
        /// Starts as an empty array; nothing in this class fills it from IDReparti, so the two can
        /// disagree unless the caller sets both.
        /// </summary>
        public string[] IDRepartiResolved { get; set; } = new string[] { };

        public string Nota { get; set; } = string.Empty;

        public object TimeStampCol { get; set; }
    }
}
