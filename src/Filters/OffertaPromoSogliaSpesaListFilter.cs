/*
 * Builds a SQL WHERE fragment that limits spending thresholds to one promotion, and returns an
 * empty string while the ID is -1.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class OffertaPromoSogliaSpesaListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Int64 IDOffertaPromo { get; set; } = -1;
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Any ID other than -1, including 0, adds an equality test on the promotion ID column.
            if (this.IDOffertaPromo != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaOffertaPromoSogliaSpesa.IDOffertaPromo, this.IDOffertaPromo));

            return sb.ToString();
        }
        #endregion Istanze
    }
}
