/*
 * Builds a SQL WHERE fragment that limits supplier-article rows to a set of IDs, and returns an
 * empty string when no IDs are given.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class ArticoliFornListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // One ID is compared with "=" and several are listed in "IN (...)", for example {3, 4}
            // gives "IN (3,4)".
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaArtFornitori.IDArtForn, this.IDs[0]) : tabellaArtFornitori.IDArtForn + " IN (" + String.Join(",", this.IDs) + ")"));
            
            return sb.ToString();
        }
        #endregion Istanze
    }
}
