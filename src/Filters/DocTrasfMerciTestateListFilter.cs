/*
 * Builds a WHERE condition for transfer document headers from optional criteria. Each criterion is
 * added with AND only when it differs from its unset value: -1, the default date, a zero enum, a
 * null or blank string, a null or empty collection, or a null flag. Header columns are compared
 * directly. Article-related criteria become nested IN subqueries that keep the header IDs whose
 * rows, or whose rows' articles, match. These subqueries are built by filling the private
 * templates with table, column and value text. String values have single quotes doubled. Several
 * text criteria switch from equality to LIKE through ToSqlLikeFormat when they contain '*'.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using Sydadex.Shared;
using DocTrasfMerciTestate = Sydadex.Base.Objects.Docs.DocTrasfMerciTestata;
using Fornitore_Articoli = Sydadex.Base.Objects.Articoli.ArticoloForn;

namespace Sydadex.Base.Objects.Filters
{
    // Parte manuale
    public class DocTrasfMerciTestateListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        // SecondLevel conditions
        private const string SecondLevelStringLikeConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} LIKE '{3}')";
        /// <summary>
        /// Equality form of the LIKE template. {0} is the header key, {1} the row table or view,
        /// {2} the row column, and {3} the value, already quote-escaped, placed between quotes.
        /// </summary>
        private const string SecondLevelStringEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} = '{3}')";
        /// <summary>
        /// Numeric form: {3} goes in without quotes, so the callers pass only int values here.
        /// </summary>
        private const string SecondLevelNumericEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} = {3})";

        // ThirdLevel conditions
        private const string ThirdLevelStringLikeConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} LIKE '{5}'))";
        /// <summary>
        /// Two hops. It keeps headers whose rows in {1} have a {2} (here the article ID) that
        /// appears in {3} with {4} equal to {5}.
        /// </summary>
        private const string ThirdLevelStringEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} = '{5}'))";
        /// <summary>
        /// Adds a second equality ({6} = '{7}') to the inner query; used for category plus class.
        /// </summary>
        private const string ThirdLevelStringEqualConditionTemplate2 = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN " +
            "(SELECT DISTINCT {2} FROM {3} WHERE {4} = '{5}' AND {6} = '{7}'))";
        /// <summary>
        /// Adds a third equality to the inner query; used for category, class and subclass
        /// together.
        /// </summary>
        private const string ThirdLevelStringEqualConditionTemplate3 = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN " +
            "(SELECT DISTINCT {2} FROM {3} WHERE {4} = '{5}' AND {6} = '{7}' AND {8} = '{9}'))";


        /// <summary>
        /// Null or empty means no ID filter. One element gives an equality and more give an IN
        /// list; for example, {4,9} gives "IDDocTrasfMerciTestata IN (4,9)".
        /// </summary>
        public List<long> IDs { get; set; }
        public int IDPVSorg { get; set; } = -1;
        public int IDPVDest { get; set; } = -1;
        public System.Collections.ObjectModel.Collection<int> IDsPVDest { get; set; }
        /// <summary>
        /// The default value is the "not set" marker. Any other value is written as a 'yyyyMMdd'
        /// literal and compared with = against the Data column.
        /// </summary>
        public DateTime DataDoc { get; set; } = new DateTime(1900, 1, 1);
        public string CodPVSorg { get; set; }
        public string CodPVDest { get; set; }
        public System.Collections.ObjectModel.Collection<string> CodsPVDest { get; set; }
        /// <summary>
        /// Zero means no state filter; other values are written as their short number.
        /// </summary>
        public Enumerati.DocTrasfMerciTestate_Stato CodStato { get; set; }
        /// <summary>
        /// A '*' anywhere in the value turns the match into LIKE; otherwise it is an exact match.
        /// </summary>
        public string NumDoc { get; set; }
        /// <summary>
        /// Empty by default. As with NumDoc, a '*' turns the match into LIKE against the row view.
        /// </summary>
        public string CodArt { get; set; } = string.Empty;

        public string CodArtCassa { get; set; } = string.Empty;

        public string PLUBilancia { get; set; } = string.Empty;

        /// <summary>
        /// An int compared without quotes, through the numeric template.
        /// </summary>
        public int CodRepartoCassa { get; set; } = -1;

        public int IDRepartoCassa { get; set; } = -1;
        /// <summary>
        /// Category, class and subclass filter only as a chain: class needs category, and subclass
        /// needs both.
        /// </summary>
        public string CodCategoria { get; set; } = string.Empty;

        public string CodClasse { get; set; } = string.Empty;

        public string CodSottoClasse { get; set; } = string.Empty;

        public string CodProduttore { get; set; } = string.Empty;

        public string CodFornitore { get; set; } = string.Empty;
        /// <summary>
        /// Null leaves the flag unfiltered; true and false are written as 1 and 0.
        /// </summary>
        public Boolean? FLIsDocRif { get; set; }

        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();

            if (this.IDs.IsNotNullOrEmpty())
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") +
                    (this.IDs.Count == 1 ? string.Format("{0} = {1}",
                        nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), this.IDs[0]) :
                        nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata) + " IN (" + string.Join(",", this.IDs) + ")"));
            }
            if (this.IDPVSorg != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(DocTrasfMerciTestate.IDPVSorg), this.IDPVSorg));
            }
            if (this.IDPVDest != -1)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(DocTrasfMerciTestate.IDPVDest), this.IDPVDest));
            }
            // IDPVDest and IDsPVDest are independent, so when both are set both conditions are
            // added and both must hold.
            if (this.IDsPVDest.IsNotNullOrEmpty())
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "IDPVDest IN (" + string.Join(",", this.IDsPVDest) + ")");
            }
            if (!string.IsNullOrWhiteSpace(this.CodPVSorg))
            {
                // Doubling quotes keeps the value inside its literal. For example, O'K becomes
                // 'O''K'.
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodPVSorg = '" + this.CodPVSorg.Replace("'", "''") + "'");
            }
            if (!string.IsNullOrWhiteSpace(this.CodPVDest))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodPVDest = '" + this.CodPVDest.Replace("'", "''") + "'");
            }
            if (this.CodsPVDest.IsNotNullOrEmpty())
            {
                // Null entries become empty strings rather than being skipped. For example, {"A",
                // null} gives "CodPVDest IN ('A','')".
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") + "CodPVDest IN (" +
                    string.Join(",", this.CodsPVDest.Select(x => "'" + (x ?? string.Empty).Replace("'", "''") + "'")) + ")");
            }
            if (this.CodStato != 0)
            {
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(DocTrasfMerciTestate.CodStato), (short)this.CodStato));
            }
            if (this.DataDoc != new DateTime(1900, 1, 1))
            {
                // The date goes out as a quoted 'yyyyMMdd' string with no time part.
                stb.Append(string.Format("{0}{1} = '{2:yyyyMMdd}'", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(DocTrasfMerciTestate.Data), this.DataDoc));
            }
            if (!string.IsNullOrWhiteSpace(this.NumDoc))
            {
                // The LIKE branch passes the raw value through ToSqlLikeFormat. The exact branch
                // only doubles quotes.
                stb.Append((stb.Length == 0 ? string.Empty : " AND ") +
                    (this.NumDoc.Contains("*") ? "Numero LIKE '" + this.NumDoc.ToSqlLikeFormat() + "'" :
                        "Numero = '" + this.NumDoc.Replace("'", "''") + "'"));
            }
            if (!string.IsNullOrWhiteSpace(this.CodArt))
            {
                // The separator is written before the branch, so both the LIKE and the equality
                // forms follow it.
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                if (CodArt.Contains('*'))
                {
                    // Matches against the row view. For example, CodArt "AB" gives
                    // "IDDocTrasfMerciTestata IN (SELECT DISTINCT IDDocTrasfMerciTestata FROM
                    // viewDocTrasfMerciRighe WHERE CodArt = 'AB')".
                    stb.Append(string.Format(SecondLevelStringLikeConditionTemplate,
                        nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "viewDocTrasfMerciRighe", nameof(DocTrasfMerciRighe.CodArt), CodArt.ToSqlLikeFormat()));
                }
                else
                {
                    stb.Append(string.Format(SecondLevelStringEqualConditionTemplate,
                        nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "viewDocTrasfMerciRighe", nameof(DocTrasfMerciRighe.CodArt),CodArt.Replace("'", "''")));
                }
            }
            if (!string.IsNullOrWhiteSpace(this.CodArtCassa))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                if (CodArtCassa.Contains('*'))
                {
                    // Follows the rows' IDArt into Articolo_CodiciCassa. A header matches if any
                    // of its rows has an article with a matching Codice there.
                    stb.Append(string.Format(ThirdLevelStringLikeConditionTemplate,
                        nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", "IDArt", 
                        "Articolo_CodiciCassa", "Codice", CodArtCassa.ToSqlLikeFormat()));
                }
                else
                {
                    stb.Append(string.Format(ThirdLevelStringEqualConditionTemplate,
                        nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", "IDArt",
                        "Articolo_CodiciCassa", "Codice", CodArtCassa.Replace("'", "''")));
                }
            }
            if (!string.IsNullOrWhiteSpace(this.PLUBilancia))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                if (PLUBilancia.Contains('*'))
                {
                    // Same path as the till code, but through Articolo_CodiciBilancia.
                    stb.Append(string.Format(ThirdLevelStringLikeConditionTemplate,
                        nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", "IDArt",
                        "Articolo_CodiciBilancia", "Codice", PLUBilancia.ToSqlLikeFormat()));
                }
                else
                {
                    stb.Append(string.Format(ThirdLevelStringEqualConditionTemplate,
                        nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", "IDArt",
                        "Articolo_CodiciBilancia", "Codice", PLUBilancia.Replace("'", "''")));
                }
            }
            if (this.IDRepartoCassa != -1)
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                // The ID goes in unquoted through the numeric template.
                stb.Append(string.Format(SecondLevelNumericEqualConditionTemplate,
                    nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "viewDocTrasfMerciRighe", nameof(DocTrasfMerciRighe.IDRepCassa), this.IDRepartoCassa));
            }
            if (this.CodRepartoCassa != -1)
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                // Compared against the row view's CodRepCassa column as a number, independent of
                // IDRepartoCassa.
                stb.Append(string.Format(SecondLevelNumericEqualConditionTemplate,
                    nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "viewDocTrasfMerciRighe", nameof(DocTrasfMerciRighe.CodRepCassa), this.CodRepartoCassa));
            }
            // Only these three prefix combinations add a condition. A class without a category, or
            // a subclass without a class, adds nothing at all.
            if (!string.IsNullOrWhiteSpace(this.CodCategoria) && string.IsNullOrWhiteSpace(this.CodClasse) && string.IsNullOrWhiteSpace(this.CodSottoClasse))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                stb.Append(string.Format(ThirdLevelStringEqualConditionTemplate,
                    nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", nameof(DocTrasfMerciRighe.IDArt),
                    "viewArticolo", nameof(Articolo.CodCategoria),
                    CodCategoria.Replace("'", "''")));
            }
            else if (!string.IsNullOrWhiteSpace(this.CodCategoria) && !string.IsNullOrWhiteSpace(this.CodClasse) && string.IsNullOrWhiteSpace(this.CodSottoClasse))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                // Both category and class must match on the same article in viewArticolo.
                stb.Append(string.Format(ThirdLevelStringEqualConditionTemplate2,
                    nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", nameof(DocTrasfMerciRighe.IDArt),
                    "viewArticolo", nameof(Articolo.CodCategoria), CodCategoria.Replace("'", "''"),
                    nameof(Articolo.CodClasse), CodClasse.Replace("'", "''")));
            }
            else if (!string.IsNullOrWhiteSpace(this.CodCategoria) && !string.IsNullOrWhiteSpace(this.CodClasse) && !string.IsNullOrWhiteSpace(this.CodSottoClasse))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                // CodSottoClasse is written as a literal column name, while the other columns come
                // from nameof.
                stb.Append(string.Format(ThirdLevelStringEqualConditionTemplate3,
                    nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", nameof(DocTrasfMerciRighe.IDArt),
                    "viewArticolo", nameof(Articolo.CodCategoria), CodCategoria.Replace("'", "''"),
                    nameof(Articolo.CodClasse), CodClasse.Replace("'", "''"),
                    "CodSottoClasse", CodSottoClasse.Replace("'", "''")));
            }
            if (!string.IsNullOrWhiteSpace(this.CodProduttore))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                // The producer filter goes through viewArticolo like the category chain, but
                // independently, so both can apply.
                stb.Append(string.Format(ThirdLevelStringEqualConditionTemplate,
                    nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", nameof(DocTrasfMerciRighe.IDArt),
                    "viewArticolo", nameof(Articolo.CodProduttore),
                    this.CodProduttore.Replace("'", "''")));
            }
            if (!string.IsNullOrWhiteSpace(this.CodFornitore))
            {
                stb.Append((stb.Length == 0 ? string.Empty : " AND "));
                // Looks up the rows' IDArt in viewFornitore_Articoli. A header matches if any of
                // its articles is linked to that supplier code.
                stb.Append(string.Format(ThirdLevelStringEqualConditionTemplate,
                    nameof(DocTrasfMerciTestate.IDDocTrasfMerciTestata), "DocTrasfMerciRighe", nameof(DocTrasfMerciRighe.IDArt),
                    "viewFornitore_Articoli", nameof(Fornitore_Articoli.CodForn),
                    this.CodFornitore.Replace("'", "''")));
            }
            if (this.FLIsDocRif != null)
            {
                // The column name is taken from this class's own property name.
                stb.Append(string.Format("{0}{1} = {2}", (stb.Length == 0 ? string.Empty : " AND "),
                    nameof(this.FLIsDocRif), (this.FLIsDocRif.Value == true ? 1 : 0)));
            }

            // Returns an empty string when no criterion is set.
            return stb.ToString();
        }
    }
}
