/*
 * Builds a SQL WHERE fragment for Excel import headers from a list of header IDs and an import
 * type. The two conditions are joined with AND, and an empty string means neither is set.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class ImpExcelTestateListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }
        /// <summary>
        /// Without an initializer this starts at the enum's default value. Only Nessuno suppresses
        /// the type condition.
        /// </summary>
        public Enumerati.ImpExcelAnagInfo_TipoAnag CodTipo { get; set; }
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaImpExcelTestate.IDImpExcelTestata, this.IDs[0]) : tabellaImpExcelTestate.IDImpExcelTestata + " IN (" + String.Join(",", this.IDs) + ")"));
            // Any type other than Nessuno is written as its int value in an equality test.
            if (this.CodTipo != Enumerati.ImpExcelAnagInfo_TipoAnag.Nessuno)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaImpExcelTestate.CodTipo, (int)this.CodTipo));
            
            return sb.ToString();
        }
        #endregion Istanze
    }
}
