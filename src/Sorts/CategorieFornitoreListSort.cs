/*
 * Wraps the "Codice" and "Descrizione" keys of BaseSort as typed SortDirection properties.
 * ToString returns the base result unchanged unless it is null or empty, in which case it returns
 * "Codice".
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class CategorieFornitoreListSort : BaseSort, IListSort {
	
		/// <summary>
		/// Ignored by Newtonsoft.Json.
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
			return string.IsNullOrEmpty(ret) ? "Codice" : ret;
		}
		#endregion


	}
}
