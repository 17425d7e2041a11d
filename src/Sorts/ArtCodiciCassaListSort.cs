/*
 * Sort options for Codice, IDArt and DataUltimaVendita, each a typed wrapper over a string-keyed
 * direction kept by BaseSort. ToString defers to the base text and substitutes "Codice" when that
 * text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class ArtCodiciCassaListSort : BaseSort, IListSort {
	
		/// <summary>
		/// JsonIgnore on each wrapper keeps it out of Newtonsoft.Json output.
		/// </summary>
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
		public SortDirection DataUltimaVendita {
			get { return GetSortDirection("DataUltimaVendita"); }
			set { SetSortDirection("DataUltimaVendita", value); }
		}

		#region Metodi
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Codice" : ret;
		}
		#endregion


	}
}
