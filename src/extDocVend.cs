using System;
using System.Collections.Generic;
using System.Linq;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Shared;

public static partial class extDocVend
{
    /// <summary>
    /// Crea una riga nota con i parametri passati
    /// </summary>
    /// <param name="nota"></param>
    /// <param name="codTipo"></param>
    /// <param name="numRiga"></param>
    /// <param name="idDocVendTestata"></param>
    /// <param name="idDocVendTestataRif"></param>
    /// <param name="idScontrino"></param>
    /// <returns></returns>
    public static global::Sydadex.Base.Objects.Docs.DocVendRiga DocVen_CreateRigaNota(this string nota, DocVendRiga_Tipo codTipo, int numRiga, long idDocVendTestata = -1, 
        long idDocVendTestataRif = -1, long idScontrino = -1)
    {
        // A note row carries no VAT, so AliquotaIVA is set to -1; the ID fields default to -1 when
        // the caller leaves them out.
        return new global::Sydadex.Base.Objects.Docs.DocVendRiga
        {
            IDDocVendTestata = idDocVendTestata,
            NumRiga = numRiga,
            CodTipo = codTipo,
            Descrizione = nota,
            AliquotaIVA = -1,
            IDScontrino = idScontrino,
            IDDocVendTestataRif = idDocVendTestataRif
        };
    }


    /// <summary>
    /// Computa il prossimo valore del numero di riga
    /// </summary>
    /// <param name="righe"></param>
    /// <returns></returns>
    public static int DocVend_ComputeNumRiga(this List<Sydadex.Base.Objects.Docs.DocVendRiga> righe)
    {
        // With a null or empty list the next number is 1; otherwise it is the highest NumRiga plus
        // 1, so rows 1, 2, 5 give 6 and gaps are never filled.
        return ((righe != null && righe.Any()) ? righe.Max(x => x.NumRiga) : 0) + 1;
    }
    /// <summary>
    /// Computa il prossimo valore del numero di riga
    /// </summary>
    /// <param name="righe"></param>
    /// <returns></returns>
    public static int DocVend_ComputeNumRiga(this System.Collections.ObjectModel.ObservableCollection<Sydadex.Base.Objects.Docs.DocVendRiga> righe)
    {
        // Same rule as the List overload: null or empty gives 1, otherwise highest NumRiga plus 1.
        return ((righe != null && righe.Any()) ? righe.Max(x => x.NumRiga) : 0) + 1;
    }

    /// <summary>
    /// Calcola il valore dello sconto sul totale dei prodotti
    /// </summary>
    /// <returns></returns>
    public static decimal ComputeScontoValSubtotale(this List<Sydadex.Base.Objects.Docs.DocVendRiga> righe)
    {
        // Only valid rows of type NotaCostoSconto count; the sum keeps its sign, so discounts
        // stored as negatives return a negative value.
        List<Sydadex.Base.Objects.Docs.DocVendRiga> arrCostiSconti = righe.Where(r => r.FLValida && r.CodTipo == DocVendRiga_Tipo.NotaCostoSconto).ToList();

        if (arrCostiSconti == null || arrCostiSconti.Count <= 0)
            return decimal.Zero;

        return arrCostiSconti.Sum(r => r.Totale);
    }


    /// <summary>
    /// Calcola il valore del subTotale a cui è stato assegnato il valore di sconto
    /// </summary>
    /// <returns></returns>
    public static decimal DocVend_ComputeValScontoSubTotale(this List<Sydadex.Base.Objects.Docs.DocVendRiga> righe)
    {
        // Unlike ComputeScontoValSubtotale, FLValida is not checked here, and the absolute value
        // is returned, so discount rows of -5 and -3 give 8.
        List<Sydadex.Base.Objects.Docs.DocVendRiga> arrScontiTmp = righe.Where(r => r.CodTipo == DocVendRiga_Tipo.NotaCostoSconto).ToList();

        if (!arrScontiTmp.Any())
            return decimal.Zero;

        return Math.Abs(arrScontiTmp.Sum(r => r.Totale));
    }


