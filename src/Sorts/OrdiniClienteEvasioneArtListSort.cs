/*
 * Offers one Descrizione sort key, renders it through the base class, and returns plain
 * Descrizione when the base produces null or an empty string.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class OrdiniClienteEvasioneArtListSort : BaseSort, IListSort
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
