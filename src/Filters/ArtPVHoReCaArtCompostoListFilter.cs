/*
 * Produces a SQL WHERE fragment for composite HoReCa items at a point of sale, from a
 * point-of-sale ID, an article ID and a point-of-sale code. Conditions are joined with AND in that
 * order.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class ArtPVHoReCaArtCompostoListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Int32 IDPV { get; set; } = -1;
        public Int32 IDArt { get; set; } = -1;
        public String CodPV { get; set; } = String.Empty;
        #endregion Dichiarazioni

        #region Istanye
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();

            // -1, the default for both numeric IDs, means "not filtered". Any other value is
            // written as a plain number.
            if (this.IDPV != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaPVHoReCaArtComposto.IDPV, this.IDPV));

            if (this.IDArt != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaPVHoReCaArtComposto.IDArt, this.IDArt));

            // Null, empty or whitespace codes add nothing. Single quotes are doubled, so a code
            // such as O'1 stays one SQL string literal.
            if (!String.IsNullOrWhiteSpace(this.CodPV))
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + tabellaPVHoReCaArtComposto.CodPV + " = '" + this.CodPV.Replace("'", "''") + "'");

            return sb.ToString();
        }
        #endregion Istanye
    }
}
