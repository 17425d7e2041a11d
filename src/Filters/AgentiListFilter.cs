/*
 * Turns an agent filter into the text of a SQL WHERE condition. ToString adds one condition for
 * each property that is set, joins them with AND, and returns an empty string when none is set.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;
using Sydadex.Shared;

namespace Sydadex.Base.Objects.Filters
{
    public class AgentiListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }
        public String Descrizione { get; set; }
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // One ID gives an equality test and several give an IN list, so IDs {4, 9} yield "IN
            // (4,9)". A null or empty collection adds nothing.
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaAgenti.IDAgente, this.IDs[0]) : tabellaAgenti.IDAgente + " IN (" + String.Join(",", this.IDs) + ")"));

            // Blank or whitespace-only text is skipped. Otherwise the value goes through
            // ToSqlLikeFormat and is quoted as a LIKE pattern.
            if (!String.IsNullOrWhiteSpace(this.Descrizione))
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + tabellaAgenti.Descrizione + " LIKE '" + this.Descrizione.ToSqlLikeFormat() + "'");

            return sb.ToString();
        }
        #endregion Istanze
    }
}
