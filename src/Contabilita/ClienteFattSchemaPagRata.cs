/*
 * Describes one installment of a customer payment scheme, tied to it through
 * IDSchemaPagClienteFatt. It holds a day count, a percentage, an end-of-month flag, and added
 * costs as a value and as a percentage.
 */
namespace Sydadex.Base.Objects.Contabilita
{
    public class ClienteFattSchemaPagRata : BaseObject
    {
        public short Giorni { get; set; }
        public decimal Percentuale { get; set; }
        public bool FLFineMese { get; set; }
        public decimal CostoAggVal { get; set; }
        public decimal CostoAggPerc { get; set; }
        public object TimeStampCol { get; set; }

        public int IDSchemaPagClienteFattRata { get; set; } = -1;
        public int IDSchemaPagClienteFatt { get; set; } = -1;

        public ClienteFattSchemaPagRata() { }

    }
}
