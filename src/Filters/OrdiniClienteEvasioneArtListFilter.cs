/*
 * Builds a condition on the pickup point code and the delivery date and time, joining the set
 * parts with AND, and returns an empty string when nothing is set. The single code and the code
 * list are separate clauses, and both apply if both are set. Text values have their single quotes
 * doubled, and the date bounds are written to the minute.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;
using Sydadex.Shared;

namespace Sydadex.Base.Objects.Filters
{
	public class OrdiniClienteEvasioneArtListFilter : IListFilter
	{
        public string CodPVRitiro { get; set; } = string.Empty;

        public Collection<string> CodsPVRitiro { get; set; }

        public DateTime DataOraConsegnaInizio { get; set; } = new DateTime(1900, 1, 1);

        public DateTime DataOraConsegnaFine { get; set; } = new DateTime(1900, 1, 1);

        public override string ToString()
        {
            StringBuilder wCondition = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(CodPVRitiro))
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "CodPVRitiro = '" + CodPVRitiro.Replace("'", "''") + "'");
            }

            // Each code is quoted with its quotes doubled, and null entries become ''. For
            // example, ["A","B'C"] gives "CodPVRitiro IN ('A','B''C')".
            if (CodsPVRitiro.IsNotNullOrEmpty())
            {
                wCondition.Append((wCondition.Length == 0 ? string.Empty : " AND ") + "CodPVRitiro IN (" + string.Join(",", CodsPVRitiro.Select(x => "'" + (x ?? string.Empty).Replace("'", "''") + "'")) + ")");
            }

            // The default date means unset. Both bounds are inclusive and formatted as yyyyMMdd
            // HH:mm, so seconds are dropped.
            if (DataOraConsegnaInizio != new DateTime(1900, 1, 1))
            {
                wCondition.Append(string.Format("{0}{1} >= '{2:yyyyMMdd HH:mm}'", (wCondition.Length == 0 ? string.Empty : " AND "), "DataConsegna", DataOraConsegnaInizio));
            }

            if (DataOraConsegnaFine != new DateTime(1900, 1, 1))
            {
                wCondition.Append(string.Format("{0}{1} <= '{2:yyyyMMdd HH:mm}'", (wCondition.Length == 0 ? string.Empty : " AND "), "DataConsegna", DataOraConsegnaFine));
            }

            return wCondition.ToString();
        }
	}
}
