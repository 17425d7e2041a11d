/*
 * Builds a SQL WHERE condition for fidelity customers. Direct ID and personal-data conditions
 * apply to the customer row itself. Card code, point of sale, category and circuit conditions
 * become subqueries on TesseraFidelity. Those subqueries decrypt the stored IDClienteFid with a
 * pass phrase embedded into three SQL templates. The templates are built by InitSQLTemplate, run
 * from the pass-phrase constructor and from the PassPhrase setter. They must exist before ToString
 * uses any card-based filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;
using Sydadex.Shared;

namespace Sydadex.Base.Objects.Filters
{
	#region ClientiFidListFilter
	public class ClientiFidListFilter : IListFilter
	{
		/// <summary>
		/// Holds the pass phrase in decoded form; the PassPhrase property exposes it only in
		/// encoded form.
		/// </summary>
		private string _strPassPhrase = string.Empty;
		/// <summary>
		/// Format template with {0} as the TesseraFidelity column and {1} as a value placed inside
		/// quotes.
		/// </summary>
		private string CodTessFidStringEqualConditionTemplate;
		private string CodTessFidStringLikeConditionTemplate;
		/// <summary>
		/// Same shape, but {1} is left unquoted for numeric values.
		/// </summary>
		private string CodTessFidNumericEqualConditionTemplate;

		#region Constructors
		/// <summary>
		/// Leaves the three templates null. Assign PassPhrase before calling ToString with
		/// CodTessFid, IDPVTessFid, IDCatTessFid or IDCircuitoTessFid set.
		/// </summary>
		public ClientiFidListFilter()
		{

		}

		/// <summary>
		/// Stores the phrase as given, without decoding, and builds the templates straight away.
		/// </summary>
		public ClientiFidListFilter(string strPassPhrase)
		{
			this._strPassPhrase = strPassPhrase;

			this.InitSQLTemplate();
		}
		#endregion

		#region Properties
		public string PassPhrase
		{
			// Returns the stored phrase passed through extEncrypt.Encode with the fixed key
			// argument, the same key the setter passes to Decode.
			get
			{
				return (extEncrypt.Encode(this._strPassPhrase, "ENCRYPTION_KEY_PLACEHOLDER"));
			}
			set
			{
				// Stores the decoded value and rebuilds the templates, so a new phrase takes
				// effect on the next ToString.
				this._strPassPhrase = extEncrypt.Decode(value, "ENCRYPTION_KEY_PLACEHOLDER");
				this.InitSQLTemplate();
			}
		}


		public List<int> IDs { get; set; }

		public int IDPVTessFid { get; set; }
			= -1;

		public int IDCatTessFid { get; set; }
			= -1;

		public int IDCircuitoTessFid { get; set; }
			= -1;

		public string Cognome { get; set; }

		public string Nome { get; set; }

		public string NumTelMobile { get; set; }

		public string IndirizzoEMail { get; set; }

		public string CodTessFid { get; set; }
		#endregion

		#region Private Methods
		private void InitSQLTemplate()
		{
			// Null becomes empty, and single quotes are doubled because the phrase is pasted
			// inside a SQL string literal.
			string thePassPhrase = (this._strPassPhrase ?? string.Empty).Replace("'", "''");
			// The subquery returns the decrypted IDClienteFid of matching cards, cast to
			// VARCHAR(MAX), for comparison with the outer IDClienteFid.
			this.CodTessFidStringEqualConditionTemplate = "IDClienteFid IN (SELECT DISTINCT CAST(DECRYPTBYPASSPHRASE('" + thePassPhrase + "', IDClienteFid) AS VARCHAR(MAX)) FROM TesseraFidelity WHERE {0} = '{1}')";
			this.CodTessFidStringLikeConditionTemplate = "IDClienteFid IN (SELECT DISTINCT CAST(DECRYPTBYPASSPHRASE('" + thePassPhrase + "', IDClienteFid) AS VARCHAR(MAX)) FROM TesseraFidelity WHERE {0} LIKE '{1}')";
			this.CodTessFidNumericEqualConditionTemplate = "IDClienteFid IN (SELECT DISTINCT CAST(DECRYPTBYPASSPHRASE('" + thePassPhrase + "', IDClienteFid) AS VARCHAR(MAX)) FROM TesseraFidelity WHERE {0} = {1})";
		}
		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
				"IDClienteFid", this.IDs[0]) :
				"IDClienteFid" + " IN (" + string.Join<int>(",", this.IDs) + ")"));

			// A value containing '*' becomes a LIKE condition built by ToSqlLikeFormat. Any other
			// value is an exact match with quotes doubled. Whitespace-only values are skipped.
			if (!string.IsNullOrWhiteSpace(this.Cognome)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.Cognome.Contains('*') ?
				"Cognome" + " LIKE '" + this.Cognome.ToSqlLikeFormat() + "'"
				:
				"Cognome" + " = '" + this.Cognome.Replace("'", "''") + "'"));
			if (!string.IsNullOrWhiteSpace(this.Nome)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.Nome.Contains('*') ?
				"Nome" + " LIKE '" + this.Nome.ToSqlLikeFormat() + "'"
				:
				"Nome" + " = '" + this.Nome.Replace("'", "''") + "'"));
			// The NumTelMobile property filters the TelMobile column.
			if (!string.IsNullOrWhiteSpace(this.NumTelMobile)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.NumTelMobile.Contains('*') ?
				"TelMobile" + " LIKE '" + this.NumTelMobile.ToSqlLikeFormat() + "'"
				:
				"TelMobile" + " = '" + this.NumTelMobile.Replace("'", "''") + "'"));
			if (!string.IsNullOrWhiteSpace(this.IndirizzoEMail)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IndirizzoEMail.Contains('*') ?
				"IndirizzoEMail" + " LIKE '" + this.IndirizzoEMail.ToSqlLikeFormat() + "'"
				:
				"IndirizzoEMail" + " = '" + this.IndirizzoEMail.Replace("'", "''") + "'"));

			// The equality branch trims the code before quoting; the LIKE branch does not trim and
			// uses ToSqlLikeFormat instead. For example, CodTessFid "ABC" gives "IDClienteFid IN
			// (SELECT ... FROM TesseraFidelity WHERE Codice = 'ABC')".
			if (!string.IsNullOrEmpty(this.CodTessFid)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.CodTessFid.Contains('*') ? 
				string.Format(this.CodTessFidStringLikeConditionTemplate, "Codice", this.CodTessFid.ToSqlLikeFormat())
				:
				string.Format(this.CodTessFidStringEqualConditionTemplate, "Codice", this.CodTessFid.Trim().Replace("'", "''"))));

			// Each card attribute gets its own IN subquery. With both IDPVTessFid 12 and
			// IDCatTessFid 3 set, a customer qualifies if any card has IDPV = 12 and any card, not
			// necessarily the same one, has IDCategoriaTessFid = 3.
			if (this.IDPVTessFid != -1) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") +
				string.Format(this.CodTessFidNumericEqualConditionTemplate, "IDPV", this.IDPVTessFid));
			if (this.IDCatTessFid != -1) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") +
				string.Format(this.CodTessFidNumericEqualConditionTemplate, "IDCategoriaTessFid", this.IDCatTessFid));
			if (this.IDCircuitoTessFid != -1) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") +
				string.Format(this.CodTessFidNumericEqualConditionTemplate, "IDCircuitoTessFid", this.IDCircuitoTessFid));


			return (theConditions.ToString());
		}
		#endregion
	}
	#endregion
}
