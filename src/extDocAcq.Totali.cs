using System;
using System.Collections.Generic;
using System.Linq;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Enumerati;

public static partial class extDocAcq
{
    /// <summary>
    /// Calcola il totale merce netto: somma degli ImportoRiga delle righe articolo, a
    /// collegamento e buono valore (le righe che DocAcq_ComputeImposta tassa)
    /// </summary>
    public static decimal DocAcq_ComputeTotaleMerce(this List<DocAcqRiga> righe)
    {
        return RigheMerce(righe).Sum(r => r.ImportoRiga);
    }

    /// <summary>
    /// Ripartisce il valore (spese, costi aggiuntivi meno sconti) sulle righe merce normali in
    /// proporzione al loro ImportoRiga
    /// </summary>
    public static void DocAcq_VentilaCostiAggSconti(this List<DocAcqRiga> righe, decimal totaleMerce, decimal valore)
    {
        foreach (DocAcqRiga r in RigheMerce(righe).Where(r => r.CodOmaggio == DocAcqRiga_TipoOmaggio.Normale && r.ImportoRiga != decimal.Zero && totaleMerce != decimal.Zero))
        {
            r.ValVentilazione = Math.Round(valore * r.ImportoRiga / totaleMerce, 2, MidpointRounding.AwayFromZero);
        }
    }

    private static IEnumerable<DocAcqRiga> RigheMerce(List<DocAcqRiga> righe)
    {
        return righe.Where(r => r.CodTipo == DocAcqRiga_Tipo.RigaArticolo || r.CodTipo == DocAcqRiga_Tipo.RigaACollegamento || r.CodTipo == DocAcqRiga_Tipo.BuonoValore);
    }
}
