/*
 * ToString builds an AND-joined condition from up to four parts in a fixed order: CodTipo,
 * included codes, excluded codes and language. A part is skipped while CodTipo or Lingua is -1 or
 * while a collection is null or empty, so an all-default filter yields an empty string.
 */
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using Sydadex.Base.Interfaces;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Filters
{
    public class InfoComuniListFilter : IListFilter
    {
        public short CodTipo { get; set; } = -1;
        public Collection<int> Codici { get; set; }
        public Collection<int> CodsHide { get; set; }
        /// <summary>
        /// Starts as the enum cast of -1, which ToString treats as unset; any other value is
        /// written into the string as its short number.
        /// </summary>
        public Lingua Lingua { get; set; } = (Lingua)(-1);

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (CodTipo != -1)
            {
                sb.Append(string.Format("{0}{1} = {2}", sb.Length == 0 ? string.Empty : " AND ", "CodTipo", CodTipo));
            }

            if (Codici != null && Codici.Count > 0)
            {
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") +
                            (Codici.Count == 1 ?
                                string.Format("{0} = {1}", "Codice", Codici[0]) :
                                "Codice IN (" + string.Join(",", Codici) + ")"));
            }

            if (CodsHide != null && CodsHide.Count > 0)
            {
                // CodsHide {9} adds "Codice <> 9" and {8,9} adds "NOT Codice IN (8,9)"; with
                // CodTipo 2 and Codici {4,5} set as well, the result is "CodTipo = 2 AND Codice IN
                // (4,5) AND NOT Codice IN (8,9)".
                sb.Append((sb.Length == 0 ? string.Empty : " AND ") +
                            (CodsHide.Count == 1 ?
                                string.Format("{0} <> {1}", "Codice", CodsHide[0]) :
                                "NOT Codice IN (" + string.Join(",", CodsHide) + ")"));
            }

            if (Lingua != (Lingua)(-1))
            {
                sb.Append(string.Format("{0}{1} = {2}", sb.Length == 0 ? string.Empty : " AND ", "CodLingua", (short)Lingua));
            }

            return sb.ToString();
        }
    }
}
