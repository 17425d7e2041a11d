/*
 * Converts the CodPV, CodTipo and CodStato settings into an AND-joined condition string. Unset
 * values add nothing, so an empty filter yields an empty string.
 */
using Sydadex.Base.Interfaces;
using System;
using System.Text;

namespace Sydadex.Base.Objects.Filters
{
    public class SyncAnagListFilter : IListFilter
    {
        public string CodPV { get; set; }

        public Enumerati.SyncAnagItem_Tipo CodTipo { get; set; }

        public Enumerati.SyncAnagItem_Stato CodStato { get; set; }

        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();

            if (!string.IsNullOrEmpty(this.CodPV))
                retVal.Append((retVal.Length == 0 ? string.Empty : " AND ") + "CodPV = '" + this.CodPV.Replace("'", "''") + "'");

            // None skips this criterion, and other values are cast to short and written as
            // numbers, such as CodTipo = 2.
            if(this.CodTipo != Enumerati.SyncAnagItem_Tipo.None)
                retVal.Append(string.Format("{0}{1} = {2}", retVal.Length == 0 ? string.Empty : " AND ", "CodTipo", (short)this.CodTipo));

            if(this.CodStato != Enumerati.SyncAnagItem_Stato.None)
                retVal.Append(string.Format("{0}{1} = {2}", retVal.Length == 0 ? string.Empty : " AND ", "CodStato", (short)this.CodStato));

            return retVal.ToString();
        }
    }
}
