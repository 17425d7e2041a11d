/*
 * Builds comma-separated sort text from the Codice and then the Descrizione auto-property without
 * BaseSort. Descrizione Ascending alone gives "Descrizione ASC", and with both set Codice comes
 * first.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class RepartiProdListSort: IListSort {

		public SortDirection Codice { get; set; }
		public SortDirection Descrizione { get; set; }

		#region Metodi
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			if(Codice != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Codice " + (Codice == SortDirection.Ascending ? "ASC" : "DESC"));
			if(Descrizione != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Descrizione " + (Descrizione == SortDirection.Ascending ? "ASC" : "DESC"));
			// No fallback is appended, so with both at Nessuno the result is an empty string.
			return sb.ToString();
		}
		#endregion

	}

}
