/*
 * Builds a SQL WHERE condition for card movements from optional movement IDs, a card ID, a
 * collection ID and an accumulator ID. An ID of -1 is unset. Set filters are ANDed, and the result
 * is empty when none is set.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
	#region TessFidMovsListFilter
	public class TessFidMovsListFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		public Collection<int> IDs { get; set; }

		public Int32 IDTessFid { get; set; }
			= -1;

		public Int32 IDRaccoltaFid { get; set; }
			= -1;

		public Int32 IDAccumulatoreFid { get; set; }
			= -1;


		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			// The IDs collection filters IDTessFidMov. For example, {1,2} gives "IDTessFidMov IN
			// (1,2)".
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDTessFidMov", this.IDs[0]) :
																					 "IDTessFidMov" + " IN (" + string.Join<int>(",", this.IDs) + ")"));
			// Each of the three IDs is independent: any that is not -1 adds an equality, including
			// 0 or other negative values.
			if (this.IDTessFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDTessFid", this.IDTessFid));
			if (this.IDRaccoltaFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDRaccoltaFid", this.IDRaccoltaFid));
			if (this.IDAccumulatoreFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDAccumulatoreFid", this.IDAccumulatoreFid));

			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
