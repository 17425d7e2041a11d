using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts
{
    /// <summary>
    /// Classe di Ordinamento per l'elenco delle Nazioni
    /// </summary>
    public class NazioniListSort : BaseSort, Sydadex.Base.Interfaces.IListSort
    {
        #region Methods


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
            // With no column set, the default is "Codice", even though this class exposes only
            // Descrizione.
            string result = base.ToString();

            if (string.IsNullOrEmpty(result))
                result = "Codice";

            return result;
        }

        #endregion
    }
}
