/*
 * Keeps one Aliquota direction in BaseSort under the "Aliquota" key. ToString returns the base
 * text, or "Aliquota" when that is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class DocVendRiepiloghiIVAListSort : BaseSort, IListSort {

		[JsonIgnoreAttribute]
		public SortDirection Aliquota {
			get { return GetSortDirection("Aliquota"); }
			set { SetSortDirection("Aliquota", value); }
		}

		#region Metodi
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Aliquota" : ret;
		}
		#endregion


	}
}
