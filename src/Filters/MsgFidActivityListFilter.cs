/*
 * Turns the filter into a condition on IDMsgFidActivity and FLAttiva, joined with AND. With
 * nothing set it returns an empty string.
 */
using Sydadex.Base.Interfaces;
using System.Collections.ObjectModel;
using System.Text;

namespace Sydadex.Base.Objects.Filters
{
    public class MsgFidActivityListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public bool SoloAttive { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (this.IDs != null && this.IDs.Count > 0)
            {
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}", "IDMsgFidActivity", this.IDs[0]) : "IDMsgFidActivity IN (" + string.Join(",", this.IDs) + ")"));
            }

            // With IDs {4} and SoloAttive true, the result is IDMsgFidActivity = 4 AND FLAttiva =
            // 1. With SoloAttive false, FLAttiva is not filtered.
            if (this.SoloAttive)
            {
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") + "FLAttiva = 1");
            }


            return sb.ToString();
        }

    }
}
