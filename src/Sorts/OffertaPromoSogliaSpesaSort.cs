/*
 * Turns its Ordine direction into text without BaseSort. Nessuno leaves the builder empty so
 * "Ordine" is appended, Ascending gives "Ordine ASC", and every other value gives "Ordine DESC".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class OffertaPromoSogliaSpesaSort: IListSort {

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
