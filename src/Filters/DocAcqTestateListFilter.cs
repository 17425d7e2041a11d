/*
 * Turns a document-header filter into WHERE condition text, adding one clause for each field that
 * differs from its unset value and joining the clauses with AND. Header columns are compared
 * directly. Article codes and classification IDs instead select header IDs through subqueries over
 * the row table or view, built from the format templates. Text values have single quotes doubled,
 * or, when they contain an asterisk, go through extStringhe.ToSqlLikeFormat and use LIKE. The
 * order of the checks fixes the order of the clauses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;
using Sydadex.Shared;

using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Filters
{
	public class DocAcqTestateListFilter : IListFilter
	{
		/// <summary>
		/// {0} is the header key column, {1} the row table or view, {2} the tested column and {3}
		/// the value, which must already be escaped. The clause keeps headers that have at least
		/// one matching row.
		/// </summary>
		private const String SecondLevelStringLikeConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} LIKE '{3}')";
		private const String SecondLevelStringEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} = '{3}')";

		/// <summary>
		/// The same as the string form, but the value is left unquoted for numeric columns.
		/// </summary>
		private const String SecondLevelNumericEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} = {3})";

		/// <summary>
		/// Two nested subqueries: rows in {1} whose {2} appears in table {3} with {4} matching {5}.
		/// For example, DocAcqRighe.IDArt is matched against Articolo_CodiciCassa.Codice.
		/// </summary>
		private const String ThirdLevelStringLikeConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} LIKE '{5}'))";
		private const String ThirdLevelStringEqualConditionTemplate = "{0} IN (SELECT DISTINCT {0} FROM {1} WHERE {2} IN (SELECT DISTINCT {2} FROM {3} WHERE {4} = '{5}'))";

		/// <summary>
		/// A null or empty list adds no ID clause. One ID gives "=", and several give an IN list.
		/// </summary>
		public List<Int64> IDs { get; set; }
		/// <summary>
		/// -1 marks this and every other Int32 filter field as unset.
		/// </summary>
		public Int32 IDPV { get; set; } = -1;
		public String CodPuntoVendita { get; set; } = String.Empty;
		/// <summary>
		/// CodTipo wins over CodsTipo: the list is read only when CodTipo equals
		/// DocAcqTestata_Tipo.NULL.
		/// </summary>
		public DocAcqTestata_Tipo CodTipo { get; set; }
		public Collection<DocAcqTestata_Tipo> CodsTipo { get; set; }
		public Int32 IDFornitore { get; set; } = -1;
		public Int32 IDFornitoreCeDi { get; set; } = -1;
		public DocAcqTestata_Stato CodStato { get; set; }
		public String NumDoc { get; set; }
		/// <summary>
		/// 1900-01-01 marks each date as unset. DataDoc matches Data exactly, while DataInizio and
		/// DataFine bound it inclusively and can be combined.
		/// </summary>
		public DateTime DataDoc { get; set; } = new DateTime(1900, 1, 1);
		public DateTime DataInizio { get; set; } = new DateTime(1900, 1, 1);
		public DateTime DataFine { get; set; } = new DateTime(1900, 1, 1);

		public Int32 IDProduttore { get; set; } = -1;
		public String CodArt { get; set; } = String.Empty;
		public String CodArtCassa { get; set; } = String.Empty;
		public String PLUBilancia { get; set; } = String.Empty;
		public String CodArtForn { get; set; } = String.Empty;
		public Int32 IDRepartoCassa { get; set; } = -1;
		public Int32 IDCategoria { get; set; } = -1;
		public Int32 IDClasse { get; set; } = -1;
		public Int32 IDSottoClasse { get; set; } = -1;
		/// <summary>
		/// Null leaves the flag unfiltered; true and false are written as 1 and 0.
		/// </summary>
		public Boolean? FLIsDocRif { get; set; }
      
        public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			// For example, IDs {4, 7} give "IDDocAcqTestata IN (4,7)", and {4} alone gives
			// "IDDocAcqTestata = 4".
			if (this.IDs != null && this.IDs.Count > 0) { sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (this.IDs.Count == 1 ? String.Format("{0} = {1}", "IDDocAcqTestata", this.IDs[0]) : "IDDocAcqTestata IN (" + String.Join(",", this.IDs) + ")")); }
			if (this.IDPV != -1) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "IDPV", this.IDPV)); }
			// The property maps to column CodPV. Doubling quotes turns O'B into 'O''B' so the
			// literal stays closed.
			if (!String.IsNullOrWhiteSpace(this.CodPuntoVendita)) { sb.Append((sb.Length == 0 ? String.Empty : " AND ") + "CodPV = '" + this.CodPuntoVendita.Replace("'", "''") + "'"); }
			if (this.IDFornitore != -1) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "IDFornitore", this.IDFornitore)); }
			if (this.IDFornitoreCeDi != -1) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "IDFornitoreCeDi", this.IDFornitoreCeDi)); }
			// Enum values are written as their Int16 number, not their name.
			if (this.CodTipo != DocAcqTestata_Tipo.NULL) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "CodTipo", (Int16)this.CodTipo)); }
			else if (this.CodsTipo != null && this.CodsTipo.Count > 0)
			{
				if (this.CodsTipo.Count == 1) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "CodTipo", (Int16)this.CodsTipo[0])); }
				else { sb.Append((sb.Length == 0 ? String.Empty : " AND ") + "CodTipo IN (" + String.Join(",", this.CodsTipo.Select(x => (Int16)x)) + ")"); }
			}
			// CodStato is compared as its Int16 number, with no list form.
			if (this.CodStato != DocAcqTestata_Stato.NULL) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "CodStato", (Int16)this.CodStato)); }
			// An asterisk anywhere in NumDoc switches from exact match to LIKE on column Numero.
			if (!String.IsNullOrWhiteSpace(this.NumDoc)) { sb.Append((sb.Length == 0 ? String.Empty : " AND ") + (NumDoc.Contains('*') ? "Numero LIKE '" + extStringhe.ToSqlLikeFormat(NumDoc) + "'" : "Numero = '" + NumDoc.Replace("'", "''") + "'")); }
			// Dates are written as quoted eight-digit year, month and day text, with no time part.
			if (this.DataDoc != new DateTime(1900, 1, 1)) { sb.Append(String.Format("{0}{1} = '{2:yyyyMMdd}'", (sb.Length == 0 ? String.Empty : " AND "), "Data", this.DataDoc)); }
			if (this.DataInizio != new DateTime(1900, 1, 1)) { sb.Append(String.Format("{0}{1} >= '{2:yyyyMMdd}'", (sb.Length == 0 ? String.Empty : " AND "), "Data", this.DataInizio)); }
			if (this.DataFine != new DateTime(1900, 1, 1)) { sb.Append(String.Format("{0}{1} <= '{2:yyyyMMdd}'", (sb.Length == 0 ? String.Empty : " AND "), "Data", this.DataFine)); }
			// The separator is appended before branching because both branches add a clause.
			// CodArt is read from viewDocAcqRighe in a single subquery.
			if (!String.IsNullOrWhiteSpace(this.CodArt)) { sb.Append((sb.Length == 0 ? String.Empty : " AND ")); if (this.CodArt.Contains('*')) { sb.Append(String.Format(SecondLevelStringLikeConditionTemplate, "IDDocAcqTestata", "viewDocAcqRighe", "CodArt", extStringhe.ToSqlLikeFormat(this.CodArt))); } else { sb.Append(String.Format(SecondLevelStringEqualConditionTemplate, "IDDocAcqTestata", "viewDocAcqRighe", "CodArt", this.CodArt.Replace("'", "''"))); } }
			// Till codes are not on the rows, so the article ID links the rows to
			// Articolo_CodiciCassa.
			if (!String.IsNullOrWhiteSpace(this.CodArtCassa)) { sb.Append((sb.Length == 0 ? String.Empty : " AND ")); if (this.CodArtCassa.Contains('*')) { sb.Append(String.Format(ThirdLevelStringLikeConditionTemplate, "IDDocAcqTestata", "DocAcqRighe", "IDArt", "Articolo_CodiciCassa", "Codice", extStringhe.ToSqlLikeFormat(this.CodArtCassa))); } else { sb.Append(String.Format(ThirdLevelStringEqualConditionTemplate, "IDDocAcqTestata", "DocAcqRighe", "IDArt", "Articolo_CodiciCassa", "Codice", this.CodArtCassa.Replace("'", "''"))); } }
			// The same two-step lookup is used for scale codes in Articolo_CodiciBilancia.
			if (!String.IsNullOrWhiteSpace(this.PLUBilancia)) { sb.Append((sb.Length == 0 ? String.Empty : " AND ")); if (this.PLUBilancia.Contains('*')) { sb.Append(String.Format(ThirdLevelStringLikeConditionTemplate, "IDDocAcqTestata", "DocAcqRighe", "IDArt", "Articolo_CodiciBilancia", "Codice", extStringhe.ToSqlLikeFormat(this.PLUBilancia))); } else { sb.Append(String.Format(ThirdLevelStringEqualConditionTemplate, "IDDocAcqTestata", "DocAcqRighe", "IDArt", "Articolo_CodiciBilancia", "Codice", this.PLUBilancia.Replace("'", "''"))); } }
			// Supplier article codes are looked up by column CodArtForn in Fornitore_Articoli,
			// again through the row IDArt.
			if (!String.IsNullOrWhiteSpace(this.CodArtForn)) { sb.Append((sb.Length == 0 ? String.Empty : " AND ")); if (this.CodArtForn.Contains('*')) { sb.Append(String.Format(ThirdLevelStringLikeConditionTemplate, "IDDocAcqTestata", "DocAcqRighe", "IDArt", "Fornitore_Articoli", "CodArtForn", extStringhe.ToSqlLikeFormat(this.CodArtForn))); } else { sb.Append(String.Format(ThirdLevelStringEqualConditionTemplate, "IDDocAcqTestata", "DocAcqRighe", "IDArt", "Fornitore_Articoli", "CodArtForn", this.CodArtForn.Replace("'", "''"))); } }
			// Classification IDs use the unquoted numeric template over viewDocAcqRighe. For
			// example, IDProduttore 12 keeps headers with any row whose IDProduttore = 12.
			if (this.IDProduttore != -1) { sb.Append(sb.Length == 0 ? String.Empty : " AND "); sb.Append(String.Format(SecondLevelNumericEqualConditionTemplate, "IDDocAcqTestata", "viewDocAcqRighe", "IDProduttore", this.IDProduttore)); }
			if (this.IDRepartoCassa != -1) { sb.Append(sb.Length == 0 ? String.Empty : " AND "); sb.Append(String.Format(SecondLevelNumericEqualConditionTemplate, "IDDocAcqTestata", "viewDocAcqRighe", "IDRepartoCassa", this.IDRepartoCassa)); }
			if (this.IDCategoria != -1) { sb.Append(sb.Length == 0 ? String.Empty : " AND "); sb.Append(String.Format(SecondLevelNumericEqualConditionTemplate, "IDDocAcqTestata", "viewDocAcqRighe", "IDCategoria", this.IDCategoria)); }
			if (this.IDClasse != -1) { sb.Append(sb.Length == 0 ? String.Empty : " AND "); sb.Append(String.Format(SecondLevelNumericEqualConditionTemplate, "IDDocAcqTestata", "viewDocAcqRighe", "IDClasse", this.IDClasse)); }
			// When several classification IDs are set, each adds its own subquery, so a header
			// needs a match for each of them, not necessarily on the same row.
			if (this.IDSottoClasse != -1) { sb.Append(sb.Length == 0 ? String.Empty : " AND "); sb.Append(String.Format(SecondLevelNumericEqualConditionTemplate, "IDDocAcqTestata", "viewDocAcqRighe", "IDSottoClasse", this.IDSottoClasse)); }
			if (this.FLIsDocRif.HasValue) { sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), "FLIsDocRif", this.FLIsDocRif.Value ? 1 : 0)); }

			// Returns an empty string when no field is set.
			return sb.ToString();
		}
	}
}
