/*
 * Offers Codice, Descrizione, DataInizio, DataFine and PrioritaCasse as sort keys, has the base
 * class render them as ordering text, and falls back to DataInizio DESC.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class RaccolteFidListSort : BaseSort, IListSort
    {

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Codice
        {
            get { return GetSortDirection("Codice"); }
            set { SetSortDirection("Codice", value); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Descrizione
        {
            get { return GetSortDirection("Descrizione"); }
            set { SetSortDirection("Descrizione", value); }
        }

        /// <summary>
        /// DataInizio and DataFine are passed to the base helpers under distinct names and are set
        /// independently.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public SortDirection DataInizio
        {
            get { return GetSortDirection("DataInizio"); }
            set { SetSortDirection("DataInizio", value); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection DataFine
        {
            get { return GetSortDirection("DataFine"); }
            set { SetSortDirection("DataFine", value); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection PrioritaCasse
        {
            get { return GetSortDirection("PrioritaCasse"); }
            set { SetSortDirection("PrioritaCasse", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            // Unlike a bare column fallback, this one carries a direction, so an unsorted list
            // shows the latest DataInizio first.
            if (string.IsNullOrEmpty(ret)) ret = "DataInizio DESC";
            return ret;
        }

    }

}
