/*
 * Lets a caller pick Codice and Descrizione directions; ToString returns the base class's ordering
 * text, or Codice if that text is null or empty.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class CircuitiTessFidListSort : BaseSort, IListSort
    {

        /// <summary>
        /// JsonIgnore keeps each direction property out of Newtonsoft.Json output; the quoted name
        /// is the key given to both base helpers.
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

        public override string ToString()
        {
            string ret = base.ToString();
            if (string.IsNullOrEmpty(ret)) ret = "Codice";
            return ret;
        }

    }

}
