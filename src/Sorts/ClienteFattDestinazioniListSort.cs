/*
 * Builds a comma-separated sort text from two auto-properties without BaseSort. For example,
 * Codice Ascending and Descrizione Descending give "Codice ASC, Descrizione DESC".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class ClienteFattDestinazioniListSort: IListSort {

		public SortDirection Codice { get; set; }
		public SortDirection Descrizione { get; set; }

		#region Metodi
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			if(Codice != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Codice " + (Codice == SortDirection.Ascending ? "ASC" : "DESC"));
			if(Descrizione != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Descrizione " + (Descrizione == SortDirection.Ascending ? "ASC" : "DESC"));
			// With both properties at Nessuno the result is an empty string, since no fallback
			// column is appended.
			return sb.ToString();
		}
		#endregion

	}

}
