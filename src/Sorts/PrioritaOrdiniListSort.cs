using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts
{
    /// <summary>
    /// Classe di Ordinamento per l'elenco delle Priorita Ordini
    /// </summary>
    public class PrioritaOrdiniListSort : BaseSort, Sydadex.Base.Interfaces.IListSort
    {
        #region Methods


        /// <summary>
        /// Direzione di Ordinamento per Codice
        /// </summary>
        [JsonIgnore]
        public SortDirection Codice
        {
            get { return GetSortDirection("Codice"); }
            set { SetSortDirection("Codice", value); }
        }


        /// <summary>
        /// Direzione di Ordinamento per Descrizione
        /// </summary>
        [JsonIgnore]
        public SortDirection Descrizione
        {
            get { return GetSortDirection("Descrizione"); }
            set { SetSortDirection("Descrizione", value); }
        }


        /// <summary>
        /// Override di ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With no column set, the default is "Codice" with no explicit direction.
            string result = base.ToString();

            if (string.IsNullOrEmpty(result))
                result = "Codice";

            return result;
        }

        #endregion
    }
}
