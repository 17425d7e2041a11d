/*
 * Builds a SQL WHERE condition for fidelity cards from IDs, the owning customer, card codes,
 * state, point of sale, category, circuit, assignment and holder name. Each set property adds a
 * condition in a fixed order, joined with AND. The result is empty when nothing is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Shared;

namespace Sydadex.Base.Objects.Filters
{
	#region TessereFidListFilter
	public class TessereFidListFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		public List<int> IDs { get; set; }
		/// <summary>
		/// -1 means unset; the value is compared against the IDClienteFidEncoded column, not a
		/// column named IDClienteFid.
		/// </summary>
		public int IDClienteFid { get; set; }
		= -1;
		public List<int> IDsClientiFid { get; set; }
		public string Codice { get; set; }
		public List<string> Codici { get; set; }
		public TesseraFid_Stato CodStato { get; set; }
		public int IDPV { get; set; }
		= -1;
		public string CodPV { get; set; }
		public int IDCategoriaTessFid { get; set; }
		= -1;
		public string CodCategoriaTessFid { get; set; }
		public int IDCircuitoTessFid { get; set; }
		= -1;
		public string CodCircuitoTessFid { get; set; }
		public bool SoloAssegnate { get; set; }
		public string Cognome { get; set; }
		public string Nome { get; set; }
		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			// One ID gives "IDTessFid = n" and several give an IN list.
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDTessFid", this.IDs[0]) :
																					 "IDTessFid" + " IN (" + string.Join<int>(",", this.IDs) + ")"));
			if (this.IDClienteFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDClienteFidEncoded", this.IDClienteFid));
			if (this.IDsClientiFid != null && this.IDsClientiFid.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDsClientiFid.Count == 1 ? string.Format("{0} = {1}",
																							"IDClienteFidEncoded", this.IDsClientiFid[0]) :
																					 "IDClienteFidEncoded" + " IN (" + string.Join<int>(",", this.IDsClientiFid) + ")"));
			// Codice and Codici are independent filters; when both are set, the two conditions are
			// ANDed.
			if (!string.IsNullOrEmpty(this.Codice)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "Codice" + " = '" + this.Codice.Replace("'", "''") + "'");
			// Each code is quoted with its quotes doubled. One code gives "Codice = 'A1'" and
			// several give "Codice IN ('A1','B2')".
			if (this.Codici != null && this.Codici.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.Codici.Count == 1 ? "Codice" + " = " + string.Join(",", this.Codici.Select(c => "'" + c.Replace("'", "''") + "'")) :
																					 "Codice" + " IN (" + string.Join(",", this.Codici.Select(c => "'" + c.Replace("'", "''") + "'")) + ")"));
			// The enum member Uninizialized, spelled as declared, means no state filter. Any other
			// state is cast to short and written as a number.
			if (this.CodStato != TesseraFid_Stato.Uninizialized) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "CodStato", (short)this.CodStato));

			// Each of point of sale, category and circuit can be filtered by numeric ID (-1
			// unset), by code (null or empty unset), or both. The code properties target CodPV,
			// CodCatTessFid and CodCircuitoTessFid.
			if (this.IDPV != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDPV", this.IDPV));
			if (!string.IsNullOrEmpty(this.CodPV)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "CodPV" + " = '" + this.CodPV.Replace("'", "''") + "'");
			if (this.IDCategoriaTessFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDCategoriaTessFid", this.IDCategoriaTessFid));
			if (!string.IsNullOrEmpty(this.CodCategoriaTessFid)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "CodCatTessFid" + " = '" + this.CodCategoriaTessFid.Replace("'", "''") + "'");
			if (this.IDCircuitoTessFid != -1) theConditions.Append(string.Format("{0}{1} = {2}", theConditions.Length == 0 ? string.Empty : " AND ", "IDCircuitoTessFid", this.IDCircuitoTessFid));
			if (!string.IsNullOrEmpty(this.CodCircuitoTessFid)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "CodCircuitoTessFid" + " = '" + this.CodCircuitoTessFid.Replace("'", "''") + "'");


			// When true, keeps only cards whose IDClienteFidEncoded is not -1. False adds nothing.
			if (this.SoloAssegnate) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "IDClienteFidEncoded" + " <> -1");
			// A name containing '*' becomes a LIKE condition through ToSqlLikeFormat; any other
			// name is an exact match with doubled quotes. Only null or empty values are skipped,
			// so whitespace is matched as given.
			if (!string.IsNullOrEmpty(this.Cognome)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.Cognome.Contains('*') ?
				"Cognome" + " LIKE '" + this.Cognome.ToSqlLikeFormat() + "'"
				:
				"Cognome" + " = '" + this.Cognome.Replace("'", "''") + "'"));
			if (!string.IsNullOrEmpty(this.Nome)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.Nome.Contains('*') ?
				"Nome" + " LIKE '" + this.Nome.ToSqlLikeFormat() + "'"
				:
				"Nome" + " = '" + this.Nome.Replace("'", "''") + "'"));





			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
