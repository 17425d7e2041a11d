/*
 * Offers NumRiga as the only sort key and renders it through the base class, falling back to
 * NumRiga when the base returns null or an empty string.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class DocTrasfMerciRigheListSort : BaseSort, IListSort
    {

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection NumRiga
        {
            get { return GetSortDirection("NumRiga"); }
            set { SetSortDirection("NumRiga", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            if (string.IsNullOrEmpty(ret)) ret = "NumRiga";
            return ret;
        }

    }

}
