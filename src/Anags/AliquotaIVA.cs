/*
 * Holds one VAT rate record: the decimal Aliquota, its code and description, the FatturaPA nature
 * code and normative reference, a register code, and the FLDefault and FLCassa flags.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class AliquotaIVA : BaseObject
    {
        public int IDAliquotaIVA { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        /// <summary>
        /// Has no initializer, so a new record has a rate of 0 until it is set.
        /// </summary>
        public decimal Aliquota { get; set; }
        public Enumerati.AliquoteIVA_FatturaPA_Natura FatturaPA_CodNatura { get; set; }
        public string FatturaPA_RifNormativo { get; set; } = string.Empty;
        public string CodCassa { get; set; } = string.Empty;
        public bool FLDefault { get; set; }
        public bool FLCassa { get; set; }
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
