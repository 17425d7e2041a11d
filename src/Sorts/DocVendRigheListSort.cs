/*
 * The NumRiga property forwards to BaseSort's keyed state under "NumRiga", and ToString returns
 * "NumRiga" in place of a null or empty base result.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class DocVendRigheListSort : BaseSort, IListSort {

		[JsonIgnoreAttribute]
		public SortDirection NumRiga {
			get { return GetSortDirection("NumRiga"); }
			set { SetSortDirection("NumRiga", value); }
		}

		#region Metodi
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "NumRiga" : ret;
		}
		#endregion


	}
}
