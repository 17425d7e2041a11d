/*
 * Builds WHERE conditions for receipts and for their detail lines from optional criteria. Each
 * criterion is joined with AND only when it differs from its unset value. Receipt ID, code, time
 * and number fields compare columns directly. Article, department and category-tree criteria
 * become "IDScontrino IN (...)" subqueries over dbo table functions, and the matching is done
 * inside those functions. Strings have single quotes doubled, enums are written as ints, and a
 * filter with nothing set returns an empty string.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Sydadex.Shared;
using Scontrini = Sydadex.Base.Objects.Docs.Scontrino;

namespace Sydadex.Base.Objects.Filters
{
    // Parte manuale
    public class ScontriniListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        /// <summary>
        /// Null or empty means no ID filter; one ID gives an equality and several give an IN list.
        /// </summary>
        public List<Int64> IDs { get; set; }
        public int IDPV { get; set; } = -1;
        public int IDRegCassa { get; set; } = -1;
        public int IDOperatoreRegCassa { get; set; } = -1;
        /// <summary>
        /// Inizio and Fine share the default-date marker. Inizio bounds the Inizio column from
        /// below and Fine bounds the Fine column from above, so a range uses both.
        /// </summary>
        public DateTime Inizio { get; set; } = new DateTime(1900, 1, 1);
        public DateTime Fine { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// Written against the column NumTransazione, not NumTrans.
        /// </summary>
        public int NumTrans { get; set; } = -1;
        public int NumFiscale { get; set; } = -1;
        /// <summary>
        /// Zero means no type filter; the same holds for CodStato.
        /// </summary>
        public Enumerati.Scontrini_Tipo CodTipo { get; set; }
        public Enumerati.Scontrini_Stato CodStato { get; set; }
        /// <summary>
        /// Only null and empty skip this filter. A '*' turns it into LIKE.
        /// </summary>
        public string CodTessFid { get; set; }
        /// <summary>
        /// CodArt, CodArtCassa and CodArtForn always go through ToSqlLikeFormat and are passed to a
        /// table function, whether or not they contain '*'.
        /// </summary>
        public string CodArt { get; set; }
        public string CodArtCassa { get; set; }
        public string CodArtForn { get; set; }
        public int IDRepCassa { get; set; } = -1;
        public string CodRepCassa { get; set; }
        /// <summary>
        /// Only the most specific level that is set among the IDs is used; the code trio follows
        /// the same rule separately.
        /// </summary>
        public int IDCategoria { get; set; } = -1;
        public int IDClasse { get; set; } = -1;
        public int IDSottoClasse { get; set; } = -1;
        public string CodCategoria { get; set; }
        public string CodClasse { get; set; }
        public string CodSottoClasse { get; set; }
        public string CodPV { get; set; }
        public string CodRegCassa { get; set; }
        public string CodOperatoreRegCassa { get; set; }
        public string CodClienteFatt { get; set; }
        /// <summary>
        /// False adds nothing, so only "with discounts" can be requested.
        /// </summary>
        public bool WithDiscounts { get; set; }

        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();

            // One ID gives "IDScontrino = n"; several give an IN list.
            if (this.IDs != null&& this.IDs.Count > 0)
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") +
                    (this.IDs.Count == 1 ? string.Format("{0} = {1}",
                        nameof(Scontrini.IDScontrino), this.IDs[0]) :
                        nameof(Scontrini.IDScontrino) + " IN (" + string.Join(",", this.IDs) + ")"));
            }
            if (this.IDPV != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.IDPV), this.IDPV));
            }
            if (this.IDRegCassa != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.IDRegCassa), this.IDRegCassa));
            }
            if (this.IDOperatoreRegCassa != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.IDOperatoreRegCassa), this.IDOperatoreRegCassa));
            }
            // The code fields are compared for equality with quotes doubled; blank or
            // whitespace-only values are skipped.
            if (!string.IsNullOrWhiteSpace(this.CodPV))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodPV = '" + this.CodPV.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrWhiteSpace(this.CodRegCassa))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodRegCassa = '" + this.CodRegCassa.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrWhiteSpace(this.CodOperatoreRegCassa))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodOperatoreRegCassa = '" + this.CodOperatoreRegCassa.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrWhiteSpace(this.CodClienteFatt))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodClienteFatt = '" + this.CodClienteFatt.Replace("'", "''") + "'");
            }
            // Here only null and empty are skipped, so a whitespace-only value still adds a
            // condition.
            if (!string.IsNullOrEmpty(this.CodTessFid))
            {
                if (stb.Length != 0)
                {
                    stb.Append(" AND ");
                }
                // Each '*' becomes '%'. For example, "12*" gives "CodTessera LIKE '12%'".
                stb.Append(this.CodTessFid.IndexOf("*") == -1 ? "CodTessera = '" + this.CodTessFid.Replace("'", "''") + "'" :
                    "CodTessera LIKE '" + this.CodTessFid.Replace("*", "%").Replace("'", "''") + "'");
            }
            if (this.Inizio != new DateTime(1900, 1, 1))
            {
                // The full time is written, down to seconds.
                stb.Append(string.Format("{0}{1} >= '{2:yyyyMMdd HH:mm:ss}'", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.Inizio), this.Inizio));
            }
            if (this.Fine != new DateTime(1900, 1, 1))
            {
                // The seconds are always written as 59. For example, a Fine at 18:30:10 gives "...
                // 18:30:59", so the whole minute is included.
                stb.Append(string.Format("{0}{1} <= '{2:yyyyMMdd HH:mm:59}'", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.Fine), this.Fine));
            }
            if (this.NumFiscale != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.NumFiscale), this.NumFiscale));
            }
            if (this.NumTrans != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.NumTransazione), this.NumTrans));
            }
            // Enums are written as int values, while DocTrasfMerciTestateListFilter casts to
            // short.
            if (this.CodTipo != 0)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.CodTipo), (int)this.CodTipo));
            }
            if (this.CodStato != 0)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.CodStato), (int)this.CodStato));
            }
            if (!string.IsNullOrEmpty(this.CodArt))
            {
                // The function receives the ToSqlLikeFormat result between quotes; how that
                // pattern is matched is up to the function.
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDScontrino IN (SELECT IDScontrino " +
                                                   "FROM dbo.ufnGetListIDScontrinoByCodArt('" +
                                                   this.CodArt.ToSqlLikeFormat() + "'))");
            }
            if (!string.IsNullOrEmpty(this.CodArtCassa))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDScontrino IN (SELECT IDScontrino " +
                                                   "FROM dbo.ufnGetListIDScontrinoByCodArtCassa('" +
                                                   this.CodArtCassa.ToSqlLikeFormat() + "'))");
            }
            if (!string.IsNullOrEmpty(this.CodArtForn))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDScontrino IN (SELECT IDScontrino " +
                                                   "FROM dbo.ufnGetListIDScontrinoByCodArtForn('" +
                                                   this.CodArtForn.ToSqlLikeFormat() + "'))");
            }
            if (this.IDRepCassa != -1)
            {
                // {1} and {2} are both "IDScontrino". The department ID goes in unquoted as the
                // function argument.
                stb.Append(string.Format("{0}{1} IN (SELECT {2} " +
                                                   "FROM dbo.ufnGetListIDScontrinoByIDRepCassa({3}))",
                                                   (stb.Length == 0 ? string.Empty : " AND "), "IDScontrino", "IDScontrino",
                                                   this.IDRepCassa));
            }
            if (!string.IsNullOrEmpty(this.CodRepCassa))
            {
                // The department code goes in with only its quotes doubled, not through
                // ToSqlLikeFormat.
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDScontrino IN (SELECT IDScontrino " +
                                                   "FROM dbo.ufnGetListIDScontrinoByCodRepCassa('" +
                                                   this.CodRepCassa.Replace("'", "''") + "'))");
            }
            // Checked from most to least specific. For example, with both IDSottoClasse and
            // IDCategoria set, only the subclass function is used.
            if (this.IDSottoClasse != -1)
            {
                stb.Append(string.Format("{0}{1} IN (SELECT {2} " +
                                                   "FROM dbo.ufnGetListIDScontrinoByIDSottoClasse({3}))",
                                                   (stb.Length == 0 ? string.Empty : " AND "), "IDScontrino", "IDScontrino",
                                                   this.IDSottoClasse));
            }
            else if (this.IDClasse != -1)
            {
                stb.Append(string.Format("{0}{1} IN (SELECT {2} " +
                                                   "FROM dbo.ufnGetListIDScontrinoByIDClasse({3}))",
                                                   (stb.Length == 0 ? string.Empty : " AND "), "IDScontrino", "IDScontrino",
                                                   this.IDClasse));
            }
            else if (this.IDCategoria != -1)
            {
                stb.Append(string.Format("{0}{1} IN (SELECT {2} " +
                                                   "FROM dbo.ufnGetListIDScontrinoByIDCategoria({3}))",
                                                   (stb.Length == 0 ? string.Empty : " AND "), "IDScontrino", "IDScontrino",
                                                   this.IDCategoria));
            }
            // Same precedence on the codes. The ID chain and the code chain are independent, so
            // each can add its own condition.
            if (!string.IsNullOrEmpty(this.CodSottoClasse))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDScontrino IN (SELECT IDScontrino " +
                                                   "FROM dbo.ufnGetListIDScontrinoByCodSottoClasse('" +
                                                   this.CodSottoClasse.Replace("'", "''") + "'))");
            }
            else if (!string.IsNullOrEmpty(this.CodClasse))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDScontrino IN (SELECT IDScontrino " +
                                                   "FROM dbo.ufnGetListIDScontrinoByCodClasse('" +
                                                   this.CodClasse.Replace("'", "''") + "'))");
            }
            else if (!string.IsNullOrEmpty(this.CodCategoria))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDScontrino IN (SELECT IDScontrino " +
                                                   "FROM dbo.ufnGetListIDScontrinoByCodCategoria('" +
                                                   this.CodCategoria.Replace("'", "''") + "'))");
            }
            if (this.WithDiscounts)
            {
                // DISTINCT collapses any IDScontrino that the function returns more than once.
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDScontrino IN (SELECT DISTINCT " +
                                                   "IDScontrino FROM dbo.ufnGetListIDScontrinoConSconti())");
            }

            // Returns an empty string when no criterion is set.
            return stb.ToString();
        }
    }

    /// <summary>
    /// Condition builder for receipt detail lines, with the same unset conventions. Its IDs filter
    /// the IDScontrino column, named through the receipt type.
    /// </summary>
    public class ScontriniDettaglioListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        public List<Int64> IDs { get; set; }
        /// <summary>
        /// An array, so several line types can be matched at once with IN.
        /// </summary>
        public Enumerati.ScontrinoDettaglio_Tipo[] CodTipo { get; set; }
        public Enumerati.ScontrinoDettaglio_Stato CodStato { get; set; }
        public string Codice { get; set; }
        /// <summary>
        /// Empty by default, meaning no description filter; otherwise it must match exactly.
        /// </summary>
        public string Descrizione { get; set; } = string.Empty;
        public Decimal AliquotaIVA { get; set; } = Decimal.MinusOne;
        /// <summary>
        /// -1 means no points filter.
        /// </summary>
        public Int32 Punti { get; set; } = -1;
        /// <summary>
        /// Written against the column IDRepartoCassa.
        /// </summary>
        public System.Collections.ObjectModel.Collection<int> IDsRepCassa { get; set; }
        public System.Collections.ObjectModel.Collection<int> IDsRepStatPV { get; set; }
        public Enumerati.ScontrinoDettaglio_TipoInput CodTipoInput { get; set; }
        public Enumerati.ScontrinoDettaglio_TipoPrezzo CodTipoPrezzo { get; set; }
        public Enumerati.OffertaDettaglio_Tipo[] CodTipoOfferta { get; set; }
        /// <summary>
        /// -1 means no loyalty-collection filter; the column name is written as a literal.
        /// </summary>
        public int IDRaccoltaFid { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();

            if (this.IDs != null && this.IDs.Count > 0)
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") +
                    (this.IDs.Count == 1 ? string.Format("{0} = {1}", nameof(Scontrini.IDScontrino), this.IDs[0]) :
                        nameof(Scontrini.IDScontrino) + " IN (" + string.Join(",", this.IDs) + ")"));
            }
            // For example, two line types with values 1 and 2 give "CodTipo IN (1,2)".
            if (this.CodTipo != null && this.CodTipo.Length != 0)
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodTipo IN (" + 
                    string.Join(",", Array.ConvertAll(this.CodTipo, x => (int)x)) + ")");
            }
            if (this.CodStato != 0)
            {
                // The column name comes from the receipt type's CodStato, while the value is the
                // detail-line status enum cast to int.
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(Scontrini.CodStato), (int)this.CodStato));
            }
            if (!string.IsNullOrEmpty(this.Codice))
            {
                // The exact code, with quotes doubled; no wildcard handling here.
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "Codice = '" + this.Codice.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrEmpty(this.Descrizione))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "Descrizione = '" + this.Descrizione.Replace("'", "''") + "'");
            }
            // -1 means "not set", so a rate of exactly -1 cannot be searched for. The decimal is
            // written with a point, whatever the current culture.
            if (this.AliquotaIVA != Decimal.MinusOne)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    "AliquotaIVA", this.AliquotaIVA.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            }
            if (this.IDsRepCassa != null && this.IDsRepCassa.Count > 0)
            {
                // Null or empty collections add nothing; otherwise the IDs go in unquoted.
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDRepartoCassa IN (" +
                    string.Join(",", this.IDsRepCassa) + ")");
            }
            if (this.IDsRepStatPV != null && this.IDsRepStatPV.Count > 0)
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDRepStatPV IN (" +
                    string.Join(",", this.IDsRepStatPV) + ")");
            }
            if (this.CodTipoInput != 0)
            {
                // The column names for CodTipoInput, CodTipoPrezzo and Punti come from this
                // class's own property names.
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.CodTipoInput), (int)this.CodTipoInput));
            }
            if (this.CodTipoPrezzo != 0)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.CodTipoPrezzo), (int)this.CodTipoPrezzo));
            }
            if (this.CodTipoOfferta != null && this.CodTipoOfferta.Length != 0)
            {
                // Offer types become an IN list of int values.
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodTipoOfferta IN (" + 
                    string.Join(",", Array.ConvertAll(this.CodTipoOfferta, x => (int)x)) + ")");
            }
            if (this.Punti != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.Punti), this.Punti));
            }
            if (this.IDRaccoltaFid != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    "IDRaccoltaFid", this.IDRaccoltaFid));
            }

            // Returns an empty string when nothing is set.
            return stb.ToString();
        }
    }
}
