/*
 * Renders the single Data direction as "Data ASC" or "Data DESC", and as bare Data when it is
 * Default, so the text is never empty.
 */
using Sydadex.Base.Interfaces;
using System.Text;

namespace Sydadex.Base.Objects.Sorts
{

    public class MsgFidQueueListSort : IListSort
    {

        public SortDirection Data { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (Data != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Data " + (Data == SortDirection.Ascending ? "ASC" : "DESC"));
            if (sb.Length == 0) sb.Append(@"Data");
            return sb.ToString();
        }

    }

}
