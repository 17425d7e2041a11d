/*
 * A single NumRiga direction is kept in BaseSort under the "NumRiga" key, and ToString falls back
 * to "NumRiga" whenever the base text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class DocAcqRigheListSort : BaseSort, IListSort {
	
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
