/*
 * Exposes three sort directions over BaseSort keys, where the property names Codice and
 * Descrizione do not match the keys they write. ToString falls back to "NumRiga" when the base
 * text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class ArtDiBaVendListSort : BaseSort, IListSort {

		/// <summary>
		/// The stored key is "CodArtComponente", not the property name; likewise Descrizione below
		/// uses "DescrArtComponente".
		/// </summary>
		[JsonIgnoreAttribute]
		public SortDirection Codice {
			get { return GetSortDirection("CodArtComponente"); }
			set { SetSortDirection("CodArtComponente", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection Descrizione {
			get { return GetSortDirection("DescrArtComponente"); }
			set { SetSortDirection("DescrArtComponente", value); }
		}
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
