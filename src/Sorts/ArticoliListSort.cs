/*
 * Exposes Codice and Descrizione directions stored under same-named BaseSort keys. ToString
 * returns the base text, or "Codice" when it is null or empty, so the result is never empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class ArticoliListSort : BaseSort, IListSort {

		/// <summary>
		/// JsonIgnore keeps the property out of Newtonsoft.Json output.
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
