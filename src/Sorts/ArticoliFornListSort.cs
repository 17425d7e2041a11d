/*
 * Wraps a single BaseSort key, "CodArtForn", behind a property named Codice. ToString falls back
 * to that same key name when the base text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class ArticoliFornListSort : BaseSort, IListSort {

		[JsonIgnoreAttribute]
		public SortDirection Codice {
			get { return GetSortDirection("CodArtForn"); }
			set { SetSortDirection("CodArtForn", value); }
		}

		#region Metodi
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "CodArtForn" : ret;
		}
		#endregion


	}
}
