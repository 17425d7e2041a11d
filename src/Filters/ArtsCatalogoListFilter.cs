/*
 * Builds a SQL WHERE fragment for the article catalogue. It filters on price cluster, sale-price
 * code, supplier, status, assortment, production bills of materials, HoReCa point of sale and
 * HoReCa variants. Numeric filters are off at -1 and Boolean switches are off at false. Each
 * active one appends an AND-joined condition in declaration order.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;
using Sydadex.Base.Classi;

namespace Sydadex.Base.Objects.Filters
{
    public class ArtsCatalogoListFilter : Sydadex.Base.Interfaces.IListFilter
    {
        #region Dichiarazioni
        public Int32 IDClusterPrezzi { get; set; } = -1;
        /// <summary>
        /// Declared as Int16, with -1 still used as the "not set" value.
        /// </summary>
        public Int16 CodPrezzoVend { get; set; } = -1;
        public Int32 IDFornitore { get; set; } = -1;
        /// <summary>
        /// The Boolean switches default to false and then add no condition. Setting one to true
        /// only restricts the rows further.
        /// </summary>
        public Boolean NascondiArtNonTrattati { get; set; }
        public Boolean SoloArtInAssortimento { get; set; }
        public Boolean SoloConDiBaProd { get; set; }
        public Int32 ArtHoReCaIDPV { get; set; } = -1;
        public Boolean SoloVariantiHoReCa { get; set; }
        #endregion Dichiarazioni
        
        #region Istanze
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (this.IDClusterPrezzi != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArticoli.IDClusterPrezzi, this.IDClusterPrezzi));

            // For example, a CodPrezzoVend of 2 appends a condition that the sale-price code
            // column equals 2.
            if (this.CodPrezzoVend != -1)
                sb.Append(String.Format("{0}{1} = {2}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArticoli.CodPrezzoVend, this.CodPrezzoVend));

            // Looks for the supplier ID, written as text between pipes, inside the column that
            // lists supplier IDs, also wrapped in pipes, so 1 does not match 12.
            if (this.IDFornitore != -1)
                sb.Append(String.Format("{0}CHARINDEX('|{1}|', '|' + {2} + '|') > 0", (sb.Length == 0 ? String.Empty : " AND "), this.IDFornitore, tabellaArticoli.IDsFornitore));

            // The :D format writes the enum as its underlying number, so the status column is
            // compared with the numeric value of NonTrattato using <>.
            if (this.NascondiArtNonTrattati)
                sb.Append(String.Format("{0}{1} <> {2:D}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArticoli.CodStato, Enumerati.Articolo_CodStato.NonTrattato));

            // The cast to Int16 writes the enum's numeric value, so the assortment status column
            // is compared with that number.
            if (this.SoloArtInAssortimento)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + tabellaArticoli.CodStatoAssortimento + " = " + (Int16)Enumerati.AssortimentoArt_CodStato.InAssortimento);

            // The column name NumDiBaProd is written literally rather than taken from
            // tabellaArticoli. It must therefore be resolvable in whatever query receives this
            // fragment.
            if (this.SoloConDiBaProd)
                sb.Append((sb.Length == 0 ? String.Empty : " AND ") + "NumDiBaProd > 0");

            // Looks for the point-of-sale ID, written as text between pipes, inside the column that
            // lists points of sale where the HoReCa item is active, also wrapped in pipes.
            if (this.ArtHoReCaIDPV != -1)
                sb.Append(String.Format("{0}CHARINDEX('|{1}|', '|' + {2} + '|') > 0", (sb.Length == 0 ? String.Empty : " AND "), this.ArtHoReCaIDPV, tabellaArticoli.IDsPVArtHoReCaAttivo));

            // :D again writes the numeric value of ArticoloVariante, which is compared with the
            // column held in HoReCaCodTipoAr.
            if (this.SoloVariantiHoReCa)
                sb.Append(String.Format("{0}{1} = {2:D}", (sb.Length == 0 ? String.Empty : " AND "), tabellaArticoli.HoReCaCodTipoAr, Enumerati.Articolo_HoReCaTipoArt.ArticoloVariante));

            return sb.ToString();
        }
        #endregion Istanze
    }
}
