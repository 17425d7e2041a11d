/*
 * Renders one Ordine direction as ordering text: "Ordine ASC" for Ascending, "Ordine DESC" for any
 * other non-Default value, and bare Ordine when it is Default.
 */
using Sydadex.Base.Interfaces;
using System.Text;

namespace Sydadex.Base.Objects.Sorts {

    public class ListaClientiFidCondizioniListSort : IListSort {

        public SortDirection Ordine { get; set; }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            if (Ordine != SortDirection.Default) sb.Append((sb.Length == 0 ? string.Empty : ", ") + "Ordine " + (Ordine == SortDirection.Ascending ? "ASC" : "DESC"));
            if (sb.Length == 0) sb.Append(@"Ordine");
            return sb.ToString();
        }

    }

}
