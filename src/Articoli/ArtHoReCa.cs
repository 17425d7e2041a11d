/*
 * Holds per-IDPV settings for one IDArt as a property bag derived from BaseObject. Its own key,
 * IDArtPVHoReCa, is a long, and the int links start at -1. Flags start false.
 * CodTipoCalcoloPrezzoArtCombinazione starts at PrezzoBase. The code and description strings for
 * the linked reparto and the two centres start empty.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtHoReCa : BaseObject
    {
        public long IDArtPVHoReCa { get; set; } = -1L;
        public int IDPV { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public bool FLAttivo { get; set; }
        public bool FLAbilitaGestGiacenze { get; set; }
        public bool FLTastoColoriPersonalizzati { get; set; }
        /// <summary>
        /// Both colour members are plain ints. The background starts at a fixed nonzero constant,
        /// while the text colour starts at 0.
        /// </summary>
        public int TastoColoreSfondo { get; set; } = 16777215;
        public int TastoColoreCarattere { get; set; }
        /// <summary>
        /// There are two separate centre links, each starting at -1. Each has its own pair of code
        /// and description strings further down.
        /// </summary>
        public int IDHoReCaCentroPrep { get; set; } = -1;
        public int IDHoReCaCentroPrep2 { get; set; } = -1;
        public int IDHoReCaReparto { get; set; } = -1;
        public ArtPVHoReCa_TipoCalcoloPrzArtCombinazione CodTipoCalcoloPrezzoArtCombinazione { get; set; } = ArtPVHoReCa_TipoCalcoloPrzArtCombinazione.PrezzoBase;
        public bool FLPreferitiBanco { get; set; }
        public bool FLPreferitiTavoli { get; set; }
        public bool FLPreferitiPalmari { get; set; }
        /// <summary>
        /// CodStatoAssortimento starts at 0 here, while the property of the same name on
        /// ArtPrezzoVendCluster starts at 1.
        /// </summary>
        public short CodStatoAssortimento { get; set; }
        /// <summary>
        /// MaxGustiArtCombinazione is a byte, so it ranges from 0 to 255 and starts at 0.
        /// </summary>
        public byte MaxGustiArtCombinazione { get; set; }
        public object TimeStampCol { get; set; }
        public string HoReCaCodReparto { get; set; } = string.Empty;
        public string HoReCaDescrReparto { get; set; } = string.Empty;
        public string HoReCaCodCentroPrep { get; set; } = string.Empty;
        public string HoReCaDescrCentroPrep { get; set; } = string.Empty;
        public string HoReCaCodCentroPrep2 { get; set; } = string.Empty;
        public string HoReCaDescrCentroPrep2 { get; set; } = string.Empty;
        public int IDRepartoCassa { get; set; } = -1;

    }
}
