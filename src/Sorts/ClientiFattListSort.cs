/*
 * Five sort directions, Codice, Descrizione, Cognome, RagioneSociale and Nominativo, are stored in
 * BaseSort under same-named keys. ToString returns the base text, or "Codice" when it is null or
 * empty.
 */
using Sydadex.Base.Interfaces;
using Sydadex.Shared;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Sorts {
	// ==================================================================================================================
	public class ClientiFattListSort : BaseSort, IListSort {
	
		/// <summary>
		/// Each property only forwards to GetSortDirection or SetSortDirection with its key, and
		/// JsonIgnore keeps it out of Newtonsoft.Json output.
		/// </summary>
		[JsonIgnoreAttribute]
		public SortDirection Codice {
			get { return GetSortDirection("Codice"); }
			set { SetSortDirection("Codice", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection Descrizione {
			get { return GetSortDirection("Descrizione"); }
			set { SetSortDirection("Descrizione", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection Cognome {
			get { return GetSortDirection("Cognome"); }
			set { SetSortDirection("Cognome", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection RagioneSociale {
			get { return GetSortDirection("RagioneSociale"); }
			set { SetSortDirection("RagioneSociale", value); }
		}
		[JsonIgnoreAttribute]
		public SortDirection Nominativo {
			get { return GetSortDirection("Nominativo"); }
			set { SetSortDirection("Nominativo", value); }
		}

		#region Metodi
		/// <summary>
		/// The fallback keeps the result non-empty.
		/// </summary>
		public override string ToString() {
			string ret = base.ToString();
			return string.IsNullOrEmpty(ret) ? "Codice" : ret;
		}
		#endregion


	}
}
