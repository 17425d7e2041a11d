using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts
{
    /// <summary>
    /// Classe di Ordinamento per l'elenco delle Configurazioni
    /// </summary>
    public class ConfigurazioniListSort : BaseSort, Sydadex.Base.Interfaces.IListSort
    {
        #region Methods


        /// <summary>
        /// Direzione di Ordinamento per Codice Tipo
        /// </summary>
        [JsonIgnore]
        public SortDirection CodTipo
        {
            // The column name string must match the SQL column, and the same name has to be used
            // in both get and set.
            get { return GetSortDirection("CodTipo"); }
            set { SetSortDirection("CodTipo", value); }
        }

       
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
        /// With no columns set, the default order is CodTipo, then Codice, with no direction, so
        /// the database default applies.
        /// </summary>
        public override string ToString()
        {
            string result = base.ToString();

            if (string.IsNullOrEmpty(result))
                result = "CodTipo, Codice";

            return result;
        }
        #endregion
    }
}
