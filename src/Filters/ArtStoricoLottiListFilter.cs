/*
 * Builds a SQL WHERE fragment for article lot history. Properties are checked in a fixed order:
 * lot IDs, point of sale, article, expiry dates, then availability. Each one that is set appends
 * an AND-joined condition. Several properties can target the same column, and their conditions
 * then all apply together. With nothing set the result is empty.
 */
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class ArtStoricoLottiListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Collection<Int32> IDs { get; set; }
        public Int32 IDPV { get; set; } = -1;
        public Collection<Int32> IDsPV { get; set; }

        public Int32 IDArt { get; set; } = -1;
        public String CodArt { get; set; } = String.Empty;

        /// <summary>
        /// Unlike CodArt this has no String.Empty default, but IsNullOrWhiteSpace treats null the
        /// same as empty.
        /// </summary>
        public String CodPV { get; set; }
        public DateTime? DataScadenza { get; set; }
        public DateTime? DataScadenzaInizio { get; set; }
        public DateTime? DataScadenzaFine { get; set; }
        public Boolean FLSoloDisponibili { get; set; }
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Lot IDs produce "= n" for one value and "IN (...)" for more. A null or empty
            // collection is skipped.
            if (this.IDs != null && this.IDs.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", tabellaArtStoricoLotti.IDLotto, this.IDs[0]) : tabellaArtStoricoLotti.IDLotto + " IN (" + String.Join(",", this.IDs) + ")"));

            // IDPV and IDsPV both test the IDPV column. If both are set, a row must equal the
            // single value and also appear in the list.
            if (this.IDPV != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArtStoricoLotti.IDPV, this.IDPV));

            if (this.IDsPV != null && this.IDsPV.Count > 0)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDsPV.Count == 1 ? String.Format("{0} = {1}", tabellaArtStoricoLotti.IDPV, this.IDsPV[0]) : tabellaArtStoricoLotti.IDPV + " IN (" + String.Join(",", this.IDsPV) + ")"));

            // Exact match on the point-of-sale code, with single quotes doubled inside the
            // literal.
            if (!String.IsNullOrWhiteSpace(this.CodPV))
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + tabellaArtStoricoLotti.CodPV + " = '" + this.CodPV.Replace("'", "''") + "'");

            if (this.IDArt != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArtStoricoLotti.IDArt, this.IDArt));

            // Exact text match on the article code. It is independent of IDArt, and both apply
            // when both are set.
            if (!String.IsNullOrWhiteSpace(this.CodArt))
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + tabellaArtStoricoLotti.CodArt + " = '" + this.CodArt.Replace("'", "''") + "'");

            // Dates are written as quoted eight-digit year-month-day text, and the time of day is
            // dropped.
            if (this.DataScadenza != null)
                sb.Append(String.Format("{0}{1} = '{2:yyyyMMdd}'", (sb.Length == 0 ? String.Empty : " AND "), tabellaArtStoricoLotti.DataScadenza, this.DataScadenza.Value));

            // The start bound uses >= and the end bound uses <=, so both ends are inclusive.
            // Setting only one gives an open-ended range.
            if (this.DataScadenzaInizio != null)
                sb.Append(String.Format("{0}{1} >= '{2:yyyyMMdd}'", (sb.Length == 0 ? String.Empty : " AND "), tabellaArtStoricoLotti.DataScadenza, this.DataScadenzaInizio.Value));

            if (this.DataScadenzaFine != null)
                sb.Append(String.Format("{0}{1} <= '{2:yyyyMMdd}'", (sb.Length == 0 ? String.Empty : " AND "), tabellaArtStoricoLotti.DataScadenza, this.DataScadenzaFine.Value));

            // Keeps lots whose incoming quantity exceeds the outgoing one. For example, 10 in and
            // 10 out gives 0, so that lot is excluded.
            if (this.FLSoloDisponibili)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + "(" + tabellaArtStoricoLotti.QtaEntrata + " - " + tabellaArtStoricoLotti.QtaUscita   +") > 0");

            return sb.ToString();
        }
        #endregion Istanze
    }
}
