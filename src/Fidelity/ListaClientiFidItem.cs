/*
 * Pairs a card with its customer as one entry of a customer list. Both references start null.
 */
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.Fidelity
{
    public class ListaClientiFidItem : BaseObject
    {
        #region ------------ PROPERTIES ------------

        public TesseraFid TesseraFid { get; set; }

        public ClienteFid ClienteFid { get; set; }

        #endregion
    }
}
