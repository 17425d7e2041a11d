/*
 * Offers Data and NominativoClienteFatt as sort keys; ToString uses the base class's text, or Data
 * when that text is null or empty.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class ClienteFattScadenzePagListSort : BaseSort, IListSort
    {

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Data
        {
            get { return GetSortDirection("Data"); }
            set { SetSortDirection("Data", value); }
        }

        /// <summary>
        /// Setting only this key yields base text for it alone; this class does not append Data as
        /// a tiebreaker.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public SortDirection NominativoClienteFatt
        {
            get { return GetSortDirection("NominativoClienteFatt"); }
            set { SetSortDirection("NominativoClienteFatt", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            if (string.IsNullOrEmpty(ret)) ret = "Data";
            return ret;
        }

    }

}
