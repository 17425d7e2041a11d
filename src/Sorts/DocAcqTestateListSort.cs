/*
 * Exposes Numero, Data, CodTipo and CodStato as sort directions kept in BaseSort under same-named
 * keys. ToString returns the base text, or a fallback when that text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class DocAcqTestateListSort : BaseSort, IListSort {
	
		[JsonIgnoreAttribute]
		public SortDirection Numero {
			get { return GetSortDirection("Numero"); }
			set { SetSortDirection("Numero", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection Data {
			get { return GetSortDirection("Data"); }
			set { SetSortDirection("Data", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection CodTipo {
			get { return GetSortDirection("CodTipo"); }
			set { SetSortDirection("CodTipo", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection CodStato {
			get { return GetSortDirection("CodStato"); }
			set { SetSortDirection("CodStato", value); }
		}

		#region Metodi
		/// <summary>
		/// The fallback "IDDocAcqTestata" is not one of the four keys above, so it cannot be chosen
		/// through these properties.
		/// </summary>
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "IDDocAcqTestata" : ret;
		}
		#endregion


	}
}
