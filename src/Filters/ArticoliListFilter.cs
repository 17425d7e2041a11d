/*
 * Builds a SQL WHERE fragment for articles from an ID list and an optional lot-management flag.
 * The two conditions are joined with AND, and the result is empty when neither is set.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class ArticoliListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }
        public Boolean? FLAbilitaGestLotti { get; set; }
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // A single ID gives "= n" and more give "IN (...)". A null or empty collection adds
            // nothing.
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaArticoli.IDArt, this.IDs[0]) : tabellaArticoli.IDArt + " IN (" + String.Join(",", this.IDs) + ")"));

            // Null leaves the flag unfiltered. True is written as 1 and false as 0, so the column
            // is compared numerically.
            if (this.FLAbilitaGestLotti != null)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArticoli.FLAbilitaGestLotti, (this.FLAbilitaGestLotti == true ? 1 : 0)));

            return sb.ToString();
        }
        #endregion Istanze
    }
}
