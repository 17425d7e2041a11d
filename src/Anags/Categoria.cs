/*
 * Top level of the merchandise tree: Classe records point to it through IDCategoria, and
 * FLTabacchi is a plain flag with no logic here.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class Categoria : BaseObject
    {
        public int IDCategoria { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        public bool FLTabacchi { get; set; }
        public object TimeStampCol { get; set; }
    }
}
