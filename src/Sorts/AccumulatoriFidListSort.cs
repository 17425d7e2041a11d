/*
 * Exposes Codice, Descrizione and FLSaldoCasse as sort keys and has the base class render them as
 * ordering text, defaulting to Descrizione.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class AccumulatoriFidListSort : BaseSort, IListSort
    {

        /// <summary>
        /// The quoted string is the key handed to both base helpers; the getter and the setter must
        /// use the same one for a direction to read back.
        /// </summary>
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

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection FLSaldoCasse
        {
            get { return GetSortDirection("FLSaldoCasse"); }
            set { SetSortDirection("FLSaldoCasse", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            // An unsorted request orders by Descrizione with no direction suffix.
            if (string.IsNullOrEmpty(ret)) ret = "Descrizione";
            return ret;
        }

    }

}
