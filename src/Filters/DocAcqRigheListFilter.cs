/*
 * Builds a WHERE condition from the row filter, joining the set fields with AND; a field left at
 * -1 is skipped.
 */
using System;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
	public class DocAcqRigheListFilter : IListFilter
	{
		public Int64 IDDocAcqTestata { get; set; } = -1;
		public Int32 NumRiga { get; set; } = -1;

		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();

			// For example, 5 and 3 give "IDDocAcqTestata = 5 AND NumRiga = 3"; with neither set,
			// the result is empty.
			if (IDDocAcqTestata != -1) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "IDDocAcqTestata", this.IDDocAcqTestata)); }
			if (NumRiga != -1) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "NumRiga", this.NumRiga)); }

			return sb.ToString();
		}

	}
}
