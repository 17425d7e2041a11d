/*
 * Links a promotional offer to a cash-register department, with a type, an order, a mandatory
 * flag, and quantity and value thresholds. It also holds the department's code and description for
 * display.
 */
namespace Sydadex.Base.Objects.Offerte
{
    public class OffertaPromoRepCassa : BaseObject
    {
        public Enumerati.OffertaPromoRepCassa_Tipo CodTipo { get; set; }
        public short Ordine { get; set; }
        public bool FLObbligatorio { get; set; }
        /// <summary>
        /// SogliaQta is a short, so quantity thresholds range from -32768 to 32767.
        /// </summary>
        public short SogliaQta { get; set; }
        public decimal SogliaVal { get; set; }
        public object TimeStampCol { get; set; }

        public long IDOffertaPromo { get; set; } = -1;
        public int IDRepartoCassa { get; set; } = -1;
        public int CodRepCassa { get; set; } = -1;
        public string DescrRepCassa { get; set; } = string.Empty;

        public OffertaPromoRepCassa() { }

    }
}
