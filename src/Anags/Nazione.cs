/*
 * Country record with a description, short and extended codes and a default flag; it declares no
 * TimeStampCol.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class Nazione : BaseObject
    {
        public int IDNazione { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        public string SiglaEstesa { get; set; } = string.Empty;
        public string Sigla { get; set; } = string.Empty;
        public bool FLDefault { get; set; }
    }
}
