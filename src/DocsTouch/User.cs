/*
 * Holds a user's numeric code, stored password, description, language and enabled and admin flags.
 */
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.DocsTouch
{
    public class User : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public int Codice { get; set; } = -1;

        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// Computed on every read by passing the stored Password and a fixed key to
        /// extEncrypt.Decode. It has no setter, so change it only through Password.
        /// </summary>
        public string PasswordDecoded { get => Sydadex.Shared.extEncrypt.Decode(Password, "<DECODE_KEY>"); }

        public string Descrizione { get; set; } = string.Empty;

        public Enumerati.Lingua CodLingua { get; set; }        

        public bool FLAbilitato { set; get; }

        public bool FLIsAdmin { get; set; }

        #endregion

    }
}
