/*
 * Produces sort text from one Ordine auto-property, not BaseSort: "Ordine ASC" for Ascending,
 * "Ordine DESC" for any other value except Nessuno, and plain "Ordine" for Nessuno.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class OffertaPromoRepsCassaSort: IListSort {

		public SortDirection Ordine { get; set; }

		#region Metodi
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			if(Ordine != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Ordine " + (Ordine == SortDirection.Ascending ? "ASC" : "DESC"));
			if(sb.Length == 0) sb.Append("Ordine");
			return sb.ToString();
		}
		#endregion

	}

}
