/*
 * Codice and Descrizione sort directions are kept in BaseSort under keys of the same name.
 * ToString substitutes "Codice" whenever the base text is null or empty, so callers never receive
 * an empty string.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class CategorieClienteFattListSort : BaseSort, IListSort {
	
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
			return string.IsNullOrEmpty(ret) ? "Codice" : ret;
		}
		#endregion


	}
}
