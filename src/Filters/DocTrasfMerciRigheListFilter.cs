/*
 * Builds a WHERE condition for transfer document rows from a header ID and a set of row types,
 * joined with AND. Criteria that are unset (-1, or a null or empty array) are left out.
 */
using System;
using System.Text;

namespace Sydadex.Base.Objects.Filters
{
    // Parte manuale
    public class DocTrasfMerciRigheListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        /// <summary>
        /// -1 means no header filter, so a real ID of -1 cannot be searched for.
        /// </summary>
        public long IDDocTrasfMerciTestata { get; set; } = -1;

        public Enumerati.DocTrasfMerciRighe_Tipo[] CodsTipo { get; set; }

        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();

            if (this.IDDocTrasfMerciTestata != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.IDDocTrasfMerciTestata), this.IDDocTrasfMerciTestata));
            }
            if (this.CodsTipo != null && this.CodsTipo.Length != 0)
            {
                // Enum values are cast to short so the IN list holds plain numbers. For example,
                // two types with values 1 and 3 give "CodTipo IN (1,3)".
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodTipo IN (" + string.Join(",", Array.ConvertAll(this.CodsTipo, x => (short)x)) + ")");
            }

            return stb.ToString();
        }
    }
}
