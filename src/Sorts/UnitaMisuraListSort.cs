/*
 * Three directions, Codice, Descrizione and Ordinamento, are stored in BaseSort under same-named
 * keys. ToString returns the base text, or "Ordinamento" when that text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class UnitaMisuraListSort : BaseSort, IListSort {
	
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
		[JsonIgnoreAttribute]
		public SortDirection Ordinamento {
			get { return GetSortDirection("Ordinamento"); }
			set { SetSortDirection("Ordinamento", value); }
		}

		#region Metodi
		/// <summary>
		/// The fallback names one of this class's own keys, so the result is never empty.
		/// </summary>
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Ordinamento" : ret;
		}
		#endregion


	}
}
