/*
 * Holds one line of a composite article for an IDPV and IDArt pair. NumRiga starts at 1, the
 * linked IDEntitaAnag at -1, and the entity type at Articolo. HoReCaCodTipoVariante keeps its
 * enum's zero value.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtHoReCaArtComposto : BaseObject
    {
        public int IDPV { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public int NumRiga { get; set; } = 1;
        public ArtHoReCaArtComposto_TipoEntitaAnag CodTipoEntitaAnag { get; set; } = ArtHoReCaArtComposto_TipoEntitaAnag.Articolo;
        public int IDEntitaAnag { get; set; } = -1;
        public Articolo_HoReCaTipoVar HoReCaCodTipoVariante { get; set; }
        public byte CodSottoMenu { get; set; }
        public object TimeStampCol { get; set; }
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
    }
}
