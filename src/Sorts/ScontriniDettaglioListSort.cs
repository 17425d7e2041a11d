/*
 * Builds ordering text from six direction properties without a base class; each non-Default one
 * adds a "Name ASC" or "Name DESC" clause, and none set gives IDScontrino, NumRiga.
 */
using Sydadex.Base.Interfaces;
using System.Text;

namespace Sydadex.Base.Objects.Sorts
{

    public class ScontriniDettaglioListSort : IListSort
    {

        public SortDirection IDScontrino { get; set; }

        public SortDirection NumRiga { get; set; }

        public SortDirection CodTipo { get; set; }

        public SortDirection CodStato { get; set; }

        public SortDirection Codice { get; set; }

        public SortDirection Descrizione { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Clauses are appended in declaration order whichever was set first; the ternary adds
            // ", " only once the builder holds text, so there is no leading comma.
            if (IDScontrino != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "IDScontrino " + (IDScontrino == SortDirection.Ascending ? "ASC" : "DESC"));
            if (NumRiga != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "NumRiga " + (NumRiga == SortDirection.Ascending ? "ASC" : "DESC"));
            if (CodTipo != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodTipo " + (CodTipo == SortDirection.Ascending ? "ASC" : "DESC"));
            if (CodStato != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodStato " + (CodStato == SortDirection.Ascending ? "ASC" : "DESC"));
            if (Codice != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Codice " + (Codice == SortDirection.Ascending ? "ASC" : "DESC"));
            if (Descrizione != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Descrizione " + (Descrizione == SortDirection.Ascending ? "ASC" : "DESC"));
            // All Default gives "IDScontrino, NumRiga"; only Codice Descending gives "Codice DESC"
            // with no IDScontrino tiebreaker.
            if (sb.Length == 0) sb.Append(@"IDScontrino, NumRiga");
            return sb.ToString();
        }

    }

}
