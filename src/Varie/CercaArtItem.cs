/*
 * Item holding a CodTipo enum that starts at 0, plus ID and code pairs for Art, ArtCassa and
 * ArtForn with the IDs starting at -1. It also holds descriptive strings, and all its strings
 * start empty.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Varie
{
    public class CercaArtItem : BaseObject
    {
        public TipoCercaArtItem CodTipo { get; set; }
        public int IDArt { get; set; } = -1;
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public string DescrStatoArt { get; set; } = string.Empty;
        public int IDArtCodCassa { get; set; } = -1;
        public string CodArtCassa {  get; set; } = string.Empty;
        public string DescrForn { get; set; } = string.Empty;
        public int IDArtForn { get; set; } = -1;
        public string CodArtForn {  get; set; } = string.Empty;

    }
}
