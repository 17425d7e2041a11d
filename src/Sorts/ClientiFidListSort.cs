/*
 * Offers Codice, Cognome and Nome as sort keys for a list, renders them through the base class,
 * and falls back to Codice when the base text is null or empty.
 */
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    public class ClientiFidListSort : BaseSort, IListSort
    {

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Codice
        {
            get { return GetSortDirection("Codice"); }
            set { SetSortDirection("Codice", value); }
        }

        /// <summary>
        /// Cognome and Nome are independent keys; their relative priority in the text comes from
        /// the base class's rendering, not from this class.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Cognome
        {
            get { return GetSortDirection("Cognome"); }
            set { SetSortDirection("Cognome", value); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public SortDirection Nome
        {
            get { return GetSortDirection("Nome"); }
            set { SetSortDirection("Nome", value); }
        }

        public override string ToString()
        {
            string ret = base.ToString();
            if (string.IsNullOrEmpty(ret)) ret = "Codice";
            return ret;
        }

    }

}
