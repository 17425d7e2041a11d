/*
 * Defines a card circuit by code, description and note, with a byte-array row version in
 * TimeStampCol.
 */
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.Fidelity
{
    public class CircuitoTessFid : BaseObject
    {

        #region ------------ PROPERTIES ------------

        
        public int IDCircuitoTessFid { get; set; } = -1;

        public string Codice { get; set; } = string.Empty;

        public string Descrizione { get; set; } = string.Empty;

        public string Nota { get; set; } = string.Empty;

        public byte[] TimeStampCol { get; set; }

        #endregion

    }
}
