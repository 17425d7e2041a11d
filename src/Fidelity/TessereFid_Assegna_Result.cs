/*
 * Bundles a customer, a card and an ExecResult value. The customer and card references start null
 * in a new instance.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class TessereFid_Assegna_Result : BaseObject
    {
        #region ------------ PROPERTIES ------------
        
        public ClienteFid ClienteFid { get; set; }

        public TesseraFid TesseraFid { get; set; }

        public TessereFid_Assegna_ExecResult ExecResult { get; set; }

        #endregion
    }
}
