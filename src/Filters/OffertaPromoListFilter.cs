/*
 * Builds a SQL WHERE fragment for promotions from an ID list, an offer-header ID and a
 * loyalty-coupon template ID. Each set value adds an AND-joined condition, and -1 or an empty list
 * means "not set".
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class OffertaPromoListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }

        public Int64 IDOffertaTestata { get; set; } = -1;
        public Int64 IDCouponFidTemplate { get; set; } = -1;
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The list holds Int32 values while the other two IDs are Int64. One ID gives "= n"
            // and several give "IN (...)".
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaOffertaPromo.IDOffertaPromo, this.IDs[0]) : tabellaOffertaPromo.IDOffertaPromo + " IN (" + String.Join(",", this.IDs) + ")"));

            // For example, IDOffertaTestata 40 with no IDs gives a single equality test that has
            // no leading " AND ".
            if (this.IDOffertaTestata != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaOffertaPromo.IDOffertaTestata, this.IDOffertaTestata));

            // When combined with the header filter, a promotion must match both values to be
            // selected.
            if (this.IDCouponFidTemplate != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaOffertaPromo.IDCouponFidTemplate, this.IDCouponFidTemplate));

            return sb.ToString();
        }
        #endregion Istanze
    }
}
