/*
 * Four sort directions, Codice, IDArt, DataScadenza and CodPV, are stored in BaseSort under
 * same-named keys. ToString returns the base class's text and uses "DataScadenza" when that text
 * is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class ArtStoricoLottiListSort : BaseSort, IListSort {
	
		[JsonIgnoreAttribute]
		public SortDirection Codice {
			get { return GetSortDirection("Codice"); }
			set { SetSortDirection("Codice", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection IDArt {
			get { return GetSortDirection("IDArt"); }
			set { SetSortDirection("IDArt", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection DataScadenza {
			get { return GetSortDirection("DataScadenza"); }
			set { SetSortDirection("DataScadenza", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection CodPV {
			get { return GetSortDirection("CodPV"); }
			set { SetSortDirection("CodPV", value); }
		}

		#region Metodi
		/// <summary>
		/// DataScadenza is one of the four keys above, so the fallback and the typed properties
		/// name the same column.
		/// </summary>
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "DataScadenza" : ret;
		}
		#endregion


	}
}
