/*
 * Renders one CodPV direction without BaseSort. Ascending becomes "CodPV ASC", every other
 * non-Nessuno value becomes "CodPV DESC", and Nessuno falls back to the bare column "CodPV".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class ArtPVHoReCaListSort: IListSort {

		public SortDirection CodPV { get; set; }

		#region Metodi
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			if(CodPV != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "CodPV " + (CodPV == SortDirection.Ascending ? "ASC" : "DESC"));
			if(sb.Length == 0) sb.Append("CodPV");
			return sb.ToString();
		}
		#endregion

	}

}
