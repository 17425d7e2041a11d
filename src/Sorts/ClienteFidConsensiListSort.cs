/*
 * Offers one sort key and renders its ordering text through the base class, defaulting to
 * CodConsensoFid.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class ClienteFidConsensiListSort : BaseSort, IListSort
    {

        /// <summary>
        /// The property is named Codice but reads and writes under the CodConsensoFid name.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Codice
        {
            get { return GetSortDirection("CodConsensoFid"); }
            set { SetSortDirection("CodConsensoFid", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            if (string.IsNullOrEmpty(ret)) ret = "CodConsensoFid";
            return ret;
        }

    }

}
