/*
 * Builds the text of a SQL WHERE condition for accumulator balance rows of fidelity cards from
 * whichever filter properties are set. Each property has an unset value: -1 for the integer IDs,
 * null or empty for lists, null or blank for strings, null for the flags, and 1 January 1900 for
 * the dates. A property adds a condition only when it differs from that value. ToString appends
 * the conditions in a fixed order, joins them with AND, and returns an empty string when nothing
 * is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
	#region AccumulatoreFidSaldiListFilter
	/// <summary>
	/// ToString is the only behaviour; the properties are plain holders read once per call.
	/// </summary>
	public class AccumulatoreFidSaldiListFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		/// <summary>
		/// Typed Int64, unlike the int ID lists below, so its IN list is joined with
		/// string.Join&lt;Int64&gt;.
		/// </summary>
		public Collection<Int64> IDs { get; set; }

		/// <summary>
		/// -1 means no condition on IDClienteFid; any other value, including 0, is emitted as an
		/// equality.
		/// </summary>
		public int IDClienteFid { get; set; }
			= -1;

		public List<int> IDsClientiFid { get; set; }

		public Int32 IDTessFid { get; set; }
			= -1;

		public List<int> IDsTessFid { get; set; }

		public string CodTessFid { get; set; }

		public Int32 IDRaccoltaFid { get; set; }
			= -1;

		public List<int> IDsRaccoltaFid { get; set; }

		public Int32 IDPVTessFid { get; set; }
			= -1;

		public string CodPVTessFid { get; set; }

		/// <summary>
		/// The 1900-01-01 default is compared with != in ToString, so a date set to exactly that
		/// day is treated as unset.
		/// </summary>
		public DateTime DataInizioRaccoltaFid { get; set; }
			= new DateTime(1900, 1, 1);

		public DateTime DataFineRaccoltaFid { get; set; }
			= new DateTime(1900,1,1);

		public DateTime DataFineRitiroPremiRaccoltaFid { get; set; }
			= new DateTime(1900,1,1);

		public Nullable<bool> FLSaldoCasse { get; set; }

		public Nullable<bool> FLAttendibile { get; set; }

		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			// The leading separator is chosen from the builder's current length, so only the first
			// condition appended has no " AND ". For example, IDs {5} gives
			// "IDSaldoAccumulatoreTessFid = 5" and IDs {5,7} gives "IDSaldoAccumulatoreTessFid IN
			// (5,7)".
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDSaldoAccumulatoreTessFid", this.IDs[0]) :
																					 "IDSaldoAccumulatoreTessFid" + " IN (" + string.Join<Int64>(",", this.IDs) + ")"));

			// Numbers are written with string.Format and no quotes, since they go into the SQL as
			// numeric literals.
			if (this.IDClienteFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDClienteFid", this.IDClienteFid));
			// The list filters the IDClienteFidEncoded column, while the single IDClienteFid above
			// filters IDClienteFid. When both are set, both conditions are ANDed.
			if (this.IDsClientiFid != null && this.IDsClientiFid.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDsClientiFid.Count == 1 ? string.Format("{0} = {1}",
																							"IDClienteFidEncoded", this.IDsClientiFid[0]) :
                                                                 			    "IDClienteFidEncoded" + " IN (" + string.Join<int>(",", this.IDsClientiFid) + ")"));

            if (this.IDTessFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDTessFid", this.IDTessFid));
			if (this.IDsTessFid != null && this.IDsTessFid.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDsTessFid.Count == 1 ? string.Format("{0} = {1}",
																							"IDTessFid", this.IDsTessFid[0]) :
																					 "IDTessFid" + " IN (" + string.Join<int>(",", this.IDsTessFid) + ")"));
			// Whitespace-only codes are skipped. Otherwise each single quote is doubled so the
			// value stays inside its SQL string literal; the value is not trimmed.
			if (!string.IsNullOrWhiteSpace(this.CodTessFid)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "CodTessFid" + " = '" + this.CodTessFid.Replace("'", "''") + "'");

			if (this.IDRaccoltaFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDRaccoltaFid", this.IDRaccoltaFid));
			if (this.IDsRaccoltaFid != null && this.IDsRaccoltaFid.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDsRaccoltaFid.Count == 1 ? string.Format("{0} = {1}",
																							"IDRaccoltaFid", this.IDsRaccoltaFid[0]) :
																					 "IDRaccoltaFid" + " IN (" + string.Join<int>(",", this.IDsRaccoltaFid) + ")"));

			if (this.IDPVTessFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDPVTessFid", this.IDPVTessFid));
			if (!string.IsNullOrWhiteSpace(this.CodPVTessFid)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "CodPVTessFid" + " = '" + this.CodPVTessFid.Replace("'", "''") + "'");

			// Dates are written as quoted yyyyMMdd literals. Start uses <= and end uses >=, so
			// setting both to the same day selects collections whose period spans that day.
			if (this.DataInizioRaccoltaFid != new DateTime(1900, 1, 1)) theConditions.Append(string.Format("{0}{1} <= '{2:yyyyMMdd}'", theConditions.Length == 0 ? string.Empty : " AND ", "DataInizioRaccoltaFid", this.DataInizioRaccoltaFid));
			if (this.DataFineRaccoltaFid != new DateTime(1900, 1, 1)) theConditions.Append(string.Format("{0}{1} >= '{2:yyyyMMdd}'", theConditions.Length == 0 ? string.Empty : " AND ", "DataFineRaccoltaFid", this.DataFineRaccoltaFid));
			if (this.DataFineRitiroPremiRaccoltaFid != new DateTime(1900, 1, 1)) theConditions.Append(string.Format("{0}{1} >= '{2:yyyyMMdd}'", theConditions.Length == 0 ? string.Empty : " AND ", "DataFineRitiroPremiRaccoltaFid", this.DataFineRitiroPremiRaccoltaFid));

			// A null flag adds nothing. true is written as 1 and false as 0, so false still
			// produces a condition.
			if (this.FLSaldoCasse != null) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "FLSaldoCasse", this.FLSaldoCasse.Value ? 1 : 0));
			if (this.FLAttendibile != null) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "FLAttendibile", this.FLAttendibile.Value ? 1 : 0));



			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
