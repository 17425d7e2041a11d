/*
 * Builds a condition string that limits rows to one IDDocVendTestata, or returns an empty string
 * when the property keeps its default of -1.
 */
using System.Text;
using Sydadex.Base.Interfaces;
using Sydadex.Shared;

namespace Sydadex.Base.Objects.Filters
{
	public class DocVendRiepiloghiIVAListFilter : IListFilter
    {
        public long IDDocVendTestata { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder wCondition = new StringBuilder();

			// -1 is the "unset" marker, so any other value, including 0 or a negative ID, adds the
			// equality clause.
			if(IDDocVendTestata != -1)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "IDDocVendTestata", IDDocVendTestata));
            }


            return wCondition.ToString();
		}
	}
}
