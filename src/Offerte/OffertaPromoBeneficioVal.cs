/*
 * Holds one benefit value of a promotion, placed by Ordine among the values that share
 * IDOffertaPromo.
 */
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Offerte
{
    public class OffertaPromoBeneficioVal : BaseObject
    {

        #region ------------ PROPERTIES ------------
        public long IDOffertaPromo { get; set; } = -1;        
        public int Ordine { get; set; }        
        public decimal Valore { get; set; }

        #endregion
    }
}
