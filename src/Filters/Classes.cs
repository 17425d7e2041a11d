/*
 * Turns optional search criteria into SQL-style WHERE predicate text, one filter class per kind of
 * record, each implementing IListFilter and doing its work in a ToString override. Each override
 * walks its properties in a fixed order and appends one condition for every criterion that is set.
 * A StringBuilder decides the joiner: while it is still empty a condition goes in bare, and after
 * that each one is prefixed with " AND ". Unset criteria add nothing: a null or empty collection,
 * a null bool?, an int left at -1, or a null or whitespace string. With nothing set, the result is
 * an empty string.
 */
using System.Text;
using System.Linq;
using System.Collections.ObjectModel;
using Sydadex.Base.Interfaces;
using Sydadex.Shared;

namespace Sydadex.Base.Objects.Filters
{
    /// <summary>
    /// Builds the predicate from the ID and code lists, included and excluded register-model codes,
    /// three nullable flags and a deactivation test, ANDed in that order.
    /// </summary>
    public class PuntiVenditaListFilter : IListFilter
    {
        /// <summary>
        /// A single entry produces an equality test and two or more produce an IN list; null and
        /// empty are treated alike and add no condition.
        /// </summary>
        public Collection<int> IDs { get; set; }
        public Collection<string> CodiciPV { get; set; }
        /// <summary>
        /// Enum values are written as their numeric short value, so the SQL compares numbers rather
        /// than enum names.
        /// </summary>
        public Enumerati.PuntoVendita_CodModelloCasse[] CodiciModelloCasse { get; set; }
        /// <summary>
        /// Kept separate from CodiciModelloCasse; if both are set, both conditions are ANDed, so a
        /// code in both lists matches nothing.
        /// </summary>
        public Enumerati.PuntoVendita_CodModelloCasse[] CodiciModelloCasseEsclusi { get; set; }
        /// <summary>
        /// For each flag, null means "don't filter", true becomes "= 1" and false becomes "= 0".
        /// </summary>
        public bool? FLMagEsterno { get; set; }
        public bool? FLDeposito { get; set; }
        public bool? FLAbilitaInsDocVend { get; set; }
        public bool? Disattivati { get; set; }

        /// <summary>
        /// Example: IDs {7} and FLDeposito false give "IDPV = 7 AND FLDeposito = 0". The separator
        /// check reads output.Length each time, so a condition's position alone decides whether it
        /// gets the " AND " prefix.
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                // Example: IDs {3} gives "IDPV = 3", and IDs {1,2,3} gives "IDPV IN (1,2,3)"; the
                // ints are written unquoted.
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDPV", IDs[0]) : $"IDPV IN ({string.Join(",", IDs)})"));
            }

