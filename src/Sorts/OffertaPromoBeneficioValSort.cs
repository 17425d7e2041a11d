/*
 * Renders a single Ordine direction without BaseSort. Ascending yields "Ordine ASC", any other
 * value but Nessuno yields "Ordine DESC", and Nessuno yields the bare column "Ordine".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class OffertaPromoBeneficioValSort: IListSort {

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
