/*
 * Holds one VAT rate's summary for a sales document header, with taxable amount, tax and total
 * stored side by side rather than derived from each other.
 */
namespace Sydadex.Base.Objects.Docs
{
    public class DocVendRiepilogoIVA: BaseObject
    {
        public long IDDocVendTestata { get; set; } = -1;
        public int IDAliquotaIVA { get; set; } = -1;
        public decimal AliquotaIVA { get; set; }
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public decimal Totale { get; set; }
        public object TimeStampCol { get; set; }
    }
}
