using System.Collections.Generic;
using System.Text;
using Sydadex.Shared;

namespace Sydadex.Base.Objects.Sorts
{
    /// <summary>
    /// Classe base per gli ordinamenti dei dati
    /// </summary>
    public abstract class BaseSort
    {
        // This class implements the basic functionalities needed for
        // the Sort object.

        // Constructor
        protected BaseSort() { }

        // Variables
        private List<SortProperty> _sortProperties = new List<SortProperty>();


        #region Properties


        /// <summary>
        /// Collezione di ordinamenti per più colonne
        /// </summary>
        public List<SortProperty> SortProperties
        {
            get { return _sortProperties; }
            set { _sortProperties = value; }
        }
        #endregion
        

        #region Methods


        /// <summary>
        /// Aggiunge ordinamento per colonna data
        /// Esegue rimozione prima di procedere ad inserimento
        /// in modo da non creare duplicazioni
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="direction"></param>
        protected void AddSortProperty(string propertyName, SortDirection direction)
        {
            //ricerca se esiste un'ordinamento per la colonna
            int index = _sortProperties.FindIndex(sp => sp.PropertyName == propertyName);

            //non esiste alcun ordinamento per la colonna:
            //aggiungilo
            if (index == -1)
            {
                // New columns are appended, so the order in which they were added sets the sort
                // priority. Updating an existing column keeps its position.
                _sortProperties.Add(new SortProperty(propertyName, direction));
                return;
            }

            //esiste già: aggiorna l'esistente
            _sortProperties[index].Direction = direction;
        }


        /// <summary>
        /// Rimuove ordinamento per colonna data
        /// </summary>
        /// <param name="propertyName"></param>
        protected void RemoveSortProperty(string propertyName)
        {
            // Removes every entry with that name. An absent name does nothing.
            _sortProperties.RemoveAll(x => x.PropertyName == propertyName);
        } 


        /// <summary>
        /// Imposta direzione di ordinamento per colonna 
        /// data come parametri
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="direction"></param>
        protected void SetSortDirection(string propertyName, SortDirection direction)
        {
            //passato nessun ordinamento:
            //esegui rimozione della proprietà se esiste
            if (direction == SortDirection.None)
            {
                // Setting None removes the column instead of storing it, so GetSortDirection
                // returns None for it just as it would for an absent column.
                RemoveSortProperty(propertyName);
                return;
            }

            //aggiungi/aggiorna proprietà
            AddSortProperty(propertyName, direction);
        }


        /// <summary>
        /// Ritorna il tipo di ordinamento
        /// per colonna data in parametro
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        protected SortDirection GetSortDirection(string propertyName)
        {
            //cerca il primo indice di elemento con proprietà data
            int index = _sortProperties.FindIndex(sp => sp.PropertyName == propertyName);

            //restituisce l'ordinamento
            //se passata proprietà di Sort esistente,
            //altrimenti restituisce direzione di base
            return (index == -1) ? SortDirection.None : _sortProperties[index].Direction;
        }


        /// <summary>
        /// Restituisce stringa di ordinamento
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sbSort = new StringBuilder();

            //esegui loop di Sort Properties
            if (_sortProperties.IsNotNullOrEmpty())
            { 
                foreach (SortProperty prop in _sortProperties)
                {
                    if (prop.Direction != SortDirection.None)
                    { 
                        // Builds "Name ASC, Other DESC". Any direction other than Ascending is
                        // written as DESC, and None entries are skipped.
                        sbSort.Append((sbSort.Length == 0 ? string.Empty : ", ") + prop.PropertyName + " " + (prop.Direction == SortDirection.Ascending ? "ASC" : "DESC"));
                    }
                }
            }
            // Returns an empty string when no column is set; derived classes use that to
            // substitute their default order.
            return sbSort.ToString();
        }

        #endregion
    }
}
