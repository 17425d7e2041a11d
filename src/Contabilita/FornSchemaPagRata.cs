/*
 * Describes one installment of a supplier payment scheme, linked through IDSchemaPagForn. It has
 * the same day, percentage, end-of-month and added-cost fields as ClienteFattSchemaPagRata.
 */
namespace Sydadex.Base.Objects.Contabilita
{
    public class FornSchemaPagRata : BaseObject
    {
        public short Giorni { get; set; }
        public decimal Percentuale { get; set; }
        public bool FLFineMese { get; set; }
        public decimal CostoAggVal { get; set; }
        public decimal CostoAggPerc { get; set; }
        public object TimeStampCol { get; set; }

        public int IDSchemaPagFornRata { get; set; } = -1;
        public int IDSchemaPagForn { get; set; } = -1;

        public FornSchemaPagRata() { }

    }
}
