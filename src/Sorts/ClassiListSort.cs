/*
 * Three sort directions, Codice, CodCategoria and Descrizione, live in BaseSort under same-named
 * keys. ToString returns the base text, or "Descrizione" when that text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class ClassiListSort : BaseSort, IListSort {
	
		[JsonIgnoreAttribute]
		public SortDirection Codice {
			get { return GetSortDirection("Codice"); }
			set { SetSortDirection("Codice", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection CodCategoria {
			get { return GetSortDirection("CodCategoria"); }
			set { SetSortDirection("CodCategoria", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection Descrizione {
			get { return GetSortDirection("Descrizione"); }
			set { SetSortDirection("Descrizione", value); }
		}

		#region Metodi
		/// <summary>
		/// The fallback guarantees a non-empty result even when the base produces nothing.
		/// </summary>
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Descrizione" : ret;
		}
		#endregion


	}

}
