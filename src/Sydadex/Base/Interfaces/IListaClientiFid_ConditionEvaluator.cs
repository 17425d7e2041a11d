/*
 * Checks the condition held in Condizione against a card and its customer, returning whether it
 * holds.
 */
namespace Sydadex.Base.Interfaces
{
    public interface IListaClientiFid_ConditionEvaluator
    {
        Objects.Fidelity.ListaClientiFidCondizione Condizione { get; set; }

        bool Evaluate(Objects.Fidelity.TesseraFid tesseraFid, Objects.Fidelity.ClienteFid clienteFid);
    }
}
