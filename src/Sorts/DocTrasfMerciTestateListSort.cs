/*
 * Offers Numero, Data and CodStato as sort keys and renders them through the base class,
 * substituting a fallback column when the base text is null or empty.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class DocTrasfMerciTestateListSort : BaseSort, IListSort
    {

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Numero
        {
            get { return GetSortDirection("Numero"); }
            set { SetSortDirection("Numero", value); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Data
        {
            get { return GetSortDirection("Data"); }
            set { SetSortDirection("Data", value); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection CodStato
        {
            get { return GetSortDirection("CodStato"); }
            set { SetSortDirection("CodStato", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            // The fallback column IDDocTrasfMerciTestata has no property here, so unsorted lists
            // are ordered by a key callers cannot select directly.
            if (string.IsNullOrEmpty(ret)) ret = "IDDocTrasfMerciTestata";
            return ret;
        }

    }

}
