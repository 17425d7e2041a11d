/*
 * Builds a SQL WHERE condition for customer lists from optional list IDs and a description search.
 * Both filters are ANDed, and the result is empty when neither is set.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;


namespace Sydadex.Base.Objects.Filters
{
	#region ListeClientiFidListFilter
	public class ListeClientiFidListFilter : IListFilter
	{

		#region Constructors

		#endregion

		#region Properties
		public Collection<int> IDs { get; set; }

		/// <summary>
		/// Defaults to empty, which adds no condition; null is also skipped.
		/// </summary>
		public String Descrizione { get; set; }
			= string.Empty;
		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDListaClientiFid", this.IDs[0]) :
																					 "IDListaClientiFid" + " IN (" + string.Join<int>(",", this.IDs) + ")"));
			// With '*', each star becomes the SQL % wildcard and nothing else is added, so "ab*"
			// gives LIKE 'ab%'. Without '*', the text is wrapped in %, so "ab" gives LIKE '%ab%'.
			// Quotes are doubled in both cases.
			if (!string.IsNullOrEmpty(this.Descrizione)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "Descrizione" + " LIKE '" + (this.Descrizione.Contains("*") ? this.Descrizione.Replace("*", "%").Replace("'", "''") : "%" + this.Descrizione.Replace("'", "''") + "%") + "'");

			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
