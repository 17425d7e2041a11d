/*
 * Builds a WHERE condition for price history rows from up to three optional criteria, joined with
 * AND in a fixed order. A value of -1, or a null or empty array, means the criterion is left out.
 * With nothing set, the result is an empty string.
 */
using System.Text;


namespace Sydadex.Base.Objects.Filters
{
    // Parte manuale
    public class ClientiFattStoricoPrezziListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        /// <summary>
        /// -1 marks "not set", so a real ID of -1 can never be filtered on; the same holds for
        /// IDArt.
        /// </summary>
        public int IDClienteFatt { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public long[] IDsDocVendTestataHide { get; set; }

        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();

            if (this.IDClienteFatt != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.IDClienteFatt), this.IDClienteFatt));
            }
            if (IDArt != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.IDArt), this.IDArt));
            }
            if (IDsDocVendTestataHide != null && IDsDocVendTestataHide.Length != 0)
            {
                // This excludes the listed documents. For example, IDArt 5 with {10,11} gives
                // "IDArt = 5 AND NOT IDDocVendTestata IN (10,11)".
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "NOT IDDocVendTestata IN (" + string.Join(",", this.IDsDocVendTestataHide) + ")");
            }

            return stb.ToString();
        }
    }
}
