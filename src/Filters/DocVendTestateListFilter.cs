/*
 * Turns the properties of a document-header search into one condition string, adding AND between
 * clauses and returning an empty string when nothing is set. Each property has its own "unset"
 * marker: -1 for numbers, null or whitespace for text, Undefined for enums, a fixed default date
 * for the DateTime fields, and null for the nullable types. Text values are quoted with their
 * single quotes doubled. A '*' in most text filters switches the clause from = to LIKE. Filters on
 * article, department, category, producer or supplier do not test header columns; they use the
 * IN-subquery templates to select headers that own at least one matching row.
 */
using System;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;
using Sydadex.Shared;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Sydadex.Base.Objects.Filters
{
	public class DocVendTestateListFilter : IListFilter
    {
        /// <summary>
        /// Second-level templates select headers whose key {0} appears in table or view {1} on rows
        /// where column {2} matches value {3}; the LIKE and string variants add quotes, the numeric
        /// one does not.
        /// </summary>
        private const string SecondLevelStringLikeConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} LIKE '{3}')";
        private const string SecondLevelStringEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} = '{3}')";
        private const string SecondLevelNumericEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} = {3})";
        /// <summary>
        /// Third-level templates add one more hop: {1} maps the key {0} to a link column {2}, and
        /// {3} supplies the {2} values where {4} matches {5}. For example, CodArtCassa "ABC" gives
        /// "IDDocVendTestata IN (SELECT DISTINCT IDDocVendTestata FROM DocVendRighe WHERE IDArt IN
        /// (SELECT DISTINCT IDArt FROM Articolo_CodiciCassa WHERE Codice = 'ABC'))".
        /// </summary>
        private const string ThirdLevelStringLikeConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} LIKE '{5}'))";
        private const string ThirdLevelStringEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} = '{5}'))";
        /// <summary>
        /// Variants 2 and 3 add one or two more equality pairs ({6}/{7}, then {8}/{9}) to the inner
        /// subquery, and are used for the category, class and subclass chain.
        /// </summary>
        private const string ThirdLevelStringEqualConditionTemplate2 = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} = '{5}' AND {6} = '{7}'))";
        private const string ThirdLevelStringEqualConditionTemplate3 = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} = '{5}' AND {6} = '{7}' AND {8} = '{9}'))";
        private const string ThirdLevelNumericEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} = {5}))";

        /// <summary>
        /// Only true adds a clause; false and null both leave the result unchanged.
        /// </summary>
        public bool? EscludiDocRifat { get; set; }

        /// <summary>
        /// A single ID gives an equality and several give an IN list; an empty list counts as
        /// unset.
        /// </summary>
        public List<long> IDs { get; set; }

        /// <summary>
        /// -1 means unset for every int ID below, so 0 is still a real filter value.
        /// </summary>
        public int IDPV { get; set; } = -1;

        public int IDPVRitiro { get; set; } = -1;

		/// <summary>
		/// Text filters are skipped when null, empty or whitespace, so the String.Empty default
		/// means unset.
		/// </summary>
		public string CodPV { get; set; } = String.Empty;

		public string CodPVRitiro { get; set; } = String.Empty;

		public int IDClienteFatt { get; set; } = -1;

		public int IDClienteFattDest { get; set; } = -1;

        public int IDAgente { get; set; } = -1;

        /// <summary>
        /// Combined with IDAgente by AND when both are set, so the single agent must also be in
        /// this list.
        /// </summary>
        public int[] IDsAgente { get; set; }

        /// <summary>
        /// CodTipo/CodsTipo and CodStato/CodsStato each produce independent clauses that are ANDed
        /// when both members of a pair are set.
        /// </summary>
        public Enumerati.DocVendTestata_Tipo CodTipo { get; set; }

        public Collection<Enumerati.DocVendTestata_Tipo> CodsTipo { get; set; }

        public Enumerati.DocVendTestata_Stato CodStato { get; set; }

        public Collection<Enumerati.DocVendTestata_Stato> CodsStato { get; set; }

        public Enumerati.DocVendTestata_TipoRitiroOrdine CodTipoRitiroOrdine { get; set; }

        /// <summary>
        /// The three document dates use the constructor default as their "unset" marker and are
        /// compared with the Data column.
        /// </summary>
        public DateTime DataDoc { get; set; } = new DateTime(1900, 1, 1);

        public DateTime DataInizio { get; set; } = new DateTime(1900, 1, 1);

		public DateTime DataFine { get; set; } = new DateTime(1900, 1, 1);

		public string NumDoc { get; set; }

		/// <summary>
		/// Delivery dates are nullable instead of using a default date, and they keep hours and
		/// minutes in the literal.
		/// </summary>
		public DateTime? DataConsegna { get; set; }

		public DateTime? DataConsegnaInizio { get; set; }

		public DateTime? DataConsegnaFine { get; set; }

		/// <summary>
		/// The Cliente_* filters test header columns; a '*' in the value switches to LIKE.
		/// </summary>
		public string Cliente_Codice { get; set; } = string.Empty;

		public string Cliente_Nominativo { get; set; } = string.Empty;

		public string Cliente_PartitaIVA { get; set; } = string.Empty;

		public string Cliente_CodiceFiscale { get; set; } = string.Empty;

		public string Cliente_Telefono { get; set; } = string.Empty;

        public string ECommIDOrdine { get; set; } = string.Empty;

        /// <summary>
        /// The article filters below are resolved through the rows of the document, not through
        /// header columns.
        /// </summary>
        public string CodArt { get; set; } = string.Empty;

        public string CodArtCassa { get; set; } = string.Empty;

        public string PLUBilancia { get; set; } = string.Empty;

        public string CodArtForn { get; set; } = string.Empty;

        public int CodRepartoCassa { get; set; } = -1;

        public int IDRepartoCassa { get; set; } = -1;

        /// <summary>
        /// The three fields form a chain; see ToString for which combinations produce a clause.
        /// </summary>
        public string CodCategoria { get; set; } = string.Empty;

        public string CodClasse { get; set; } = string.Empty;

        public string CodSottoClasse { get; set; } = string.Empty;

        public string CodProduttore { get; set; } = string.Empty;

        public string CodFornitore { get; set; } = string.Empty;

		public string CodAgente { get; set; } = string.Empty;

        /// <summary>
        /// When set, this also restricts Data and CodTipo, not only the transmission state.
        /// </summary>
        public Enumerati.FatturaPA_StatoTrasm FatturaPA_CodStatoTrasm { get; set; }

        public bool? FLIsDocRif { get; set; }

        /// <summary>
        /// Builds the clauses in a fixed order with no leading WHERE. Every branch either formats
        /// directly with a "{0}" separator slot or appends the separator first and the clause after
        /// it.
        /// </summary>
        public override string ToString()
        {
            StringBuilder wCondition = new StringBuilder();

            if (EscludiDocRifat.HasValue)
            {
                // Inside HasValue, GetValueOrDefault returns the stored value, so only true
                // reaches the append.
                if (EscludiDocRifat.GetValueOrDefault())
                {
                    wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "IDDocVendTestata > 0");
                }
            }

            if (IDs != null && IDs.Count > 0)
            {
                // IDs [5] gives "IDDocVendTestata = 5" and [5,7] gives "IDDocVendTestata IN
                // (5,7)"; duplicates are written as they are.
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDDocVendTestata", IDs[0]) : "IDDocVendTestata IN (" + string.Join(",", IDs) + ")"));
            }

            if (IDPV != -1)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "IDPV", IDPV));
            }

            if (IDPVRitiro != -1)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "IDPVRitiro", IDPVRitiro));
            }

            if (!string.IsNullOrWhiteSpace(CodPV))
            {
                // Doubling quotes turns a value O'B into 'O''B', so the apostrophe stays inside
                // the literal.
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "CodPV = '" + CodPV.Replace("'", "''") + "'");
            }

            if (!string.IsNullOrWhiteSpace(CodPVRitiro))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "CodPVRitiro = '" + CodPVRitiro.Replace("'", "''") + "'");
            }

            if (IDClienteFatt != -1)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "IDClienteFatt", IDClienteFatt));
            }

            if (IDClienteFattDest != -1)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "IDClienteFattDest", IDClienteFattDest));
            }

            if (IDAgente != -1)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "IDAgente", IDAgente));
            }

            if (IDsAgente.IsNotNullOrEmpty())
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "IDAgente IN (" + string.Join(",", IDsAgente) + ")");
            }

            if (CodTipo != Enumerati.DocVendTestata_Tipo.Undefined)
            {
                // Enums are cast to Int16 and written as numbers.
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "CodTipo", (Int16)CodTipo));
            }

            if (CodsTipo != null && CodsTipo.Count > 0)
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "CodTipo IN (" + string.Join(",", CodsTipo.Select(x => (Int16)x)) + ")");
            }

            if (CodStato != Enumerati.DocVendTestata_Stato.Undefined)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "CodStato", (Int16)CodStato));
            }
            if (CodsStato != null && CodsStato.Count > 0)
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "CodStato IN (" + string.Join(",", CodsStato.Select(x => (Int16)x)) + ")");
            }

            if (CodTipoRitiroOrdine != Enumerati.DocVendTestata_TipoRitiroOrdine.Undefined)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "CodTipoRitiroOrdine", (Int16)CodTipoRitiroOrdine));
            }

            // Comparing with the default date is the "unset" test, so setting a property to that
            // exact date also disables it.
            if (DataDoc != new DateTime(1900, 1, 1))
            {
                // The yyyyMMdd format drops the time of day, so only the calendar day reaches the
                // condition string.
                wCondition.Append(string.Format("{0}{1} = '{2:yyyyMMdd}'", (wCondition.Length == 0 ? string.Empty : " AND "), "Data", DataDoc));
            }

            if (DataInizio != new DateTime(1900, 1, 1))
            {
                // The start and end bounds use >= and <=, so both ends are inclusive, and either
                // can be used alone.
                wCondition.Append(string.Format("{0}{1} >= '{2:yyyyMMdd}'", (wCondition.Length == 0 ? string.Empty : " AND "), "Data", DataInizio));
            }

            if (DataFine != new DateTime(1900, 1, 1))
            {
                wCondition.Append(string.Format("{0}{1} <= '{2:yyyyMMdd}'", (wCondition.Length == 0 ? string.Empty : " AND "), "Data", DataFine));
            }

            if (!string.IsNullOrWhiteSpace(NumDoc))
            {
                // A '*' anywhere selects LIKE, with the value passed through ToSqlLikeFormat
                // instead of the quote doubling; without it, an exact match is used.
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + (NumDoc.Contains('*') ? "Numero LIKE '" + NumDoc.ToSqlLikeFormat() + "'" : "Numero = '" + NumDoc.Replace("'", "''") + "'"));
            }

            if (DataConsegna.HasValue)
            {
                // The yyyyMMdd HH:mm format keeps minutes, so seconds and smaller units are
                // dropped from the literal.
                wCondition.Append(string.Format("{0}{1} = '{2:yyyyMMdd HH:mm}'", (wCondition.Length == 0 ? string.Empty : " AND "), "DataConsegna", DataConsegna));
            }

            if (DataConsegnaInizio.HasValue)
            {
                wCondition.Append(string.Format("{0}{1} >= '{2:yyyyMMdd HH:mm}'", (wCondition.Length == 0 ? string.Empty : " AND "), "DataConsegna", DataConsegnaInizio));
            }

            if (DataConsegnaFine.HasValue)
            {
                wCondition.Append(string.Format("{0}{1} <= '{2:yyyyMMdd HH:mm}'", (wCondition.Length == 0 ? string.Empty : " AND "), "DataConsegna", DataConsegnaFine));
            }

            if (!string.IsNullOrWhiteSpace(Cliente_Codice))
            {
                // Cliente_Codice is compared with the CodClienteFatt column, not a column of its
                // own name.
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + (Cliente_Codice.Contains('*') ? "CodClienteFatt LIKE '" + Cliente_Codice.ToSqlLikeFormat() + "'" : "CodClienteFatt = '" + Cliente_Codice.Replace("'", "''") + "'"));
            }

            if (!string.IsNullOrWhiteSpace(Cliente_Nominativo))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + (Cliente_Nominativo.Contains('*') ? "Cliente_Nominativo LIKE '" + Cliente_Nominativo.ToSqlLikeFormat() + "'" : "Cliente_Nominativo = '" + Cliente_Nominativo.Replace("'", "''") + "'"));
            }

            if (!string.IsNullOrWhiteSpace(Cliente_PartitaIVA))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + (Cliente_PartitaIVA.Contains('*') ? "Cliente_PartitaIVA LIKE '" + Cliente_PartitaIVA.ToSqlLikeFormat() + "'" : "Cliente_PartitaIVA = '" + Cliente_PartitaIVA.Replace("'", "''") + "'"));
            }

            if (!string.IsNullOrWhiteSpace(Cliente_CodiceFiscale))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + (Cliente_CodiceFiscale.Contains('*') ? "Cliente_CodiceFiscale LIKE '" + Cliente_CodiceFiscale.ToSqlLikeFormat() + "'" : "Cliente_CodiceFiscale = '" + Cliente_CodiceFiscale.Replace("'", "''") + "'"));
            }

            if (!string.IsNullOrWhiteSpace(Cliente_Telefono))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + (Cliente_Telefono.Contains('*') ? "Cliente_Telefono LIKE '" + Cliente_Telefono.ToSqlLikeFormat() + "'" : "Cliente_Telefono = '" + Cliente_Telefono.Replace("'", "''") + "'"));
            }

            if (!string.IsNullOrWhiteSpace(ECommIDOrdine))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + (ECommIDOrdine.Contains('*') ? "ECommIDOrdine LIKE '" + ECommIDOrdine.ToSqlLikeFormat() + "'" : "ECommIDOrdine = '" + ECommIDOrdine.Replace("'", "''") + "'"));
            }

            if (!string.IsNullOrWhiteSpace(CodArt))
            {
                // The separator is appended on its own before the branch, because the template
                // output is appended separately.
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                if (CodArt.Contains('*'))
                {
                    // CodArt is read straight from viewDocVendRighe, so one subquery level is
                    // enough.
                    wCondition.Append(string.Format(DocVendTestateListFilter.SecondLevelStringLikeConditionTemplate, "IDDocVendTestata", "viewDocVendRighe", "CodArt", CodArt.ToSqlLikeFormat()));
                }
                else
                {
                    wCondition.Append(string.Format(DocVendTestateListFilter.SecondLevelStringEqualConditionTemplate, "IDDocVendTestata", "viewDocVendRighe", "CodArt", CodArt.Replace("'", "''")));
                }
            }

            if (!string.IsNullOrWhiteSpace(CodArtCassa))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                if (CodArtCassa.Contains('*'))
                {
                    // Cash-register codes go from DocVendRighe through IDArt to
                    // Articolo_CodiciCassa.Codice.
                    wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringLikeConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "Articolo_CodiciCassa", "Codice", CodArtCassa.ToSqlLikeFormat()));
                }
                else
                {
                    wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringEqualConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "Articolo_CodiciCassa", "Codice", CodArtCassa.Replace("'", "''")));
                }
            }

            if (!string.IsNullOrWhiteSpace(PLUBilancia))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                if (PLUBilancia.Contains('*'))
                {
                    // Same two-hop path as the cash code, but through Articolo_CodiciBilancia.
                    wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringLikeConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "Articolo_CodiciBilancia", "Codice", PLUBilancia.ToSqlLikeFormat()));
                }
                else
                {
                    wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringEqualConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "Articolo_CodiciBilancia", "Codice", PLUBilancia.Replace("'", "''")));
                }
            }

            if (!string.IsNullOrWhiteSpace(CodArtForn))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                if (CodArtForn.Contains('*'))
                {
                    // Supplier article codes go through Fornitore_Articoli.CodArtForn.
                    wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringLikeConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "Fornitore_Articoli", "CodArtForn", CodArtForn.ToSqlLikeFormat()));
                }
                else
                {
                    wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringEqualConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "Fornitore_Articoli", "CodArtForn", CodArtForn.Replace("'", "''")));
                }
            }

            // Department ID and department code map to IDRepCassa and CodRepCassa in
            // viewDocVendRighe; when both are set, both subqueries are ANDed.
            if (IDRepartoCassa != -1)
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                wCondition.Append(string.Format(DocVendTestateListFilter.SecondLevelNumericEqualConditionTemplate, "IDDocVendTestata", "viewDocVendRighe", "IDRepCassa", IDRepartoCassa));
            }

            if (CodRepartoCassa != -1)
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                wCondition.Append(string.Format(DocVendTestateListFilter.SecondLevelNumericEqualConditionTemplate, "IDDocVendTestata", "viewDocVendRighe", "CodRepCassa", CodRepartoCassa));
            }

            // Only three combinations add a clause: category alone, category plus class, or all
            // three. A class or subclass without a category, or a subclass without a class, adds
            // nothing. These clauses always use =, so a '*' is matched literally.
            if (!string.IsNullOrWhiteSpace(CodCategoria) && string.IsNullOrWhiteSpace(CodClasse) && string.IsNullOrWhiteSpace(CodSottoClasse))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringEqualConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "viewArticolo", "CodCategoria", CodCategoria.Replace("'", "''")));
            }
            else if (!string.IsNullOrWhiteSpace(CodCategoria) && !string.IsNullOrWhiteSpace(CodClasse) && string.IsNullOrWhiteSpace(CodSottoClasse))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringEqualConditionTemplate2, "IDDocVendTestata", "DocVendRighe", "IDArt", "viewArticolo", "CodCategoria", CodCategoria.Replace("'", "''"), "CodClasse", CodClasse.Replace("'", "''")));
            }
            else if (!string.IsNullOrWhiteSpace(CodCategoria) && !string.IsNullOrWhiteSpace(CodClasse) && !string.IsNullOrWhiteSpace(CodSottoClasse))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringEqualConditionTemplate3, "IDDocVendTestata", "DocVendRighe", "IDArt", "viewArticolo", "CodCategoria", CodCategoria.Replace("'", "''"), "CodClasse", CodClasse.Replace("'", "''"), "CodSottoClasse", CodSottoClasse.Replace("'", "''")));
            }

            if (!string.IsNullOrWhiteSpace(CodProduttore))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                // The producer is matched on viewArticolo through the IDArt of the rows.
                wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringEqualConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "viewArticolo", "CodProduttore", CodProduttore.Replace("'", "''")));
            }

            if (!string.IsNullOrWhiteSpace(CodFornitore))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND "));
                // The supplier code is matched against CodForn in viewFornitore_Articoli, through
                // the IDArt of the rows.
                wCondition.Append(string.Format(DocVendTestateListFilter.ThirdLevelStringEqualConditionTemplate, "IDDocVendTestata", "DocVendRighe", "IDArt", "viewFornitore_Articoli", "CodForn", CodFornitore.Replace("'", "''")));
            }

            if (!string.IsNullOrWhiteSpace(CodAgente) && !string.IsNullOrWhiteSpace(CodAgente))
            {
                // CodAgente tests a header column by itself and is independent of IDAgente and
                // IDsAgente.
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "CodAgente = '" + CodAgente.Replace("'", "''") + "'");
            }

            if (FatturaPA_CodStatoTrasm != Enumerati.FatturaPA_StatoTrasm.Undefined)
            {
                // One append writes three ANDed conditions: the state, a fixed lower bound on
                // Data, and CodTipo limited to Immediate, FDI and FDD, with the :D format writing
                // each enum as its number.
                wCondition.Append(string.Format("{0}{1} = {2} AND {3} >= '20190101' AND {4} IN ({5:D},{6:D},{7:D})", (wCondition.Length == 0 ? string.Empty : " AND "), "FatturaPA_CodStatoTrasm", (Int16)FatturaPA_CodStatoTrasm, "Data", "CodTipo", Enumerati.DocVendTestata_Tipo.Immediate, Enumerati.DocVendTestata_Tipo.FDI, Enumerati.DocVendTestata_Tipo.FDD));
            }

            if (FLIsDocRif.HasValue)
            {
                // FLIsDocRif is written as 1 or 0; null leaves it unfiltered.
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "FLIsDocRif", (FLIsDocRif.Value ? 1 : 0)));
            }

            // The caller gets a bare condition, or an empty string when no property is set.
            return wCondition.ToString();
        }
    }
}
