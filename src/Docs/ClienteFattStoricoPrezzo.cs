/*
 * Holds one priced line tied to a customer, an article and a sales document header, and turns its
 * quantity fields into display text through the read-only Qta property. Qta reads CodTipoVendArt,
 * Quantita, QtaMisura and FLArtMovMisuraCorpo on every call, so those must be set before it is
 * read.
 */
using System;

namespace Sydadex.Base.Objects.Docs
{
    public class ClienteFattStoricoPrezzo : BaseObject
    {
        public int IDClienteFatt { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public long IDDocVendTestata { get; set; } = -1;
        public Enumerati.DocVendTestata_Tipo CodTipoDoc { get; set; }
        public bool FLPrezziNettoIVA { get; set; }
        public DateTime DataDoc { get; set; } = new DateTime(1900, 1, 1);
        public long NumeroDoc { get; set; } = -1;
        public int NumRiga { get; set; } = -1;
        public int Quantita { get; set; }
        public decimal QtaMisura { get; set; }
        public decimal Prezzo { get; set; }
        public decimal CostoAggVal { get; set; }
        public decimal CostoAggPerc { get; set; }
        public string ScontoPerc { get; set; } = string.Empty;
        public decimal ScontoVal { get; set; }
        public decimal PrezzoNetto { get; set; }
        public string SiglaUM { get; set; } = string.Empty;
        public bool FLArtMovMisuraCorpo { get; set; }
        public Enumerati.Articolo_TipoVend CodTipoVendArt { get; set; } = Enumerati.Articolo_TipoVend.Pezzo;
        /// <summary>
        /// Any CodTipoVendArt other than Pezzo takes the measure branch. The number formats follow
        /// the current culture; under an English culture, Pezzo with Quantita 1234 gives "1,234". A
        /// non-Pezzo line with FLArtMovMisuraCorpo true, Quantita 3 and QtaMisura 1.5 gives "3 x
        /// 1.500", and with the flag false it gives just "1.500".
        /// </summary>
        public string Qta
        {
            get
            {
                string strQta;
                if (CodTipoVendArt == Enumerati.Articolo_TipoVend.Pezzo)
                    strQta = Quantita.ToString("#,##0");
                else
                {
                    strQta = string.Empty;
                    if (FLArtMovMisuraCorpo)
                        strQta = string.Format("{0:#,##0} x ", Quantita);
                    strQta += QtaMisura.ToString("#,##0.000");
                }
                return strQta;
            }
        }
        public string DescrTipo { get; set; } = string.Empty;
        public string DescrDoc { get; set; } = string.Empty;

    }
}
