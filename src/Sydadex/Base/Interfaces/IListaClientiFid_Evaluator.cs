/*
 * Evaluate produces a list of ListaClientiFidItem entries.
 */
using System.Collections.Generic;

namespace Sydadex.Base.Interfaces
{
    public interface IListaClientiFid_Evaluator
    {
        List<Objects.Fidelity.ListaClientiFidItem> Evaluate();
    }
}
