/*
 * Exposes Codice and Descrizione as sort directions stored in BaseSort under matching string keys.
 * ToString yields the base text, or "Descrizione" when that text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class AgentiListSort : BaseSort, IListSort {
	
		/// <summary>
		/// JsonIgnore keeps these typed views out of Newtonsoft.Json output.
		/// </summary>
		[JsonIgnoreAttribute]
		public SortDirection Codice {
			get { return GetSortDirection("Codice"); }
			set { SetSortDirection("Codice", value); }
		}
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
