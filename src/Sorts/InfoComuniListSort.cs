/*
 * Builds a sort clause from three separately stored directions, so the columns always come out in
 * the fixed order Codice, Descrizione, Ordine, whatever order they were set in, and are joined
 * with ", ".
 */
using Newtonsoft.Json;
using System.Text;
using Sydadex.Shared;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Sorts
{
    /// <summary>
    /// Classe di Ordinamento per gli INFO Comuni
    /// </summary>
    public class InfoComuniListSort : IListSort
    {
        public SortDirection Codice { get; set; }
        public SortDirection Descrizione { get; set; }
        public SortDirection Ordine { get; set; }

        public override string ToString()
        {
            // composizione della stringa di ordinamento
            //--------------------------------------------
            StringBuilder sbSort = new StringBuilder();

            // Any value other than None and Ascending is written as DESC; for example Codice
            // Descending with Ordine Ascending gives "Codice DESC, Ordine ASC".
            if (Codice != SortDirection.None)
                sbSort.Append((sbSort.Length == 0 ? string.Empty : ", ") + "Codice" + " " + (Codice == SortDirection.Ascending ? "ASC" : "DESC"));

            if (Descrizione != SortDirection.None)
                sbSort.Append((sbSort.Length == 0 ? string.Empty : ", ") + "Descrizione" + " " + (Descrizione == SortDirection.Ascending ? "ASC" : "DESC"));

            if (Ordine != SortDirection.None)
                sbSort.Append((sbSort.Length == 0 ? string.Empty : ", ") + "Ordine" + " " + (Ordine == SortDirection.Ascending ? "ASC" : "DESC"));

            // When all three directions are None the result is the bare column name, with no
            // direction keyword.
            if (sbSort.Length == 0)
                sbSort.Append("Descrizione");

            return sbSort.ToString();
        }
    }
}
