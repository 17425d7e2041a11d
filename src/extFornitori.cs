using System.Collections.Generic;
using System.Linq;
using Sydadex.Base.Objects.Anags;

/// <summary>
/// Lookup helpers for supplier lists.
/// </summary>
public static class extFornitori
{
    /// <summary>
    /// Restituisce il fornitore selezionato nell'elenco passato
    /// </summary>
    /// <param name="itemList"></param>
    /// <param name="idFornitore"></param>
    /// <returns></returns>
    public static Fornitore GetItem(this List<Fornitore> itemList, int idFornitore)
    {
        if (itemList == null || itemList.Count == 0)
            return null;

        // Returns null when the list is null or empty, or when no supplier matches; if IDs are
        // duplicated, the first match is returned.
        return itemList.FirstOrDefault(f => f.IDFornitore == idFornitore);
    }
}
