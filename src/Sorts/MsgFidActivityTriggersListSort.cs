/*
 * Renders the single Ordine direction as ordering text, with Ascending as ASC, any other
 * non-Default value as DESC, and Default as bare Ordine.
 */
using Sydadex.Base.Interfaces;
using System.Text;

namespace Sydadex.Base.Objects.Sorts
{

    public class MsgFidActivityTriggersListSort : IListSort
    {

        public SortDirection Ordine { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (Ordine != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Ordine " + (Ordine == SortDirection.Ascending ? "ASC" : "DESC"));
            if (sb.Length == 0) sb.Append(@"Ordine");
            return sb.ToString();
        }

    }

}
