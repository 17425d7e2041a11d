/*
 * Builds a SQL WHERE condition for fidelity collections. It combines an ID list, date bounds and
 * an optional "not expired" test against the current day. Set filters are ANDed, and the result is
 * empty when none is set.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
	#region RaccolteFidListFilter
	public class RaccolteFidListFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		public Collection<int> IDs { get; set; }

		/// <summary>
		/// The 1900-01-01 defaults mark the three dates as unset.
		/// </summary>
		public DateTime DataInizio { get; set; } = new DateTime(1900, 1, 1);

		public DateTime DataFine { get; set; } = new DateTime(1900, 1, 1);

		public DateTime DataFineRitiroPremi { get; set;} = new DateTime(1900, 1, 1);

		public Nullable<bool> NonScadute { get; set; }
		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDRaccoltaFid", this.IDs[0]) :
																					 "IDRaccoltaFid" + " IN (" + string.Join<int>(",", this.IDs) + ")"));

			// DataInizio is a lower bound (>=), while DataFine and DataFineRitiroPremi are upper
			// bounds (<=). Together they select collections lying inside the given range, written
			// as quoted yyyyMMdd literals.
			if (this.DataInizio != new DateTime(1900, 1, 1)) theConditions.Append(string.Format("{0}{1} >= '{2:yyyyMMdd}'", theConditions.Length == 0 ? string.Empty : " AND ", "DataInizio", this.DataInizio));
			if (this.DataFine != new DateTime(1900, 1, 1)) theConditions.Append(string.Format("{0}{1} <= '{2:yyyyMMdd}'", theConditions.Length == 0 ? string.Empty : " AND ", "DataFine", this.DataFine));
			if (this.DataFineRitiroPremi != new DateTime(1900, 1, 1)) theConditions.Append(string.Format("{0}{1} <= '{2:yyyyMMdd}'", theConditions.Length == 0 ? string.Empty : " AND ", "DataFineRitiroPremi", this.DataFineRitiroPremi));
			// Any non-null NonScadute, true or false, adds this test; its value is not read. The
			// test uses DateTime.Now.Date at the moment ToString runs, so the text changes from
			// one day to the next.
			if (this.NonScadute != null) theConditions.Append(string.Format("{0}'{1:yyyyMMdd}' BETWEEN {2} AND {3}", theConditions.Length == 0 ? string.Empty : " AND ", DateTime.Now.Date, "DataInizio", "DataFineRitiroPremi"));


			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
