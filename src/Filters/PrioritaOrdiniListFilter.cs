/*
 * ToString renders IDs as a condition on IDPrioritaOrdini and returns an empty string for a null
 * or empty collection.
 */
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;
using System.Collections.ObjectModel;

namespace Sydadex.Base.Objects.Filters
{
    /// <summary>
    /// Filtro Elenco Priotità Ordini.
    /// </summary>
    public class PrioritaOrdiniListFilter : IListFilter
    {
        /// <summary>
        /// ID Priorità Ordini
        /// </summary>
        public Collection<int> IDs { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (IDs != null && IDs.Count > 0)
            {
                // With one ID 4 the result is "IDPrioritaOrdini = 4"; with 4 and 6 it is
                // "IDPrioritaOrdini IN (4,6)". Duplicate IDs are kept as given.
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") +
                            (IDs.Count == 1 ?
                                string.Format("{0} = {1}", "IDPrioritaOrdini", IDs[0]) :
                                "IDPrioritaOrdini IN (" + string.Join(",", IDs) + ")"));
            }

            return sb.ToString();
        }
    }
}
