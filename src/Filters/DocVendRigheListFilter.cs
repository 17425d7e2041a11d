/*
 * Turns the set properties into one condition string whose clauses are joined with AND, and
 * returns an empty string when nothing is set. A property counts as unset when it is -1 for the
 * numeric IDs, null or empty for the arrays, Undefined for the enums, or null for Evaso. Each
 * clause checks whether the builder is still empty to decide on the " AND " prefix, so clauses can
 * be added, removed or reordered without breaking the joining. Enum values are written as their
 * integer values, not their names.
 */
using System;
using System.Text;
using Sydadex.Base.Interfaces;
using Sydadex.Shared;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Filters
{
	public class DocVendRigheListFilter : IListFilter
    {
        public long IDDocVendTestata { get; set; } = -1;

        public int NumRiga { get; set; } = -1;

        public Enumerati.DocVendRiga_Tipo[] CodsTipo { get; set; }

        public Enumerati.DocVendRiga_Tipo[] CodsTipoEsclusi { get; set; }

        public Enumerati.DocVendTestata_Tipo DocVendTestataCodTipo { get; set; }

		public Enumerati.DocVendTestata_Stato DocVendTestataCodStato { get; set; }

		public bool? Evaso { get; set; }

		public override string ToString()
        {
            StringBuilder wCondition = new StringBuilder();

			if (IDDocVendTestata != -1)
			{
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "IDDocVendTestata", IDDocVendTestata));
            }

            if (NumRiga != -1)
            {
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "NumRiga", NumRiga));
            }

            if (CodsTipo != null && CodsTipo.Length != 0)
            {
                // Each element is cast to Int32, so an array whose elements have integer values 1
                // and 3 gives "CodTipo IN (1,3)".
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "CodTipo IN (" + string.Join(",", Array.ConvertAll(CodsTipo, x => (Int32)x)) + ")");
            }

            if (CodsTipoEsclusi != null && CodsTipoEsclusi.Length != 0)
            {
                // Included and excluded types can both be set; they are ANDed, so a type that
                // appears in both lists matches nothing.
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "NOT CodTipo IN (" + string.Join(",", Array.ConvertAll(CodsTipoEsclusi, x => (Int32)x)) + ")");
            }

			if (DocVendTestataCodTipo != DocVendTestata_Tipo.Undefined)
			{
                // Header type and state are written as Int16 numbers and compared against columns
                // named after the header, not the row.
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "DocVendTestataCodTipo", (Int16)DocVendTestataCodTipo));
            }

			if (DocVendTestataCodStato != DocVendTestata_Stato.Undefined)
			{
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "DocVendTestataCodStato", (Int16)DocVendTestataCodStato));
            }

            if (Evaso.HasValue)
            {
                // Evaso becomes FLEvaso = 1 or 0; null leaves the flag unfiltered.
                wCondition.Append(string.Format("{0}{1} = {2}", (wCondition.Length == 0 ? string.Empty : " AND "), "FLEvaso", (Evaso.Value ? 1 : 0)));
            }

            return wCondition.ToString();
		}
	}
}
