/*
 * Builds a SQL WHERE fragment for bill-of-materials rows. Component IDs and the parent article ID
 * each add an AND-joined condition, and an empty string is returned when neither is set.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class ArtDiBaVendListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }
        public Int32 IDArt { get; set; } = -1;
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // IDs are matched against the IDArtDiBaVendComponente column. For example {7} gives "=
            // 7" and {7, 8} gives "IN (7,8)".
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaArtDiBaVend.IDArtDiBaVendComponente, this.IDs[0]) : tabellaArtDiBaVend.IDArtDiBaVendComponente + " IN (" + String.Join(",", this.IDs) + ")"));

            // The default -1 leaves the article unfiltered. Any other value, including 0, adds an
            // equality test.
            if (this.IDArt != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArtDiBaVend.IDArt, this.IDArt));

            return sb.ToString();
        }
        #endregion Istanze
    }
}
