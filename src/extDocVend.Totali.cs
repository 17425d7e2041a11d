using System;
using System.Collections.Generic;
using System.Linq;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Shared;

public static partial class extDocVend
{
    /// <summary>
    /// Calcola il totale merce: somma dei Totale delle righe articolo valide
    /// </summary>
    /// <param name="righe"></param>
    /// <returns></returns>
    public static decimal DocVend_ComputeTotaleMerce(this List<DocVendRiga> righe)
    {
        return RigheMerce(righe).Sum(r => r.Totale);
    }

    /// <summary>
    /// Calcola l'imponibile del documento: ogni riga articolo, con la sua quota di costi\sconti
    /// in proporzione al totale merce, viene scorporata alla propria aliquota; le spese di
    /// trasporto alla loro aliquota
    /// </summary>
    /// <returns></returns>
    public static decimal DocVend_ComputeImponibile(this List<DocVendRiga> righe, decimal totMerce, decimal costiAggMenoSconti, decimal totTrasporto, decimal aliquotaIVASpeseTrasp)
    {
        decimal imponibile = eMathFunctions.MenoIVA(totTrasporto, aliquotaIVASpeseTrasp);

        // le righe a importo zero non partecipano alla ripartizione
        foreach (DocVendRiga r in RigheMerce(righe).Where(r => r.Totale != decimal.Zero))
        {
            imponibile += eMathFunctions.MenoIVA(r.Totale + (totMerce == decimal.Zero ? decimal.Zero : costiAggMenoSconti * r.Totale / totMerce), r.AliquotaIVA);
        }

        return imponibile;
    }

    /// <summary>
    /// Ripartisce costi aggiuntivi meno sconti sulle righe articolo in proporzione al loro Totale
    /// </summary>
    public static void DocVend_VentilaCostiAggSconti(this List<DocVendRiga> righe, decimal totMerce, decimal costiAggMenoSconti)
    {
        foreach (DocVendRiga r in RigheMerce(righe).Where(r => r.Totale != decimal.Zero && totMerce != decimal.Zero))
        {
            r.ValVentilazione = Math.Round(costiAggMenoSconti * r.Totale / totMerce, 2, MidpointRounding.AwayFromZero);
        }
    }

    private static IEnumerable<DocVendRiga> RigheMerce(List<DocVendRiga> righe)
    {
        return righe.Where(r => r.CodTipo == DocVendRiga_Tipo.Articolo && r.FLValida);
    }
}
