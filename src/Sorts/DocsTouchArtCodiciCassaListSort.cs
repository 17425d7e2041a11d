/*
 * Builds its sort text from three auto-properties without BaseSort. It appends each non-Nessuno
 * one in the fixed order Codice, IDArt, DataUltimaVendita, with ", " between entries.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class DocsTouchArtCodiciCassaListSort: IListSort {

		public SortDirection Codice { get; set; }
		public SortDirection IDArt { get; set; }
		public SortDirection DataUltimaVendita { get; set; }

		#region Metodi
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			// Example: Codice Descending, IDArt Nessuno and DataUltimaVendita Ascending give
			// "Codice DESC, DataUltimaVendita ASC". Any value other than Ascending renders as
			// DESC.
			if(Codice != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Codice " + (Codice == SortDirection.Ascending ? "ASC" : "DESC"));
			if(IDArt != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "IDArt " + (IDArt == SortDirection.Ascending ? "ASC" : "DESC"));
			if(DataUltimaVendita != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "DataUltimaVendita " + (DataUltimaVendita == SortDirection.Ascending ? "ASC" : "DESC"));
			// Nessuno everywhere yields "Codice".
			if(sb.Length == 0) sb.Append("Codice");
			return sb.ToString();
		}
		#endregion

	}

}
