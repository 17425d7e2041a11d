/*
 * Builds a SQL WHERE condition for message templates from optional IDMsgFidTemplate values and a
 * description pattern. Both filters are ANDed, and the result is empty when neither is set.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Sydadex.Base.Interfaces;


namespace Sydadex.Base.Objects.Filters
{
	#region MsgFidTemplateFilter
	public class MsgFidTemplateFilter : IListFilter
	{
		#region Constructors

		#endregion

		#region Properties
		public Collection<int> IDs {get;set;}

		public String Descrizione { get; set; }
			= string.Empty;



		#endregion

		#region Override
		public override string ToString()
		{
			StringBuilder theConditions = new StringBuilder();

			// For example, IDs {8} gives "IDMsgFidTemplate = 8" and IDs {8,9} gives
			// "IDMsgFidTemplate IN (8,9)".
			if (this.IDs != null && this.IDs.Count > 0) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + (this.IDs.Count == 1 ? string.Format("{0} = {1}",
																							"IDMsgFidTemplate", this.IDs[0]) :
																					 "IDMsgFidTemplate" + " IN (" + string.Join<int>(",", this.IDs) + ")"));
			// A description without '*' is searched as a substring, so "promo" gives LIKE
			// '%promo%'. A description with '*' uses only the stars as wildcards, so "promo*"
			// matches text starting with promo.
			if (!string.IsNullOrEmpty(this.Descrizione)) theConditions.Append((theConditions.Length == 0 ? string.Empty : " AND ") + "Descrizione" + " LIKE '" + (this.Descrizione.Contains("*") ? this.Descrizione.Replace("*", "%").Replace("'", "''") : "%" + this.Descrizione.Replace("'", "''") + "%") + "'");




			return (theConditions.ToString());
		}
		#endregion

	}
	#endregion
}
