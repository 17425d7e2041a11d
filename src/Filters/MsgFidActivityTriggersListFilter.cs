/*
 * Produces a condition on IDMsgFidActivity from IDsMsgFidActivity, or an empty string when the
 * collection is null or empty.
 */
using Sydadex.Base.Interfaces;
using System.Collections.ObjectModel;
using System.Text;

namespace Sydadex.Base.Objects.Filters
{
    public class MsgFidActivityTriggersListFilter : IListFilter
    {
        public Collection<int> IDsMsgFidActivity { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (this.IDsMsgFidActivity != null && this.IDsMsgFidActivity.Count > 0)
            {
                // A single ID uses equality, while two or more use IN, as in IDMsgFidActivity IN
                // (1,2).
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") + (this.IDsMsgFidActivity.Count == 1 ? string.Format("{0} = {1}", "IDMsgFidActivity", this.IDsMsgFidActivity[0]) : "IDMsgFidActivity IN (" + string.Join(",", this.IDsMsgFidActivity) + ")"));
            }

            return sb.ToString();
        }
    }
}
