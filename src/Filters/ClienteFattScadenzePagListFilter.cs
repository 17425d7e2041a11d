/*
 * Builds a SQL WHERE condition for payment due dates of invoiced customers. It can filter on a
 * list of due-date IDs, one document ID and a nullable re-invoiced flag, ANDed in that order. The
 * result is empty when none is set.
 */
using Sydadex.Base.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace Sydadex.Base.Objects.Filters
{
	#region ClienteFattScadenzePagListFilter
	public class ClienteFattScadenzePagListFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		public Collection<int> IDs { get; set; }
		public Nullable<bool> FLDocRifat { get; set; }
		/// <summary>
		/// Typed long with -1 as the unset value; 0 and other negatives are still emitted as
		/// conditions.
		/// </summary>
		public long IDDoc { get; set; }
			= -1;

		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			// A single ID becomes "IDScadenzaPagClienteFatt = n" and several become an IN list.
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDScadenzaPagClienteFatt", this.IDs[0]) :
																					 "IDScadenzaPagClienteFatt" + " IN (" + string.Join<int>(",", this.IDs) + ")"));
			if (this.IDDoc != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDDoc", this.IDDoc));
			// Null adds nothing; true is written as FLDocRifat = 1 and false as FLDocRifat = 0.
			if (this.FLDocRifat != null) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "FLDocRifat", FLDocRifat.Value ? 1 : 0));



			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
