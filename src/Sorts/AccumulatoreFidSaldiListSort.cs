/*
 * Exposes three named sort keys for a list and turns them into ordering text, falling back to
 * DataInizioRaccoltaFid DESC when the base class produces nothing.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class AccumulatoreFidSaldiListSort : BaseSort, IListSort
    {

        /// <summary>
        /// Each property reads and writes its direction through the base helpers under its own
        /// quoted name; JsonIgnore keeps Newtonsoft.Json from serializing the property itself.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public SortDirection PrioritaCasseRaccoltaFid
        {
            get { return GetSortDirection("PrioritaCasseRaccoltaFid"); }
            set { SetSortDirection("PrioritaCasseRaccoltaFid", value); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection DataInizioRaccoltaFid
        {
            get { return GetSortDirection("DataInizioRaccoltaFid"); }
            set { SetSortDirection("DataInizioRaccoltaFid", value); }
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
            if (string.IsNullOrEmpty(ret)) ret = "DataInizioRaccoltaFid DESC";
            return ret;
        }

    }

}
