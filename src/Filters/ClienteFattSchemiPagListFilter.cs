/*
 * Turns a list of IDs into a WHERE condition on IDSchemaPagClienteFatt: one ID gives an equality,
 * several give an IN list, and a null or empty list gives an empty string.
 */
using System.Text;
using System.Collections.ObjectModel;
using ClienteFattSchemiPag = Sydadex.Base.Objects.Contabilita.ClienteFattSchemaPag;

namespace Sydadex.Base.Objects.Filters
{
    // Parte manuale
    public class ClienteFattSchemiPagListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        public Collection<int> IDs { get; set; }

        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();

            if (this.IDs != null && this.IDs.Count > 0)
            {
                // The column name comes from nameof on the aliased type. For example, IDs {3,7}
                // give "IDSchemaPagClienteFatt IN (3,7)", and {3} gives "IDSchemaPagClienteFatt =
                // 3".
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") +
                    (this.IDs.Count == 1 ? string.Format("{0} = {1}",
                        nameof(ClienteFattSchemiPag.IDSchemaPagClienteFatt), this.IDs[0]) :
                        nameof(ClienteFattSchemiPag.IDSchemaPagClienteFatt) + " IN (" + string.Join(",", this.IDs) + ")"));
            }

            return stb.ToString();
        }
    }
}
