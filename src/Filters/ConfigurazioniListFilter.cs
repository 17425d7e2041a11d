/*
 * ToString builds an AND-joined condition from CodTipo and Codice and leaves out any value still
 * at -1, so -1 itself can never be filtered on.
 */
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;

namespace Sydadex.Base.Objects.Filters
{
    public class ConfigurazioniListFilter : IListFilter
    {
        public int CodTipo { get; set; } = -1;
        public int Codice { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (CodTipo != -1)
            {
                sb.Append(string.Format("{0}{1} = {2}", sb.Length == 0 ? string.Empty : " AND ", "CodTipo", CodTipo));
            }
            if (Codice != -1)
            {
                // With CodTipo 3 and Codice 12 this yields "CodTipo = 3 AND Codice = 12"; with
                // both at -1 it yields an empty string.
                sb.Append(string.Format("{0}{1} = {2}", sb.Length == 0 ? string.Empty : " AND ", "Codice", Codice));
            }

            return sb.ToString();
        }
    }
}
