/*
 * Offers Data as the only sort key through the base class and falls back to Data DESC, newest
 * first, when the base text is null or empty.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class TessFidMovsListSort : BaseSort, IListSort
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
            if (string.IsNullOrEmpty(ret)) ret = "Data DESC";
            return ret;
        }

    }

}
