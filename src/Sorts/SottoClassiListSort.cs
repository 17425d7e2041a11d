/*
 * Four sort directions, Codice, CodCategoria, CodClasse and Descrizione, read and write same-named
 * keys in BaseSort. ToString returns the base text, or "Descrizione" when that text is null or
 * empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class SottoClassiListSort : BaseSort, IListSort {

		/// <summary>
		/// JsonIgnore keeps each wrapper out of Newtonsoft.Json output.
		/// </summary>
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
		public SortDirection CodClasse {
			get { return GetSortDirection("CodClasse"); }
			set { SetSortDirection("CodClasse", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection Descrizione {
			get { return GetSortDirection("Descrizione"); }
			set { SetSortDirection("Descrizione", value); }
		}

		#region Metodi
		/// <summary>
		/// The fallback keeps the result non-empty.
		/// </summary>
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Descrizione" : ret;
		}
		#endregion


	}
}
