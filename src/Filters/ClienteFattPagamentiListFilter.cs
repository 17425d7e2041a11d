/*
 * Builds a SQL WHERE condition restricting invoiced-customer payments to the given
 * IDPagamentoClienteFatt values. It returns an empty string when no IDs are given.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
	#region ClienteFattPagamentiListFilter
	public class ClienteFattPagamentiListFilter : IListFilter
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

			// One ID gives "IDPagamentoClienteFatt = n" and more give "IDPagamentoClienteFatt IN
			// (...)". The values are integers, so no quoting is applied.
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDPagamentoClienteFatt", this.IDs[0]) :
																					 "IDPagamentoClienteFatt" + " IN (" + string.Join<int>(",", this.IDs) + ")"));

			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