    /// <summary>
    /// Computa le righe di totale per il riepilogo dei totali del documento
    /// </summary>
    /// <param name="righe"></param>
    /// <param name="subTotCostoAggPerc"></param>
    /// <param name="subTotCostoAggVal"></param>
    /// <param name="subTotScontoPerc"></param>
    /// <param name="subTotScontoVal"></param>
    /// <param name="speseTraspPerc"></param>
    /// <param name="speseTraspVal"></param>
    /// <param name="aliquotaIVASpeseTrasp"></param>
    /// <param name="eseguiVentilazioneCostiAggSconti"></param>
    /// <returns></returns>
    public static List<Sydadex.Base.Objects.Docs.DocTotale> DocVend_ComputeTotali(this List<Sydadex.Base.Objects.Docs.DocVendRiga> righe,
                                                                        decimal subTotCostoAggPerc, decimal subTotCostoAggVal,
                                                                        decimal subTotScontoPerc, decimal subTotScontoVal,
                                                                        decimal speseTraspPerc, decimal speseTraspVal, decimal aliquotaIVASpeseTrasp,
                                                                        bool eseguiVentilazioneCostiAggSconti)
    {
        // Calcola Totale Merci
        //--------------------------------------------------------------
        decimal TotMerce = righe.DocVend_ComputeTotaleMerce();


        // Calcola Totale Sconto
        //--------------------------------------------------------------
        decimal TotSconto = (subTotScontoPerc == decimal.Zero ? decimal.Zero : Math.Round((TotMerce * subTotScontoPerc) / 100, 2, MidpointRounding.AwayFromZero)) + subTotScontoVal;

        // Calcola Totale Costo Addizionale
        //--------------------------------------------------------------
        decimal TotCostoAggiunta = (subTotCostoAggPerc == decimal.Zero ? decimal.Zero : Math.Round((TotMerce * subTotCostoAggPerc) / 100, 2, MidpointRounding.AwayFromZero)) + subTotCostoAggVal;


        // Calcola Totale Spese 
        //--------------------------------------------------------------
        decimal TotTrasporto = (speseTraspPerc == decimal.Zero ? decimal.Zero : Math.Round((TotMerce * speseTraspPerc) / 100, 2, MidpointRounding.AwayFromZero)) + speseTraspVal;


        //computa il totale del documento
        //--------------------------------------------------------------
        decimal Totale = TotMerce + TotTrasporto + TotCostoAggiunta - TotSconto;


        // calcola l'imponibile
        //--------------------------------------------------------------
        decimal Imponibile = DocVend_ComputeImponibile(righe, TotMerce, TotCostoAggiunta - TotSconto, TotTrasporto, aliquotaIVASpeseTrasp);


        //calcola il numero dei pezzi
        //--------------------------------------------------------------
        int NumPezzi = righe.Where(x => x.CodTipo == DocVendRiga_Tipo.Articolo).Sum(x => x.Quantita);


        //costruisce l'elenco delle righe con le voci di totali
        //---------------------------------------------------------------------------------
        List<Sydadex.Base.Objects.Docs.DocTotale> result = new List<Sydadex.Base.Objects.Docs.DocTotale>();
        // Each percentage amount is rounded to 2 decimals before the fixed value is added. For
        // example, goods 123.45 with a 10% discount and a fixed 2.00 give 12.35 + 2.00 = 14.35.
        result.Add(new Sydadex.Base.Objects.Docs.DocTotale() { Tipo = Sydadex.Base.Objects.Enumerati.Doc_TipoTotale.NumPezzi, Descrizione = "Num. Pezzi", Valore = NumPezzi });
        result.Add(new Sydadex.Base.Objects.Docs.DocTotale() { Tipo = Sydadex.Base.Objects.Enumerati.Doc_TipoTotale.MerceLorda, Descrizione = "Merce", Valore = TotMerce });
        // Surcharges minus discounts are shown as a single net row. Imposta is Totale minus
        // Imponibile, so any rounding left over ends up in the tax.
        result.Add(new Sydadex.Base.Objects.Docs.DocTotale() { Tipo = Sydadex.Base.Objects.Enumerati.Doc_TipoTotale.AddSconti, Descrizione = @"Costi\Sconti", Valore = TotCostoAggiunta - TotSconto });
        result.Add(new Sydadex.Base.Objects.Docs.DocTotale() { Tipo = Sydadex.Base.Objects.Enumerati.Doc_TipoTotale.SpeseTrasporto, Descrizione = @"Spese Trasp.", Valore = TotTrasporto });
        result.Add(new Sydadex.Base.Objects.Docs.DocTotale() { Tipo = Sydadex.Base.Objects.Enumerati.Doc_TipoTotale.Totale, Descrizione = @"Totale", Valore = Totale });
        result.Add(new Sydadex.Base.Objects.Docs.DocTotale() { Tipo = Sydadex.Base.Objects.Enumerati.Doc_TipoTotale.Imponibile, Descrizione = @"Imponibile", Valore = Imponibile });
        result.Add(new Sydadex.Base.Objects.Docs.DocTotale() { Tipo = Sydadex.Base.Objects.Enumerati.Doc_TipoTotale.Imposta, Descrizione = @"Imposta", Valore = Totale - Imponibile });


        //esegue ventilazione dei costi e degli sconti
        //---------------------------------------------------------------------------------
        if (eseguiVentilazioneCostiAggSconti)
        {
            // Ventilation runs only after the totals have been computed, so it spreads the same
            // net surcharge/discount amount that the summary rows report.
            righe.DocVend_VentilaCostiAggSconti(TotMerce, TotCostoAggiunta - TotSconto);
        }


        return result;
    }


