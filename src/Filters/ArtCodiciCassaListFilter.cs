/*
 * Builds a SQL WHERE fragment for till-code records from a list of IDs and an article ID. Each set
 * value adds one condition, joined with AND, and an empty string means no filtering.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class ArtCodiciCassaListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }
        public Int32 IDArt { get; set; } = -1;
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // A single ID becomes "= n" and two or more become "IN (a,b,...)". A null or empty
            // collection is ignored.
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaArtCodiciCassa.IDArtCodCassa, this.IDs[0]) : tabellaArtCodiciCassa.IDArtCodCassa + " IN (" + String.Join(",", this.IDs) + ")"));

            // -1 is the default and means no article condition. The column name comes from
            // tabellaArticoli, not from tabellaArtCodiciCassa.
            if (this.IDArt != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArticoli.IDArt, this.IDArt));
            
            return sb.ToString();
        }
        #endregion Istanze
    }
}
