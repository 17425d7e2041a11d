/*
 * Maps Codice, Descrizione and Aliquota to same-named keys held by BaseSort, so each setter
 * updates the keyed state kept by the base class.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class AliquoteIVAListSort : BaseSort, IListSort {
	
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
		public SortDirection Aliquota {
			get { return GetSortDirection("Aliquota"); }
			set { SetSortDirection("Aliquota", value); }
		}

		#region Metodi
		/// <summary>
		/// An empty or null base result falls back to "Aliquota", so the result is never empty.
		/// </summary>
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Aliquota" : ret;
		}
		#endregion


	}
}
