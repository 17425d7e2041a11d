/*
 * Offers one sort key, Descrizione, and renders ordering text through the base class, returning
 * Descrizione itself when the base gives null or an empty string.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class ClienteFattSchemiPagListSort : BaseSort, IListSort
    {

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Descrizione
        {
            get { return GetSortDirection("Descrizione"); }
            set { SetSortDirection("Descrizione", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            if (string.IsNullOrEmpty(ret)) ret = "Descrizione";
            return ret;
        }

    }

}