            if (CodiciPV != null && CodiciPV.Count > 0)
            {
                // Codes are quoted string literals with each single quote doubled, so O'K becomes
                // 'O''K'; with several codes every element is quoted and doubled the same way
                // inside the IN list.
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (CodiciPV.Count == 1 ? $"Codice = '{CodiciPV[0].Replace("'", "''")}'" : $"Codice IN ({string.Join(",", CodiciPV.Select(x => $"'{x.Replace("'", "''")}'"))})"));
            }

            if (CodiciModelloCasse != null && CodiciModelloCasse.Length > 0)
            {
                // Example: two enum members with values 1 and 4 give "CodModelloCasse IN (1,4)".
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"CodModelloCasse IN ({string.Join(",", CodiciModelloCasse.Select(x => (short)x))})");
            }

            if (CodiciModelloCasseEsclusi != null && CodiciModelloCasseEsclusi.Length > 0)
            {
                // The whole IN test is negated with NOT, so every listed model code is excluded at
                // once.
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"NOT CodModelloCasse IN ({string.Join(",", CodiciModelloCasseEsclusi.Select(x => (short)x))})");
            }

            // Column names here come from nameof, so renaming one of these properties also renames
            // the column in the generated SQL.
            if (FLMagEsterno.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLMagEsterno)} = {(FLMagEsterno.Value ? 1 : 0)}"); }
            if (FLDeposito.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLDeposito)} = {(FLDeposito.Value ? 1 : 0)}"); }
            if (FLAbilitaInsDocVend.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLAbilitaInsDocVend)} = {(FLAbilitaInsDocVend.Value ? 1 : 0)}"); }
            // Tests the DataDisattivazione column against a fixed quoted literal: true asks for
            // "<>" (differs from the literal) and false asks for "=".
            if (Disattivati.HasValue) { output.Append((output.Length == 0 ? string.Empty : " AND ") + $"DataDisattivazione{(Disattivati.Value ? " <> " : " = ")}'19000101'"); }

            return output.ToString();
        }
    }

    /// <summary>
    /// Filters by ID list and a description pattern.
    /// </summary>
    public class RepartiCassaListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public string Descrizione { get; set; }

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDRepartoCassa", IDs[0]) : $"IDRepartoCassa IN ({string.Join(",", IDs)})"));
            }

            if (!string.IsNullOrWhiteSpace(Descrizione))
            {
                // The description is passed through ToSqlLikeFormat and used with LIKE;
                // whitespace-only text is skipped by IsNullOrWhiteSpace, so it never adds a
                // condition.
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"Descrizione LIKE '{Descrizione.ToSqlLikeFormat()}'");
            }

            return output.ToString();
        }
    }

    /// <summary>
    /// Adds a cash-department criterion that is resolved through a database function, not through a
    /// plain column.
    /// </summary>
    public class CategorieListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public string Descrizione { get; set; }
        /// <summary>
        /// -1 is the "not set" marker, so an ID of -1 can never be used as a filter value.
        /// </summary>
        public int IDRepCassa { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDCategoria", IDs[0]) : $"IDCategoria IN ({string.Join(",", IDs)})"));
            }

            if (!string.IsNullOrWhiteSpace(Descrizione))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"Descrizione LIKE '{Descrizione.ToSqlLikeFormat()}'");
            }

            // Example: IDRepCassa 4 gives "IDCategoria IN (SELECT IDCategoria FROM
            // dbo.ufnGetListIDCategoriaByIDRepartoCassa(4))", so the category list for that value
            // is taken from the function's result rather than compared directly.
            if (IDRepCassa != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}IDCategoria IN (SELECT IDCategoria FROM dbo.ufnGetListIDCategoriaByIDRepartoCassa({IDRepCassa}))"); }
                   
            return output.ToString();
        }
    }

    /// <summary>
    /// Filters classes by ID list, a description pattern and a parent category ID.
    /// </summary>
    public class ClassiListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public string Descrizione { get; set; }
        public int IDCategoria { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDClasse", IDs[0]) : $"IDClasse IN ({string.Join(",", IDs)})"));
            }

            if (!string.IsNullOrWhiteSpace(Descrizione))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"Descrizione LIKE '{Descrizione.ToSqlLikeFormat()}'");
            }

            // Example: IDCategoria 12 alone gives "IDCategoria = 12"; the column name is taken
            // from the property via nameof.
            if (IDCategoria != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDCategoria)} = {IDCategoria}"); }
                   
            return output.ToString();
        }
    }

    /// <summary>
    /// Same pattern as the class filter, one level down: IDs, description, and the parent IDClasse
    /// with -1 meaning unset.
    /// </summary>
    public class SottoClassiListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public string Descrizione { get; set; }
        public int IDClasse { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDSottoClasse", IDs[0]) : $"IDSottoClasse IN ({string.Join(",", IDs)})"));
            }

            if (!string.IsNullOrWhiteSpace(Descrizione))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"Descrizione LIKE '{Descrizione.ToSqlLikeFormat()}'");
            }

            if (IDClasse != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDClasse)} = {IDClasse}"); }
            
            return output.ToString();
        }
    }

    /// <summary>
    /// Only the ID list is supported; with IDs null or empty the result is always an empty string.
    /// </summary>
    public class AliquoteIVAListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDAliquotaIVA", IDs[0]) : $"IDAliquotaIVA IN ({string.Join(",", IDs)})"));
            }
            
            return output.ToString();
        }
    }

    /// <summary>
    /// Filters units of measure by ID, numeric code and five nullable flags.
    /// </summary>
    public class UnitaMisuraListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        /// <summary>
        /// Codes are ints and are written unquoted, for example "Codice IN (10,20)", unlike the
        /// quoted string codes in PuntiVenditaListFilter.
        /// </summary>
        public Collection<int> Codes { get; set; }
        public bool? FLUMVendCorpo { get; set; }
        public bool? FLUMVendPeso { get; set; }
        public bool? FLUMVendLun { get; set; }
        public bool? FLUMVendVol { get; set; }
        public bool? FLDocAcq { get; set; }

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDUnitaMisura", IDs[0]) : $"IDUnitaMisura IN ({string.Join(",", IDs)})"));
            }

            if (Codes != null && Codes.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (Codes.Count == 1 ? string.Format("{0} = {1}", "Codice", Codes[0]) : $"Codice IN ({string.Join(",", Codes)})"));
            }

            if (FLUMVendCorpo.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLUMVendCorpo)} = {(FLUMVendCorpo.Value ? 1 : 0)}"); }
            if (FLUMVendPeso.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLUMVendPeso)} = {(FLUMVendPeso.Value ? 1 : 0)}"); }
            if (FLUMVendLun.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLUMVendLun)} = {(FLUMVendLun.Value ? 1 : 0)}"); }
            if (FLUMVendVol.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLUMVendVol)} = {(FLUMVendVol.Value ? 1 : 0)}"); }
            // The property name does not match the column: FLDocAcq is written as
            // FLEnableFattoreConvQtaAcq, so nameof is not used here.
            if (FLDocAcq.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}FLEnableFattoreConvQtaAcq = {(FLDocAcq.Value ? 1 : 0)}"); }
                   
            return output.ToString();
        }
    }

    /// <summary>
    /// Filters cash registers by ID list and the IDPV value, with -1 meaning no IDPV filter.
    /// </summary>
    public class RegsCassaListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public int IDPV { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDRegCassa", IDs[0]) : $"IDRegCassa IN ({string.Join(",", IDs)})"));
            }

            // Example: IDs {2,5} with IDPV 1 gives "IDRegCassa IN (2,5) AND IDPV = 1".
            if (IDPV != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDPV)} = {IDPV}"); }
                   
            return output.ToString();
        }
    }

    /// <summary>
    /// Same shape as RegsCassaListFilter, keyed on IDOperatoreRegCassa.
    /// </summary>
    public class OperatoriRegCassaListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public int IDPV { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDOperatoreRegCassa", IDs[0]) : $"IDOperatoreRegCassa IN ({string.Join(",", IDs)})"));
            }

            if (IDPV != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDPV)} = {IDPV}"); }
                   
            return output.ToString();
        }
    }

    /// <summary>
    /// Accepts IDPV both as a single int and as a list; both act on the same IDPV column.
    /// </summary>
    public class TendersRegCassaListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public int IDPV { get; set; } = -1;
        /// <summary>
        /// When both IDPV and IDsPV are set, both conditions are ANDed, so a row must satisfy the
        /// single value and the list together. Example: IDPV 1 and IDsPV {2,3} gives "IDPV = 1 AND
        /// IDPV IN (2,3)".
        /// </summary>
        public Collection<int> IDsPV { get; set; }

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDTenderRegCassa", IDs[0]) : $"IDTenderRegCassa IN ({string.Join(",", IDs)})"));
            }

            if (IDPV != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDPV)} = {IDPV}"); }

            if (IDsPV != null && IDsPV.Count > 0)
            {
                // The column name comes from nameof(IDPV), not from IDsPV, so a single entry
                // becomes "IDPV = n".
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDsPV.Count == 1 ? string.Format("{0} = {1}", nameof(IDPV), IDsPV[0]) : $"{nameof(IDPV)} IN ({string.Join(",", IDsPV)})"));
            }
            
            return output.ToString();
        }
    }

    /// <summary>
    /// Filters customer categories by ID list and a description pattern.
    /// </summary>
    public class CategorieClienteFattListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public string Descrizione { get; set; }

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDCategoriaClienteFatt", IDs[0]) : $"IDCategoriaClienteFatt IN ({string.Join(",", IDs)})"));
            }

            if (!string.IsNullOrWhiteSpace(Descrizione))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"Descrizione LIKE '{Descrizione.ToSqlLikeFormat()}'");
            }
            
            return output.ToString();
        }
    }

    /// <summary>
    /// The largest filter, covering identity lists, text fields, foreign keys and a flag. Text
    /// fields use one of two strategies: some always use LIKE, and others switch from exact match
    /// to LIKE when the input contains '*'.
    /// </summary>
    public class ClientiFattListFilter : IListFilter
    {
        /// <summary>
        /// This is a List&lt;int&gt;, unlike the Collection&lt;int&gt; used elsewhere; it is read
        /// the same way through Count and the indexer.
        /// </summary>
        public System.Collections.Generic.List<int> IDs { get; set; }
        /// <summary>
        /// The string defaults of string.Empty, like null, fail the IsNullOrWhiteSpace checks, so a
        /// new instance produces no text conditions.
        /// </summary>
        public string Codice { get; set; } = string.Empty;
        public string RagioneSociale { get; set; } = string.Empty;
        public string Cognome { get; set; } = string.Empty;
        public string Nominativo { get; set; } = string.Empty;
        public string PartitaIVA { get; set; } = string.Empty;
        public string CodiceFiscale { get; set; } = string.Empty;
        public string IndirizzoEMail { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Citta { get; set; } = string.Empty;
        public string Indirizzo { get; set; } = string.Empty;
        /// <summary>
        /// The five ID properties share -1 as their "not set" marker, and each set one becomes a
        /// plain "Column = n" test.
        /// </summary>
        public int IDCategoriaClienteFatt { get; set; } = -1;
        public int IDAssortimentoArt { get; set; } = -1;
        public int IDPrioritaOrdini { get; set; } = -1;
        public int IDSchemaPagClienteFatt { get; set; } = -1;
        public int IDClusterPrezzi { get; set; } = -1;
        /// <summary>
        /// Excludes customers; a single entry gives "IDClienteFatt &lt;&gt; n", and several give
        /// "NOT IDClienteFatt IN (...)".
        /// </summary>
        public Collection<int> IDsHide { get; set; }
        public bool? FLSoloOrdini { get; set; }
        public string FatturaPA_IndirizzoPEC { get; set; } = string.Empty;
        
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDClienteFatt", IDs[0]) : $"IDClienteFatt IN ({string.Join(",", IDs)})"));
            }

            if (IDsHide != null && IDsHide.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDsHide.Count == 1 ? string.Format("{0} <> {1}", "IDClienteFatt", IDsHide[0]) : $"NOT IDClienteFatt IN ({string.Join(",", IDsHide)})"));
            }

            if (!string.IsNullOrWhiteSpace(Codice))
            {
                // With a '*' the value goes through ToSqlLikeFormat and LIKE is used; without one
                // it is an exact, quote-doubled equality. Example: "AB*" gives a LIKE test, while
                // "AB1" gives "Codice = 'AB1'".
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (Codice.Contains('*') ? $"{nameof(Codice)} LIKE '{Codice.ToSqlLikeFormat()}'" : $"{nameof(Codice)} = '{Codice.Replace("'", "''")}'"));
            }

            if (!string.IsNullOrWhiteSpace(RagioneSociale))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"{nameof(RagioneSociale)} LIKE '{RagioneSociale.ToSqlLikeFormat()}'");
            }

            if (!string.IsNullOrWhiteSpace(Cognome))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"{nameof(Cognome)} LIKE '{Cognome.ToSqlLikeFormat()}'");
            }

            if (!string.IsNullOrWhiteSpace(Nominativo))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"{nameof(Nominativo)} LIKE '{Nominativo.ToSqlLikeFormat()}'");
            }

            if (!string.IsNullOrWhiteSpace(PartitaIVA))
            {
                // PartitaIVA and CodiceFiscale follow the same '*' switch as Codice.
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (PartitaIVA.Contains('*') ? $"{nameof(PartitaIVA)} LIKE '{PartitaIVA.ToSqlLikeFormat()}'" : $"{nameof(PartitaIVA)} = '{PartitaIVA.Replace("'", "''")}'"));
            }

            if (!string.IsNullOrWhiteSpace(CodiceFiscale))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (CodiceFiscale.Contains('*') ? $"{nameof(CodiceFiscale)} LIKE '{CodiceFiscale.ToSqlLikeFormat()}'" : $"{nameof(CodiceFiscale)} = '{CodiceFiscale.Replace("'", "''")}'"));
            }

            if (!string.IsNullOrWhiteSpace(IndirizzoEMail))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"{nameof(IndirizzoEMail)} LIKE '{IndirizzoEMail.ToSqlLikeFormat()}'");
            }

            if (!string.IsNullOrWhiteSpace(Telefono))
            {
                // The phone value is tested against Telefono, Telefono2 and Telefono3 with OR,
                // wrapped in parentheses. Because AND binds tighter than OR in SQL, dropping the
                // parentheses would attach the neighbouring AND conditions only to the first phone
                // column. Only this first Append adds the separator and the opening parenthesis.
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"({(Telefono.Contains('*') ? $"{nameof(Telefono)} LIKE '{Telefono.ToSqlLikeFormat()}'" : $"{nameof(Telefono)} = '{Telefono.Replace("'", "''")}'")} OR ");
                // Repeats the same '*' choice as the first column, so all three columns use the
                // same comparison type.
                output.Append((Telefono.Contains('*') ? $"Telefono2 LIKE '{Telefono.ToSqlLikeFormat()}'" : $"Telefono2 = '{Telefono.Replace("'", "''")}'") + " OR ");
                // Closes the parenthesis opened with the Telefono condition; the three Appends
                // must stay together and in this order to keep the group well-formed.
                output.Append((Telefono.Contains('*') ? $"Telefono3 LIKE '{Telefono.ToSqlLikeFormat()}'" : $"Telefono3 = '{Telefono.Replace("'", "''")}'") + ")");
            }

            if (!string.IsNullOrWhiteSpace(Citta))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"{nameof(Citta)} LIKE '{Citta.ToSqlLikeFormat()}'");
            }
            
            if (!string.IsNullOrWhiteSpace(Indirizzo))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"{nameof(Indirizzo)} LIKE '{Indirizzo.ToSqlLikeFormat()}'");
            }
            
            // These conditions are added after the text conditions, so their place in the output
            // depends on which text criteria are set.
            if (IDCategoriaClienteFatt != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDCategoriaClienteFatt)} = {IDCategoriaClienteFatt}"); }
            if (IDAssortimentoArt != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDAssortimentoArt)} = {IDAssortimentoArt}"); }
            if (IDPrioritaOrdini != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDPrioritaOrdini)} = {IDPrioritaOrdini}"); }
            if (IDSchemaPagClienteFatt != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDSchemaPagClienteFatt)} = {IDSchemaPagClienteFatt}"); }
            if (IDClusterPrezzi != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDClusterPrezzi)} = {IDClusterPrezzi}"); }
            if (FLSoloOrdini.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLSoloOrdini)} = {(FLSoloOrdini.Value ? 1 : 0)}"); }

            if (!string.IsNullOrWhiteSpace(FatturaPA_IndirizzoPEC))
            {
                // The PEC address uses the '*' switch like Codice, but IndirizzoEMail above always
                // uses LIKE.
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (FatturaPA_IndirizzoPEC.Contains('*') ? $"{nameof(FatturaPA_IndirizzoPEC)} LIKE '{FatturaPA_IndirizzoPEC.ToSqlLikeFormat()}'" : $"{nameof(FatturaPA_IndirizzoPEC)} = '{FatturaPA_IndirizzoPEC.Replace("'", "''")}'"));
            }

            return output.ToString();
        }
    }

    /// <summary>
    /// Filters customer destinations by their own ID list and by the owning IDClienteFatt, with -1
    /// meaning unset.
    /// </summary>
    public class ClienteFattDestinazioniListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public int IDClienteFatt { get; set; } = -1;

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDClienteFattDest", IDs[0]) : $"IDClienteFattDest IN ({string.Join(",", IDs)})"));
            }

            if (IDClienteFatt != -1) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(IDClienteFatt)} = {IDClienteFatt}"); }
                   
            return output.ToString();
        }
    }

    /// <summary>
    /// Filters production departments by ID list and a description pattern.
    /// </summary>
    public class RepartiProdListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public string Descrizione { get; set; }
        
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDRepProd", IDs[0]) : $"IDRepProd IN ({string.Join(",", IDs)})"));
            }

            if (!string.IsNullOrWhiteSpace(Descrizione))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"Descrizione LIKE '{Descrizione.ToSqlLikeFormat()}'");
            }

            return output.ToString();
        }
    }

    /// <summary>
    /// Only the ID list is supported; with IDs null or empty the result is always empty.
    /// </summary>
    public class ProduttoriListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDProduttore", IDs[0]) : $"IDProduttore IN ({string.Join(",", IDs)})"));
            }
                   
            return output.ToString();
        }
    }

    /// <summary>
    /// Filters supplier categories by ID list and a description pattern.
    /// </summary>
    public class CategorieFornitoreListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public string Descrizione { get; set; }

        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDCategoriaFornitore", IDs[0]) : $"IDCategoriaFornitore IN ({string.Join(",", IDs)})"));
            }

            if (!string.IsNullOrWhiteSpace(Descrizione))
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + $"Descrizione LIKE '{Descrizione.ToSqlLikeFormat()}'");
            }
                   
            return output.ToString();
        }
    }

    /// <summary>
    /// Filters suppliers by ID list, a nullable flag and a plain bool switch.
    /// </summary>
    public class FornitoriListFilter : IListFilter
    {
        public Collection<int> IDs { get; set; }
        public bool? FLCeDi { get; set; }
        /// <summary>
        /// A plain bool, not nullable: true adds a condition and false adds nothing, so this filter
        /// cannot ask for suppliers whose CodTipoFileDoc is 0.
        /// </summary>
        public bool FlussoImportDocSetted { get; set; }
        
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();

            if (IDs != null && IDs.Count > 0)
            {
                output.Append((output.Length == 0 ? string.Empty : " AND ") + (IDs.Count == 1 ? string.Format("{0} = {1}", "IDFornitore", IDs[0]) : $"IDFornitore IN ({string.Join(",", IDs)})"));
            }

            if (FLCeDi.HasValue) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}{nameof(FLCeDi)} = {(FLCeDi.Value ? 1 : 0)}"); }
            // Matches suppliers whose CodTipoFileDoc is anything other than 0.
            if (FlussoImportDocSetted) { output.Append($"{(output.Length == 0 ? string.Empty : " AND ")}CodTipoFileDoc <> 0"); }
                   
            return output.ToString();
        }
    }
}
