/*
 * Turns a list of document totals into a two-row pivot, where each total's type picks the field it
 * fills: the first row holds the totals' descriptions and the second their formatted values.
 */
using System.Collections.Generic;
using Sydadex.Base.Objects.Docs;

namespace Sydadex.Base.Objects
{
    public static class extDocs
    {
        public static List<DocTotaliPivot> Doc_PivotTotali(this List<DocTotale> totali)
        {
            // Both rows start blank. A type with no matching branch is skipped, a later total of
            // the same type overwrites an earlier one, and an empty list returns two blank rows.
            DocTotaliPivot dtp_DESCR = new DocTotaliPivot();
            DocTotaliPivot dtp_VALORI = new DocTotaliPivot();
            foreach(DocTotale dt in totali)
            {
                string descr = dt.Descrizione?.ToString();
                decimal val = dt.Valore;

                if(dt.Tipo == Enumerati.Doc_TipoTotale.NumeroColli)
                {
                    dtp_DESCR.NumPezzi = descr;
                    // The third format section covers zero, so a zero count shows as empty text
                    // instead of 0. Group separators follow the current culture.
                    dtp_VALORI.NumPezzi = val.ToString("#,##0;;#,###");
                }
                else if(dt.Tipo == Enumerati.Doc_TipoTotale.Merce)
                {
                    dtp_DESCR.ValMerce = descr;
                    // Zero amounts also print as empty text, while 1234.5 gives 1,234.50 under a
                    // culture that groups with commas.
                    dtp_VALORI.ValMerce = val.ToString("#,##0.00;;#,###.##");
                }
                else if(dt.Tipo == Enumerati.Doc_TipoTotale.Sconti)
                {
                    dtp_DESCR.ValCostiSconti = descr;
                    dtp_VALORI.ValCostiSconti = val.ToString("#,##0.00;;#,###.##");
                }
                else if(dt.Tipo == Enumerati.Doc_TipoTotale.Spese)
                {
                    dtp_DESCR.ValSpeseTrasporto = descr;
                    dtp_VALORI.ValSpeseTrasporto = val.ToString("#,##0.00;;#,###.##");
                }
                else if(dt.Tipo == Enumerati.Doc_TipoTotale.Imponibile)
                {
                    dtp_DESCR.Imponibile = descr;
                    // This format has no zero section, so a zero taxable amount still prints as
                    // 0.00.
                    dtp_VALORI.Imponibile = val.ToString("#,##0.00");
                }
                else if(dt.Tipo == Enumerati.Doc_TipoTotale.Imposta)
                {
                    dtp_DESCR.Imposta = descr;
                    dtp_VALORI.Imposta = val.ToString("#,##0.00");
                }
                else if(dt.Tipo == Enumerati.Doc_TipoTotale.Totale)
                {
                    dtp_DESCR.Totale = descr;
                    dtp_VALORI.Totale = val.ToString("#,##0.00");
                }
            }

            // The description row comes first and the values row second.
            return new List<DocTotaliPivot> { dtp_DESCR, dtp_VALORI };
        }
    }
}
