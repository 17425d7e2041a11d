/*
 * Builds a SQL WHERE fragment for touch-document sale prices by cluster, from an article ID and a
 * price-cluster ID. Each condition is left out at -1, and the two are joined with AND.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class DocsTouchArtPrezziVendClusterListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Int32 IDArt { get; set; } = -1;
        public Int32 IDClusterPrezzi { get; set; } = -1;
        #endregion Dichiarazioni

        #region Istanye
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The article condition uses the column name from tabellaArticoli, not one from the
            // touch-document table.
            if (this.IDArt != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArticoli.IDArt, this.IDArt));

            // For example, with IDArt -1 and IDClusterPrezzi 3 the result is a single equality
            // test with no leading " AND ".
            if (this.IDClusterPrezzi != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaDocsTouchArtPrezziVendCluster.IDClusterPrezzi, this.IDClusterPrezzi));

            return sb.ToString();
        }
        #endregion Istanye
    }
}
