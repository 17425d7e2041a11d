/*
 * Five sort directions, Numero, Data, CodTipo, CodStato and DataConsegna, are stored in BaseSort
 * under same-named keys. ToString returns the base text, or a fallback when it is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class DocVendTestateListSort : BaseSort, IListSort {

		/// <summary>
		/// JsonIgnore keeps each wrapper out of Newtonsoft.Json output.
		/// </summary>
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
		[JsonIgnoreAttribute]
		public SortDirection DataConsegna {
			get { return GetSortDirection("DataConsegna"); }
			set { SetSortDirection("DataConsegna", value); }
		}

		#region Metodi
		/// <summary>
		/// The fallback "IDDocVendTestata" is none of the five keys, so no property here can select
		/// it.
		/// </summary>
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "IDDocVendTestata" : ret;
		}
		#endregion


	}
}
