/*
 * Offers a single Data sort key and renders it as ordering text through the base class, falling
 * back to plain Data when the base returns null or an empty string.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class ClienteFattPagamentiListSort : BaseSort, IListSort
    {

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Data
        {
            get { return GetSortDirection("Data"); }
            set { SetSortDirection("Data", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            if (string.IsNullOrEmpty(ret)) ret = "Data";
            return ret;
        }

    }

}
