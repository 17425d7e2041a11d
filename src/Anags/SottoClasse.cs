/*
 * Lowest level of the merchandise tree, attached to its Classe through IDClasse; both IDs start at
 * -1.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class SottoClasse : BaseObject
    {
        public int IDSottoClasse { get; set; } = -1;
        public int IDClasse { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