    /// <summary>
    /// Computa il Totale e l'Imponibile di una riga passata
    /// </summary>
    /// <param name="PrezziNettoIVA"></param>
    /// <returns></returns>
    public static global::Sydadex.Base.Objects.Docs.TotaliRiga ComputeRowTotals(this global::Sydadex.Base.Objects.Docs.DocVendRiga riga, bool PrezziNettoIVA)
    {
        global::Sydadex.Base.Objects.Docs.TotaliRiga totaliRiga = new global::Sydadex.Base.Objects.Docs.TotaliRiga();

        // Pieces are priced per unit. Other sale types multiply the price by QtaMisura, the
        // measured quantity per piece, before multiplying by Quantita.
        if (riga.CodTipoVendArt == Articolo_TipoVend.Pezzo)
        {
            if (PrezziNettoIVA)
            {
                // PREZZI NETTI DI IVA
                totaliRiga.Imponibile = riga.PrezzoNetto * riga.Quantita;
                // For prices net of VAT, the total is the imponibile plus VAT, rounded to 2
                // decimals.
                totaliRiga.Totale = eMathFunctions.PiuIVA(totaliRiga.Imponibile, riga.AliquotaIVA, 2);
            }
            else
            {
                // PREZZI INCLUSIVI IVA
                totaliRiga.Imponibile = eMathFunctions.MenoIVA(riga.PrezzoNetto, riga.AliquotaIVA) * riga.Quantita;
                // For prices that include VAT, the total is the gross price times quantity rounded
                // to 2 decimals, and the imponibile is derived by removing VAT from that price.
                totaliRiga.Totale = Math.Round(riga.PrezzoNetto * riga.Quantita, 2, MidpointRounding.AwayFromZero);
            }

        }
        else
        {
            if (PrezziNettoIVA)
            {
                // PREZZI NETTI DI IVA
                totaliRiga.Imponibile = Math.Round(riga.PrezzoNetto * riga.QtaMisura, 2, MidpointRounding.AwayFromZero) * riga.Quantita;
                totaliRiga.Totale = eMathFunctions.PiuIVA(totaliRiga.Imponibile, riga.AliquotaIVA, 2);
            }
            else
            {
                // PREZZI INCLUSIVI IVA
                totaliRiga.Imponibile = eMathFunctions.MenoIVA(riga.PrezzoNetto, riga.AliquotaIVA) * riga.QtaMisura * riga.Quantita;
                totaliRiga.Totale = Math.Round(riga.PrezzoNetto * riga.QtaMisura, 2, MidpointRounding.AwayFromZero) * riga.Quantita;
            }
        }

        // The tax is always the difference, so Imponibile + Imposta equals Totale exactly.
        totaliRiga.Imposta = totaliRiga.Totale - totaliRiga.Imponibile;

        return totaliRiga;
    }
}
