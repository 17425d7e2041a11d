/*
 * Links an IDArt to an IDFornitore as a property bag derived from BaseObject. It holds that side's
 * CodArtForn and description, pack and pallet counts, and a FattoreConvQtaAcq factor. Its own key,
 * IDArtForn, is a long that starts at -1.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArticoloForn : BaseObject
    {
        public long IDArtForn { get; set; } = -1L;
        public int IDFornitore { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public string CodArtForn { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public int NumRigaListino { get; set; }
        /// <summary>
        /// PezziCartone and FattoreConvQtaAcq start at 1, while NumRigaListino and the three pallet
        /// counts start at 0.
        /// </summary>
        public int PezziCartone { get; set; } = 1;
        public int IDUnitaMisuraAcq { get; set; } = -1;
        public decimal FattoreConvQtaAcq { get; set; } = 1;
        public int PalletNumImballiStrato { get; set; }
        public int PalletNumImballi { get; set; }
        public int PalletNumStrati { get; set; }
        /// <summary>
        /// FLAttivo starts true here, unlike the FLAttivo on ArtHoReCa, which starts false.
        /// </summary>
        public bool FLAttivo { get; set; } = true;
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
        public string CodForn { get; set; } = string.Empty;
        public string DescrForn { get; set; } = string.Empty;
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public Articolo_CodStato CodStatoArt { get; set; }

    }
}
