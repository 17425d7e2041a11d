/*
 * Builds its sort text directly from one auto-property instead of BaseSort. CodPV set to Ascending
 * gives "CodPV ASC", any other value except Nessuno gives "CodPV DESC", and Nessuno gives plain
 * "CodPV".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class ArtPVHoReCaArtCompostoListSort: IListSort {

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
