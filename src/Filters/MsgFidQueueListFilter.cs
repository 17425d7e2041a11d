/*
 * Builds a condition string for queue items from NotSent and CodCanale, joining the parts with
 * AND.
 */
using Sydadex.Base.Interfaces;
using System.Text;

namespace Sydadex.Base.Objects.Filters
{
    public class MsgFidQueueListFilter : IListFilter
    {
        public bool NotSent { get; set; }
        public Enumerati.MsgFidelityActivity_Canale CodCanale { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (this.NotSent)
            {
                // {2:D} writes the enum's numeric value rather than its name, and DataOraInvio is
                // compared with the literal '19000101'.
                sb.Append(string.Format("{0}{1} <> {2:D} AND {3} = '19000101'", sb.Length == 0 ? string.Empty : " AND ", "CodStato", Enumerati.MsgFidelityQueueItem_Stato.ConFallimenti, "DataOraInvio"));
            }

            // None leaves the channel unfiltered, and any other value is written as its short
            // number.
            if (this.CodCanale != Enumerati.MsgFidelityActivity_Canale.None)
            {
                sb.Append(string.Format("{0}{1} = {2}", sb.Length == 0 ? string.Empty : " AND ", "CodCanale", (short)this.CodCanale));

            }

            return sb.ToString();
        }
    }
}
