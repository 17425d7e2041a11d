using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts
{
    /// <summary>
    /// Classe di Ordinamento per l'elenco dei Reparti di Cassa
    /// </summary>
    public class RepartiCassaListSort : BaseSort, Sydadex.Base.Interfaces.IListSort
    {
        #region Methods


        /// <summary>
        /// Direzione di Ordinamento per Reparti Cassa CODICE
        /// </summary>
        [JsonIgnore]
        public SortDirection Codice
        {
            get { return GetSortDirection("Codice"); }
            set { SetSortDirection("Codice", value); }
        }


        /// <summary>
        /// Direzione di Ordinamento per Reparti Cassa DESCRIZIONE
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
            // When no direction is set, the result defaults to "Codice", keeping the ORDER BY text
            // non-empty.
            string result = base.ToString();

            if (string.IsNullOrEmpty(result))
                result = "Codice";

            return result;
        }

        #endregion
    }
}
