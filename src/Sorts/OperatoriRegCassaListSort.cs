/*
 * Codice and Descrizione directions are held in BaseSort under same-named keys. ToString passes
 * through the base text, or returns "Descrizione" when that text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class OperatoriRegCassaListSort : BaseSort, IListSort {
	
		/// <summary>
		/// JsonIgnore hides the wrapper from Newtonsoft.Json.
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
