/*
 * Builds a SQL WHERE fragment that restricts assortment rows to given IDs, and returns an empty
 * string when the list is null or empty.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class AssortimentiArtListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // One ID gives an equality test and several give an IN list, for example {1, 2, 3}
            // gives "IN (1,2,3)".
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaAssortimentoArt.IDAssortimentoArt, this.IDs[0]) : tabellaAssortimentoArt.IDAssortimentoArt + " IN (" + String.Join(",", this.IDs) + ")"));
            
            return sb.ToString();
        }
        #endregion Istanze
    }
}
