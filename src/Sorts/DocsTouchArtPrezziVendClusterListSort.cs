/*
 * Renders one IDArt direction without BaseSort. Ascending gives "IDArt ASC", any other value
 * except Nessuno gives "IDArt DESC", and Nessuno falls back to the bare column name "IDArt".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class DocsTouchArtPrezziVendClusterListSort: IListSort {

		public SortDirection IDArt { get; set; }

		#region Metodi
		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			if(IDArt != SortDirection.Nessuno) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "IDArt " + (IDArt == SortDirection.Ascending ? "ASC" : "DESC"));
			if(sb.Length == 0) sb.Append("IDArt");
			return sb.ToString();
		}
		#endregion

	}

}
