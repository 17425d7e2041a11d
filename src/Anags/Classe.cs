/*
 * Middle level of the merchandise tree: IDCategoria links it to a Categoria, SottoClasse links
 * back through IDClasse, and IDRepartoCassa ties it to a RepartoCassa.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class Classe : BaseObject
    {
        public int IDClasse { get; set; } = -1;
        public int IDCategoria { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public int IDRepartoCassa { get; set; } = -1;
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
