/*
 * Builds ordering text from three directions without a base class: each non-Default property adds
 * a "Name ASC" or "Name DESC" clause, and none set gives a fixed three-column descending order.
 */
using Sydadex.Base.Interfaces;
using System.Text;

namespace Sydadex.Base.Objects.Sorts
{
    public class ClientiFattStoricoPrezziListSort : IListSort
    {

        public SortDirection NumeroDoc { get; set; }

        public SortDirection DataDoc { get; set; }

        public SortDirection NumRiga { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Clauses follow this line order, not the order of assignment; NumeroDoc Ascending
            // with NumRiga Descending gives "NumeroDoc ASC, NumRiga DESC", and any non-Default
            // value other than Ascending renders as DESC.
            if (NumeroDoc != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "NumeroDoc " + (NumeroDoc == SortDirection.Ascending ? "ASC" : "DESC"));
            if (DataDoc != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "DataDoc " + (DataDoc == SortDirection.Ascending ? "ASC" : "DESC"));
            if (NumRiga != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "NumRiga " + (NumRiga == SortDirection.Ascending ? "ASC" : "DESC"));
            if (sb.Length == 0) sb.Append(@"DataDoc DESC, NumeroDoc DESC, NumRiga DESC ");
            return sb.ToString();
        }

    }

}
