/*
 * Provides Codice and DescrArt sort directions over BaseSort keys, and ToString falls back to
 * "Codice" when the base text is null or empty.
 */
using Sydadex.Base.Interfaces;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {

	// ==================================================================================================================
	public class ArtsCatalogoListSort : BaseSort, IListSort {

		[JsonIgnoreAttribute]
		public SortDirection Codice {
			get { return GetSortDirection("Codice"); }
			set { SetSortDirection("Codice", value); }
		}
		/// <summary>
		/// The property is named DescrArt but stores its value under the "Descrizione" key.
		/// </summary>
		[JsonIgnoreAttribute]
		public SortDirection DescrArt {
			get { return GetSortDirection("Descrizione"); }
			set { SetSortDirection("Descrizione", value); }
		}

		#region Metodi
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Codice" : ret;
		}
		#endregion


	}
}
