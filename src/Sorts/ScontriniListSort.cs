/*
 * Builds ordering text from twelve direction properties without a base class. Each property that
 * is not Default contributes one "Name ASC" or "Name DESC" clause, clauses are joined with ", " in
 * declaration order, and when every property is Default the text is bare IDScontrino, so the
 * result is never empty.
 */
using Sydadex.Base.Interfaces;
using System.Text;

namespace Sydadex.Base.Objects.Sorts
{
    public class ScontriniListSort : IListSort
    {

        public SortDirection IDScontrino { get; set; }

        public SortDirection CodTipo { get; set; }

        public SortDirection CodStato { get; set; }

        public SortDirection CodTessera { get; set; }

        public SortDirection CodClienteFatt { get; set; }

        public SortDirection Inizio { get; set; }

        public SortDirection Fine { get; set; }

        public SortDirection NumTransazione { get; set; }

        public SortDirection NumFiscale { get; set; }

        public SortDirection CodPV { get; set; }

        public SortDirection CodRegCassa { get; set; }

        public SortDirection CodOperatoreRegCassa { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The separator test checks sb.Length before each append, so the first clause written
            // gets no leading comma whichever property it comes from.
            if (IDScontrino != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "IDScontrino " + (IDScontrino == SortDirection.Ascending ? "ASC" : "DESC"));
            // Priority comes from this line order, not the order of assignment: setting NumFiscale
            // Ascending and then CodTipo Descending still yields "CodTipo DESC, NumFiscale ASC".
            if (CodTipo != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodTipo " + (CodTipo == SortDirection.Ascending ? "ASC" : "DESC"));
            if (CodStato != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodStato " + (CodStato == SortDirection.Ascending ? "ASC" : "DESC"));
            if (CodTessera != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodTessera " + (CodTessera == SortDirection.Ascending ? "ASC" : "DESC"));
            if (CodClienteFatt != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodClienteFatt " + (CodClienteFatt == SortDirection.Ascending ? "ASC" : "DESC"));
            // Only Ascending maps to ASC; any other non-Default value, including values outside
            // the named members, renders as DESC.
            if (Inizio != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Inizio " + (Inizio == SortDirection.Ascending ? "ASC" : "DESC"));
            if (Fine != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Fine " + (Fine == SortDirection.Ascending ? "ASC" : "DESC"));
            if (NumTransazione != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "NumTransazione " + (NumTransazione == SortDirection.Ascending ? "ASC" : "DESC"));
            if (NumFiscale != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "NumFiscale " + (NumFiscale == SortDirection.Ascending ? "ASC" : "DESC"));
            if (CodPV != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodPV " + (CodPV == SortDirection.Ascending ? "ASC" : "DESC"));
            if (CodRegCassa != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodRegCassa " + (CodRegCassa == SortDirection.Ascending ? "ASC" : "DESC"));
            // Adding a sort column means adding a property and a matching line here; its position
            // among these lines sets its priority.
            if (CodOperatoreRegCassa != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodOperatoreRegCassa " + (CodOperatoreRegCassa == SortDirection.Ascending ? "ASC" : "DESC"));
            // IDScontrino is the fallback only when nothing was appended; it is not added as a
            // tiebreaker after other clauses.
            if (sb.Length == 0) sb.Append(@"IDScontrino");
            return sb.ToString();
        }

    }

}
