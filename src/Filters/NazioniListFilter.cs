/*
 * ToString turns the IDs collection into a condition on IDNazione, or into an empty string when
 * IDs is null or empty.
 */
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
    /// <summary>
    /// Filtro Elenco Nazioni.
    /// </summary>
    public class NazioniListFilter : IListFilter
    {
        /// <summary>
        /// ID Nazioni
        /// </summary>
        public Collection<int> IDs { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (IDs != null && IDs.Count > 0)
            {
                // A single ID 12 gives "IDNazione = 12", and the IDs 1, 2 and 3 give "IDNazione IN
                // (1,2,3)".
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") +
                            (IDs.Count == 1 ?
                                string.Format("{0} = {1}", "IDNazione", IDs[0]) :
                                "IDNazione IN (" + string.Join(",", IDs) + ")"));
            }

            return sb.ToString();
        }
    }
}
