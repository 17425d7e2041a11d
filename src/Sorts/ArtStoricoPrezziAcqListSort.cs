/*
 * Keeps Data and CodCausale directions in BaseSort's keyed state through typed properties.
 * ToString passes the base text through, or returns "Data" when it is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class ArtStoricoPrezziAcqListSort : BaseSort, IListSort {
	
		/// <summary>
		/// JsonIgnore hides these wrappers from Newtonsoft.Json.
		/// </summary>
		[JsonIgnoreAttribute]
		public SortDirection Data {
			get { return GetSortDirection("Data"); }
			set { SetSortDirection("Data", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection CodCausale {
			get { return GetSortDirection("CodCausale"); }
			set { SetSortDirection("CodCausale", value); }
		}

		#region Metodi
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Data" : ret;
		}
		#endregion


	}
}
