/*
 * Stores Codice and Descrizione directions in BaseSort through same-named keys. Unlike several
 * sibling sorts, the ToString fallback for a null or empty base result is "Descrizione".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class CategorieListSort : BaseSort, IListSort {

		/// <summary>
		/// JsonIgnore keeps these wrappers out of Newtonsoft.Json output.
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
