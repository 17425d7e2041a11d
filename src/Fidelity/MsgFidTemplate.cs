/*
 * Stores a message template with code, description, type and subject. The body is kept both as
 * plain text and as HTML.
 */
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class MsgFidTemplate : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public int IDMsgFidTemplate { get; set; } = -1;

        public int Codice { get; set; } = -1;

        public string Descrizione { get; set; } = string.Empty;

        public MsgFidelityTemplate_Tipo CodTipo { get; set; }

        public string Oggetto { get; set; } = string.Empty;

        public string Testo { get; set; } = string.Empty;

        public string TestoHTML { get; set; } = string.Empty;

        public string Nota { get; set; } = string.Empty;

        /// <summary>
        /// Row version typed as object.
        /// </summary>
        public object TimeStampCol { get; set; }

        #endregion

    }
}
