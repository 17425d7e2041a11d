/*
 * Builds a SQL condition string from the filter's settings. ToString joins each set criterion with
 * AND and returns an empty string when neither IDs nor Descrizione is set.
 */
using Sydadex.Base.Interfaces;
using System.Collections.ObjectModel;
using System.Text;

namespace Sydadex.Base.Objects.Filters
{
    public class CouponFidTemplateListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public string Descrizione { get; set; } = string.Empty;

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (this.IDs != null && this.IDs.Count > 0)
            {
                // One ID gives IDCouponFidTemplate = 5, while IDs 3 and 7 give IDCouponFidTemplate
                // IN (3,7).
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}", "IDCouponFidTemplate", this.IDs[0]) : "IDCouponFidTemplate IN (" + string.Join(",", this.IDs) + ")"));
            }

            if (!string.IsNullOrEmpty(this.Descrizione))
            {
                // A value containing * has each * turned into %. Any other value is wrapped as
                // %abc% so it matches anywhere. Single quotes are doubled in both cases.
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") + "Descrizione LIKE '" + (this.Descrizione.Contains("*") ? this.Descrizione.Replace("*", "%").Replace("'", "''") : "%" + this.Descrizione.Replace("'", "''") + "%") + "'");
            }

            return sb.ToString();
        }
    }
}
