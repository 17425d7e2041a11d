/*
 * Holds the settings of an Excel import: the file and sheet names, default IDs (IDClusterPrezzi,
 * IDFornitore, IDReparto, IDCategoria, IDClasse, IDAliquotaIVA, IDUnitaMisuraAcq), rounding
 * digits, a row offset and a set of FL switches. The IDs start at -1, DecArrotondamento at 3 and
 * OffSetRighe at 0. The auxiliary lookups that follow are plain values that nothing here derives
 * from the IDs.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Anags
{
    public class ImpExcelTestata : BaseObject
    {
        public int IDImpExcelTestata { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        public string FullFileName { get; set; } = string.Empty;
        public string NomeFoglio { get; set; } = string.Empty;
        public int IDClusterPrezzi { get; set; } = -1;
        public int IDFornitore { get; set; } = -1;
        public int IDReparto { get; set; } = -1;
        public int IDCategoria { get; set; } = -1;
        public int IDClasse { get; set; } = -1;
        /// <summary>
        /// Has no initializer, so it starts at the enum value 0.
        /// </summary>
        public ImpExcelAnagInfo_TipoAnag CodTipo { get; set; }
        public int IDAliquotaIVA { get; set; } = -1;
        public int IDUnitaMisuraAcq { get; set; } = -1;
        /// <summary>
        /// A byte, so its values run from 0 to 255; it starts at 3.
        /// </summary>
        public byte DecArrotondamento { get; set; } = 3;
        public bool FLRigaTestata { get; set; }
        public short OffSetRighe { get; set; }
        public bool FLSelFile { get; set; }
        public bool FLAzzeraOrdinabilita { get; set; }
        public bool FLChiediDateValidita { get; set; }
        public bool FLImportaDescArtForn { get; set; }
        public bool FLUsaPrimoFoglio { get; set; }
        public bool FLUsaDescrArtForn { get; set; }
        public bool FLUsaUnitaMisuraConf { get; set; }
        public bool FLUsaUnitaMisuraAcq { get; set; }
        public bool FLUsaAlberoMerceologico { get; set; }
        public bool FLUsaPrezzoVendConsigliato { get; set; }
        public bool FLSpostaCodiciCassa { get; set; }
        public bool FLSpostaCodiciArtForn { get; set; }
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }

        // ausiliarie..
        public string DescrTipo { get; set; } = string.Empty;
        public string CodClusterPrezzi { get; set; } = string.Empty;
        public string CodForn { get; set; } = string.Empty;
        public string CodRepCassa { get; set; } = string.Empty;
        public string CodCategoria { get; set; } = string.Empty;
        public string CodClasse { get; set; } = string.Empty;
        public string SiglaUMAcq { get; set; } = string.Empty;
        /// <summary>
        /// Has a numeric default of -1, unlike the string lookups beside it, which start empty.
        /// </summary>
        public decimal AliquotaIVA { get; set; } = -1;


        /// <summary>
        /// Property initializers run before this body, so any logic added here sees every default
        /// already set.
        /// </summary>
        public ImpExcelTestata()
        {

        }
    }
}
