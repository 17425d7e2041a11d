/*
 * Builds a SQL WHERE condition for the conditions of customer lists, filtering by list IDs and an
 * optional required flag. The two filters are ANDed, and the result is empty when neither is set.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;


namespace Sydadex.Base.Objects.Filters
{
	#region ListaClientiFidCondizioniListFilter
	public class ListaClientiFidCondizioniListFilter : IListFilter
	{

		#region Constructors

		#endregion

		#region Properties
		public Collection<int> IDsListaClientiFid {get;set;}

		public Nullable<bool> Required { get; set; }


		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			// This collection filters IDListaClientiFid. One ID gives an equality and several give
			// an IN list.
			if (this.IDsListaClientiFid != null && this.IDsListaClientiFid.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDsListaClientiFid.Count == 1 ? string.Format("{0} = {1}",
																							"IDListaClientiFid", this.IDsListaClientiFid[0]) :
																					 "IDListaClientiFid" + " IN (" + string.Join<int>(",", this.IDsListaClientiFid) + ")"));

			// The Required property maps to the FLRequired column. Null adds nothing, true gives 1
			// and false gives 0.
			if (this.Required != null) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "FLRequired", this.Required.Value ? 1 : 0));




			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
