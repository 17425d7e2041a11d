/*
 * A single Descrizione direction lives in BaseSort under the "Descrizione" key. ToString returns
 * "Descrizione" whenever the base text is null or empty, so the result is never empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class ImpExcelTestateListSort : BaseSort, IListSort {
	
		[JsonIgnoreAttribute]
		public SortDirection Descrizione {
			get { return GetSortDirection("Descrizione"); }
			set { SetSortDirection("Descrizione", value); }
		}

		#region Metodi
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Descrizione" : ret;
		}
		#endregion


	}
}
