/*
 * Builds a SQL WHERE fragment for a promotion's till departments, filtering by promotion ID and
 * department type. The two conditions are joined with AND.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class OffertaPromoRepsCassaListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Int64 IDOffertaPromo { get; set; } = -1;
        /// <summary>
        /// Without an initializer this starts at the enum's default value. Only Nessuna leaves the
        /// type unfiltered.
        /// </summary>
        public Enumerati.OffertaPromoRepCassa_Tipo CodTipo { get; set; }
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (this.IDOffertaPromo != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaOffertaPromoRepsCassa.IDOffertaPromo, this.IDOffertaPromo));

            // Any other type is cast to Int16 and compared numerically.
            if (this.CodTipo != Enumerati.OffertaPromoRepCassa_Tipo.Nessuna)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaOffertaPromoRepsCassa.CodTipo, (Int16)this.CodTipo));

            return sb.ToString();
        }
        #endregion Istanze
    }
}
