/*
 * Extension methods for transfer document rows: working out the next row number, building a note
 * row, turning a sales row into a transfer row, and finding a row by its number. The number from
 * DocTrasfMerci_ComputeNumRiga is the one to pass to the two row builders, which otherwise take
 * the header id, defaulting to -1.
 */
using System.Collections.Generic;
using System.Linq;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Enumerati;

public static class extDocTrasfMerci
{
    /// <summary>
    /// The result is one past the highest NumRiga, and gaps are not reused; rows numbered 1, 2 and
    /// 5 give 6, while a null or empty collection gives 1.
    /// </summary>
    public static int DocTrasfMerci_ComputeNumRiga(this System.Collections.ObjectModel.ObservableCollection<Sydadex.Base.Objects.Docs.DocTrasfMerciRiga> righe)
    {
        return ((righe != null && righe.Any()) ? righe.Max(x => x.NumRiga) : 0) + 1;
    }


    /// <summary>
    /// Only the header id, row number, Descrizione type and note text are set; every other field
    /// keeps the value a new DocTrasfMerciRiga starts with.
    /// </summary>
    public static Sydadex.Base.Objects.Docs.DocTrasfMerciRiga DocTrasfMerci_CreateRigaNota(this string nota, int numRiga, long IDDoctrasfMerciTestata = -1) 
    {
        return new Sydadex.Base.Objects.Docs.DocTrasfMerciRiga
        {
            IDDocTrasfMerciTestata = IDDoctrasfMerciTestata,
            NumRiga = numRiga,
            CodTipo = DocTrasfMerciRighe_Tipo.Descrizione,
            Descrizione = nota,
        };
    }


    /// <summary>
    /// Converte una riga di tipo DocVendRiga ad una riga di tipo DocTrasfMerciRiga
    /// </summary>
    /// <param name="rigaImport"></param>
    /// <param name="numRiga"></param>
    /// <param name="IDDocTrasfMerciTestata"></param>
    /// <returns></returns>
    public static Sydadex.Base.Objects.Docs.DocTrasfMerciRiga ToDocTrasfMerciRiga(this Sydadex.Base.Objects.Docs.DocVendRiga rigaImport, int numRiga, long IDDocTrasfMerciTestata = -1)
    {
        Sydadex.Base.Objects.Docs.DocTrasfMerciRiga riga = new Sydadex.Base.Objects.Docs.DocTrasfMerciRiga();

        riga.IDDocTrasfMerciTestata = IDDocTrasfMerciTestata;
        riga.NumRiga = numRiga;

        // Pagamento maps to LottoPagamento; any other sales row type leaves CodTipo at the value a
        // new DocTrasfMerciRiga starts with.
        switch (rigaImport.CodTipo)
        {
            case DocVendRiga_Tipo.Articolo:
                riga.CodTipo = DocTrasfMerciRighe_Tipo.Articolo;
                break;

            case DocVendRiga_Tipo.Pagamento:
                riga.CodTipo = DocTrasfMerciRighe_Tipo.LottoPagamento;
                break;

            case DocVendRiga_Tipo.Descrizione:
                riga.CodTipo = DocTrasfMerciRighe_Tipo.Descrizione;
                break;
        }

        riga.IDArt = rigaImport.IDArt;
        // The lot fields are not taken from the sales row: no source lot id, an empty lot code,
        // lot type 0 and a fixed expiry of 1 January 1900.
        riga.IDLottoPVSorg = -1;

        riga.CodArt = rigaImport.CodArt;
        riga.Descrizione = rigaImport.Descrizione;
        riga.AliquotaIVA = rigaImport.AliquotaIVA;
        // The transfer row is costed at the sales row's net price.
        riga.Costo = rigaImport.PrezzoNetto;

        riga.IDUnitaMisura = rigaImport.IDUnitaMisura;
        riga.Quantita = rigaImport.Quantita;
        riga.QtaMisura = rigaImport.QtaMisura;

        riga.Nota = string.Empty;
        riga.LottoPVSorg = string.Empty;

        riga.CodTipoLotto = 0;
        riga.DataScadenzaLottoPVSorg = new System.DateTime(1900, 1, 1);

        // These two fields keep the link back to the source sales header and row.
        riga.IDDocVendTestataRif = rigaImport.IDDocVendTestata;
        riga.NumRigaRif = rigaImport.NumRiga;

        return riga;
    }


    /// <summary>
    /// Recupera una riga da una collezione di righe in base al numero riga
    /// </summary>
    /// <param name="righe"></param>
    /// <param name="numRiga"></param>
    /// <returns></returns>
    public static global::Sydadex.Base.Objects.Docs.DocTrasfMerciRiga DocTrasfMerci_GetRiga(this List<global::Sydadex.Base.Objects.Docs.DocTrasfMerciRiga> righe, int numRiga)
    {
        // A null or empty list gives null, just as no match does; if two rows share a number, the
        // first one found is returned.
        if (righe == null || !righe.Any())
            return null;

        return righe.FirstOrDefault(r => r.NumRiga == numRiga);
    }
    /// <summary>
    /// Recupera una riga da una collezione di righe in base al numero riga
    /// </summary>
    /// <param name="righe"></param>
    /// <param name="numRiga"></param>
    /// <returns></returns>
    public static global::Sydadex.Base.Objects.Docs.DocTrasfMerciRiga DocTrasfMerci_GetRiga(this System.Collections.ObjectModel.ObservableCollection<global::Sydadex.Base.Objects.Docs.DocTrasfMerciRiga> righe, int numRiga)
    {
        // Same lookup as the List overload, so rows held in an ObservableCollection can be
        // searched the same way.
        if (righe == null || !righe.Any())
            return null;

        return righe.FirstOrDefault(r => r.NumRiga == numRiga);
    }
}
