/*
 * ToString turns a set of cluster IDs into a filter condition string, or into an empty string when
 * IDs is null or empty.
 */
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;
using System.Collections.ObjectModel;

namespace Sydadex.Base.Objects.Filters
{
    /// <summary>
    /// Filtro Elenco Cluster Prezzi.
    /// </summary>
    public class ClusterPrezziListFilter : IListFilter
    {
        /// <summary>
        /// ID Cluster Prezzi
        /// </summary>
        public Collection<int> IDs { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (IDs != null && IDs.Count > 0)
            {
                // One ID 5 gives "IDClusterPrezzi = 5", and the IDs 3 and 7 give "IDClusterPrezzi
                // IN (3,7)"; the values are ints, so no quoting is added.
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") +
                            (IDs.Count == 1 ?
                                string.Format("{0} = {1}", "IDClusterPrezzi", IDs[0]) :
                                "IDClusterPrezzi IN (" + string.Join(",", IDs) + ")"));
            }

            return sb.ToString();
        }
    }
}
