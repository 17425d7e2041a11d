/*
 * Runs a console demo of the library and prints each result without checking it. It prints a
 * filter and a sort as text, classifies three cash codes, and prints a country as JSON and XML. It
 * then builds a three-row sales document and prints its totals, each row's ventilation and the
 * pivoted totals.
 */
using System;
using System.Collections.Generic;
using Sydadex.Base.Objects;
using Sydadex.Base.Objects.Anags;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Base.Objects.Filters;
using Sydadex.Base.Objects.Sorts;

// Esempio d'uso della libreria: stampa quello che la libreria restituisce.
class Program
{
    static void Main()
    {
        // condizione WHERE da un filtro con carattere jolly e codice enumerato
        DocVendTestateListFilter filtro = new DocVendTestateListFilter { NumDoc = "2026/*", CodTipo = DocVendTestata_Tipo.FDI, Cliente_Nominativo = "D'Amico" };
        // Concatenation calls the filter's ToString, so the WHERE text printed is whatever that
        // override builds from the properties that were set.
        Console.WriteLine("WHERE    : " + filtro);

        // clausola ORDER BY da un ordinamento
        AgentiListSort ordinamento = new AgentiListSort { Codice = SortDirection.Descending };
        Console.WriteLine("ORDER BY : " + ordinamento);

        // classificazione di un codice cassa
        Console.WriteLine("8001234567890 : " + "8001234567890".GetTipoArtCodiceCassa());
        Console.WriteLine("4006381333931 : " + "4006381333931".GetTipoArtCodiceCassa());
        Console.WriteLine("2123456       : " + "2123456".GetTipoArtCodiceCassa());

        // un oggetto in JSON e in XML
        Nazione nazione = new Nazione { IDNazione = 1, Sigla = "IT", Descrizione = "Italia" };
        Console.WriteLine(nazione.ToString());
        Console.WriteLine(nazione.SerializeToXml());

        // documento di vendita: righe, totali e prospetto dei totali
        DocVendRiga riga = new DocVendRiga { Descrizione = "Pasta", PrezzoNetto = 1.20m, Quantita = 10, AliquotaIVA = 4m };
        // The row totals are copied onto the row by hand, and the other two rows get Totale
        // directly. Every row therefore carries a Totale before the document totals are computed;
        // the extDocVend helpers read that value from r.Totale.
        TotaliRiga totaliRiga = riga.ComputeRowTotals(false);
        riga.Imponibile = totaliRiga.Imponibile;
        riga.Imposta = totaliRiga.Imposta;
        riga.Totale = totaliRiga.Totale;
        // CodTipo is left unset on all three rows, so each is DocVendRiga_Tipo.Articolo (0), the
        // kind of row the extDocVend merchandise helpers select.
        List<DocVendRiga> righe = new List<DocVendRiga>
        {
            riga,
            new DocVendRiga { Descrizione = "Vino", Quantita = 2, AliquotaIVA = 22m, Totale = 24.40m },
            new DocVendRiga { Descrizione = "Olio", Quantita = 1, AliquotaIVA = 10m, Totale = 11.00m }
        };
        List<DocTotale> totali = righe.DocVend_ComputeTotali(0m, 0m, 10m, 0m, 0m, 5m, 22m, true);
        foreach (DocTotale totale in totali)
            Console.WriteLine("{0,-14}{1,10}", totale.Descrizione, totale.Valore);
        // ValVentilazione is never set in this method, so the value printed is whatever the
        // library left on each row.
        foreach (DocVendRiga r in righe)
            Console.WriteLine("{0,-14}ventilazione {1}", r.Descrizione, r.ValVentilazione);
        foreach (DocTotaliPivot pivot in totali.Doc_PivotTotali())
            Console.WriteLine(string.Join(" | ", pivot.NumPezzi, pivot.ValMerce, pivot.ValCostiSconti, pivot.ValSpeseTrasporto, pivot.Imponibile, pivot.Imposta, pivot.Totale));
    }
}
