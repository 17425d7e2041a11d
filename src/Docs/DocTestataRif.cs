/*
 * Describes a referenced document header whose type code is any enum the caller picks, together
 * with its number, date and amounts.
 */
using System;

namespace Sydadex.Base.Objects.Docs
{
    public class DocTestataRif<TEnum>: BaseObject where TEnum : struct, Enum
    {
        public long IDTestata { get; set; } = -1;
        public TEnum CodTipo { get; set; }
        public string DescrTipo { get; set; } = string.Empty;
        public string Numero { get; set; } = string.Empty;
        public DateTime Data { get; set; } = new DateTime(1900, 1, 1);
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public decimal Totale { get; set; }
        /// <summary>
        /// new TEnum() yields the enum's zero value, which CodTipo would hold anyway; this holds
        /// even when the enum defines no member for zero.
        /// </summary>
        public DocTestataRif()
        {
            this.CodTipo = new TEnum();
        }
    }
}
