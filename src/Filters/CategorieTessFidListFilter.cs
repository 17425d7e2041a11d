/*
 * Builds a SQL WHERE condition restricting card categories to the given IDCategoriaTessFid values.
 * It returns an empty string when IDs is null or empty.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
	#region CategorieTessFidListFilter
	public class CategorieTessFidListFilter : IListFilter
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

			// For example, IDs {3} gives "IDCategoriaTessFid = 3" and IDs {3,4} gives
			// "IDCategoriaTessFid IN (3,4)". The AND prefix check always yields none here, because
			// this is the only condition.
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDCategoriaTessFid", this.IDs[0]) :
																					 "IDCategoriaTessFid" + " IN (" + string.Join<int>(",", this.IDs) + ")"));

			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
