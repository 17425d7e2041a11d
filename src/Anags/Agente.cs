/*
 * Holds an agent record as settable properties; every string starts empty rather than null,
 * IDAgente starts at -1 and TimeStampCol starts null.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class Agente : BaseObject
    {
        #region "Scalari"

        public int IDAgente { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;

        public string Nota { get; set; } = string.Empty;

        public object TimeStampCol { get; set; }
        /// <summary>
        /// Starts at 0, unlike IDAgente, which starts at -1.
        /// </summary>
        public int NumCliFatt { get; set; }

        #endregion
    }
}
