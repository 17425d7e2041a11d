/*
 * Holds a department record for a point of sale: two aliquota IDs with their decimal rates,
 * several FL flags and the appearance of its button through the Tasto* fields. The button defaults
 * to RegCassa_DimensioneTasto.Medio, Arial at size 8 in bold, with the predefined-font flag on.
 * TastoColoreSfondo starts at 16777215 and TastoColoreCarattere starts at 0.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Anags
{
    public class HoReCaReparto : BaseObject
    {
        #region "Scalari"

        public int IDHoReCaReparto { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public int IDRepartoCassa { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public int IDAliquotaIVAVendita { get; set; } = -1;
        public int IDAliquotaIVAMescita { get; set; } = -1;
        public bool FLLotterie { get; set; }
        public bool FLBanco { get; set; }
        public bool FLTavoli { get; set; }
        public bool FLProfiloTerm1 { get; set; }
        public bool FLProfiloTerm2 { get; set; }
        public bool FLProfiloTerm3 { get; set; }
        public RegCassa_DimensioneTasto TastoCodDimensione { get; set; } = RegCassa_DimensioneTasto.Medio;
        public int TastoColoreSfondo { get; set; } = 16777215;
        public int TastoColoreCarattere { get; set; }
        public bool TastoFontFLPredefinito { get; set; } = true;
        public byte TastoFontSize { get; set; } = 8;
        public string TastoFontName { get; set; } = "Arial";
        public bool TastoFontFLGrassetto { get; set; } = true;
        public object TimeStampCol { get; set; }
        /// <summary>
        /// These rates are stored beside IDAliquotaIVAVendita and IDAliquotaIVAMescita; nothing
        /// here derives them, so they can differ from what those IDs refer to.
        /// </summary>
        public decimal AliquotaIVAVendita { get; set; }
        public decimal AliquotaIVAMescita { get; set; }
        public bool FLTabacchi { get; set; }

        #endregion

        #region "LookUp"

        public string CodPV { get; set; } = string.Empty;
        public string DescrPV { get; set; } = string.Empty;
        public string CodAliquotaIVAVendita { get; set; } = string.Empty;
        public string CodAliquotaIVAMescita { get; set; } = string.Empty;
        /// <summary>
        /// An int starting at -1, unlike the other lookup codes here, which are strings starting
        /// empty.
        /// </summary>
        public int CodRepCassa { get; set; } = -1;
        public string DescrRepCassa { get; set; } = string.Empty;

        #endregion
    }
}
