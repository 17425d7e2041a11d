/*
 * Builds a SQL WHERE condition for customer consent texts. It combines an optional single customer
 * ID, an optional customer ID list and a language code that is always appended. Because the
 * language condition is unconditional, the result is never empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Filters
{
	#region ClienteFidConsensiListFilter
	public class ClienteFidConsensiListFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		/// <summary>
		/// -999, not -1 as in the other filters, marks this ID as unset, so -1 here is emitted as a
		/// real condition.
		/// </summary>
		public int IDClienteFid { get; set; }
			= -999;


		public List<int> IDsClientiFid { get; set; }
		public Lingua Lingua { get; set; }

		#endregion

		#region Overrides
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			if( this.IDClienteFid != -999 ) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDClienteFid", this.IDClienteFid));

			// Both this list and the single ID target IDClienteFid. When both are set, the two
			// conditions are ANDed, and rows must satisfy both.
			if( this.IDsClientiFid != null && this.IDsClientiFid.Count > 0 ) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDsClientiFid.Count == 1 ? string.Format("{0} = {1}",
																							"IDClienteFid", this.IDsClientiFid[0]) :
															   "IDClienteFid" + " IN (" + string.Join<int>(",", this.IDsClientiFid) + ")"));

			// The Lingua enum is cast to short and always written. An unassigned property still
			// contributes the enum's default value, for example "CodLinguaTesto = 0" when that is
			// its underlying value.
			theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "CodLinguaTesto", (short)this.Lingua));

			return (theConditions.ToString());

		}
		#endregion

	}
	#endregion
}
