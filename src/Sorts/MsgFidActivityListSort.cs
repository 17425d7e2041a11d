/*
 * Turns Codice and Descrizione directions into comma-joined ordering text, Codice first, with a
 * clause only for non-Default values.
 */
using Sydadex.Base.Interfaces;
using System.Text;

namespace Sydadex.Base.Objects.Sorts
{

    public class MsgFidActivityListSort : IListSort
    {

        public SortDirection Codice { get; set; }

        public SortDirection Descrizione { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (Codice != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Codice " + (Codice == SortDirection.Ascending ? "ASC" : "DESC"));
            if (Descrizione != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Descrizione " + (Descrizione == SortDirection.Ascending ? "ASC" : "DESC"));
            // When both are Default the builder is still empty, so plain Codice is returned
            // instead of an empty string.
            if (sb.Length == 0) sb.Append(@"Codice");
            return sb.ToString();
        }

    }

}
