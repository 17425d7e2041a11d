using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts
{
    /// <summary>
    /// Classe di Ordinamento per l'elenco dei Punti Vendita
    /// </summary>
    public class PuntiVenditaListSort : BaseSort, Sydadex.Base.Interfaces.IListSort
    {
        #region Methods


        /// <summary>
        /// Direzione di Ordinamento per PuntiVendita CODICE
        /// </summary>
        [JsonIgnore]
        public SortDirection Codice
        {
            get { return GetSortDirection("Codice"); }
            set { SetSortDirection("Codice", value); }
        }


        /// <summary>
        /// Direzione di Ordinamento per PuntiVendita DESCRIZIONE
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
            // An empty base result falls back to "Codice", so the clause is never empty.
            string result = base.ToString();

            if (string.IsNullOrEmpty(result))
                result = "Codice";

            return result;
        }
        #endregion
    }
}
