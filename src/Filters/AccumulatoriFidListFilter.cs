/*
 * Builds a SQL WHERE condition for fidelity accumulators from an optional ID list, a collection ID
 * (-1 means unset) and a nullable cash-balance flag. Set filters are ANDed in that order, and an
 * empty string is returned when none is set.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
	#region AccumulatoriFidListFilter
	public class AccumulatoriFidListFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		public Collection<int> IDs { get; set; }

		public Int32 IDRaccoltaFid { get; set; }
			= -1;

		public Nullable<bool> FLSaldoCasse { get; set; }

		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			// One ID becomes "IDAccumulatoreFid = n". Several become "IDAccumulatoreFid IN
			// (a,b,...)". A null or empty collection adds nothing.
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDAccumulatoreFid", this.IDs[0]) :
																					 "IDAccumulatoreFid" + " IN (" + string.Join<int>(",", this.IDs) + ")"));
			if (this.IDRaccoltaFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDRaccoltaFid", this.IDRaccoltaFid));
			// Null adds nothing; true gives FLSaldoCasse = 1 and false gives FLSaldoCasse = 0.
			if (this.FLSaldoCasse != null) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "FLSaldoCasse", this.FLSaldoCasse.Value ? 1 : 0));




			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
