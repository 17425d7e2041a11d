/*
 * Defines a card category by code, description and note, with a byte-array row version in
 * TimeStampCol.
 */
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.Fidelity
{
    public class CategoriaTessFid : BaseObject
    {

        #region ------------ PROPERTIES ------------

        
        public int IDCategoriaTessFid { get; set; } = -1;

        public string Codice { get; set; } = string.Empty;

        public string Descrizione { get; set; } = string.Empty;

        public string Nota { get; set; } = string.Empty;

        public byte[] TimeStampCol { get; set; }

        #endregion

    }
}
