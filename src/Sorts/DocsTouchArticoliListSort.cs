/*
 * Assembles sort text from the Codice and then the Descrizione auto-property without BaseSort,
 * skipping any set to Nessuno and separating the rest with ", ".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class DocsTouchArticoliListSort: IListSort {

		public SortDirection Codice { get; set; }
		public SortDirection Descrizione { get; set; }

		#region Metodi
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			if(Codice != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Codice " + (Codice == SortDirection.Ascending ? "ASC" : "DESC"));
			if(Descrizione != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Descrizione " + (Descrizione == SortDirection.Ascending ? "ASC" : "DESC"));
			// When both are Nessuno the builder is empty and "Codice" is used, so the result is
			// never empty. Codice Ascending alone gives "Codice ASC".
			if(sb.Length == 0) sb.Append("Codice");
			return sb.ToString();
		}
		#endregion

	}

}
