/*
 * Unit of measure with a code, a sigla, the FLImballo flag, the FLUMVend flags and the flags for
 * required quantity entry. It can point to another unit through SiglaUMRif, with CoefConvUMRif as
 * the conversion coefficient.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class UnitaMisura : BaseObject
    {
        public int IDUnitaMisura { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string Sigla { get; set; } = string.Empty;
        public bool FLImballo { get; set; }
        public bool FlUMVendCorpo { get; set; }
        public bool FLUMVendPeso { get; set; }
        public bool FlUMVendLun { get; set; }
        public bool FLUMVendVol { get; set; }
        public string SiglaUMRif { get; set; } = string.Empty;
        /// <summary>
        /// Starts at 1 rather than 0; this class performs no conversion itself.
        /// </summary>
        public decimal CoefConvUMRif { get; set; } = 1;
        public bool FLQuantitaRichiesta { get; set; }
        public bool FLQtaMisuraRichiesta { get; set; }
        public bool FLEnableFattoreConvQtaAcq { get; set; }
        public bool FLDefault { get; set; }
        public bool FLBuildIn { get; set; }
        /// <summary>
        /// Stored as a byte, so sort-order values range from 0 to 255.
        /// </summary>
        public byte Ordinamento { get; set; }
        public object TimeStampCol { get; set; }
    }
}
