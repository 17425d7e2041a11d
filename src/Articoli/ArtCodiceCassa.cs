/*
 * Holds one till-code record for an article as a mutable property bag derived from BaseObject,
 * plus a Clone method that returns a shallow copy. NumPezzi and NumEtichetteStandard start at 1.
 * NumEtichetteOfferta and NumEtichetteStampare start at 0. Every integer link starts at -1.
 * CodTipo starts at Standard.
 */
using Sydadex.Base.Objects.Enumerati;
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtCodiceCassa : BaseObject
    {
        public int IDArtCodCassa { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public ArtCodiceCassa_Tipo CodTipo { get; set; } = ArtCodiceCassa_Tipo.Standard;
        public string Descrizione { get; set; } = string.Empty;
        public ArtCodiceCassa_Stato CodStato { get; set; }
        public short NumPezzi { get; set; } = 1;
        public int IDLayoutEtichettaStandard { get; set; } = -1;
        public int IDLayoutEtichettaOfferta { get; set; } = -1;
        public decimal Prezzo { get; set; }
        public decimal CostoAggVal { get; set; }
        public decimal CostoAggPerc { get; set; }
        public decimal ScontoVal { get; set; }
        public decimal ScontoPerc { get; set; }

        public byte NumEtichetteOfferta { get; set; }
        public byte NumEtichetteStandard { get; set; } = 1;
        public byte NumEtichetteStampare { get; set; }
        public int IDLayoutEtichettaStampare { get; set; } = -1;
        public int CostoPunti { get; set; }
        public bool FLEtichettaScaffale { get; set; }
        public bool FLEtichettaProdotto { get; set; }
        public bool FLPredefinito { get; set; }
        /// <summary>
        /// DataUltimaVendita defaults to a fixed constant date instead of DateTime.MinValue. The
        /// same constant is used by the other DateTime members in these classes.
        /// </summary>
        public DateTime DataUltimaVendita { get; set; } = new DateTime(1900, 1, 1);
        public int IDRaccoltaFid { get; set; } = -1;
        public int IDCategoriaTessFid { get; set; } = -1;
        public object TimeStampCol { get; set; }
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public string DescrTipo { get; set; } = string.Empty;
        public string DescrStato { get; set; } = string.Empty;

        /// <summary>
        /// MemberwiseClone copies every field value into a new instance, so setting a property on
        /// the copy leaves the original unchanged. The object held in TimeStampCol, however, is
        /// shared by both instances.
        /// </summary>
        public ArtCodiceCassa Clone()
        {
            return (ArtCodiceCassa)MemberwiseClone();
        }
    }
}
