/*
 * Builds a SQL WHERE condition restricting card circuits to the given IDCircuitoTessFid values. It
 * returns an empty string when IDs is null or empty.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
	#region CircuitiTessFidListFilter
	public class CircuitiTessFidListFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		public Collection<int> IDs { get; set; }


		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			// A single ID gives an equality and several give an IN list, so {2,9} becomes
			// "IDCircuitoTessFid IN (2,9)". Duplicate IDs are copied into the list as they are.
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDCircuitoTessFid", this.IDs[0]) :
																					 "IDCircuitoTessFid" + " IN (" + string.Join<int>(",", this.IDs) + ")"));

			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
