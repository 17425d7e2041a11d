using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts
{
    /// <summary>
    /// Classe di Ordinamento per l'elenco dei Cluster Prezzi
    /// </summary>
    public class ClusterPrezziListSort : BaseSort, Sydadex.Base.Interfaces.IListSort
    {
        #region Methods


        /// <summary>
        /// Direzione di Ordinamento per Cluster CODICE
        /// </summary>
        [JsonIgnore]
        public SortDirection Codice
        {
            get { return GetSortDirection("Codice"); }
            set { SetSortDirection("Codice", value); }
        }


        /// <summary>
        /// Direzione di Ordinamento per Cluster DESCRIZIONE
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
            // With no column set, the default is "Codice", so callers always get a non-empty
            // clause.
            string result = base.ToString();

            if (string.IsNullOrEmpty(result))
                result = "Codice";

            return result;
        }
        #endregion
    }
}
