/*
 * Holds one dated record of cost, discount and PrezzoAcq values for an IDArt within an
 * IDClusterPrezzi, as a property bag derived from BaseObject. It can point to a document line
 * through IDDoc and NumRigaDoc, and to an IDFornitore. CodCausale starts at Manuale. The three
 * Descr strings at the end start empty.
 */
using Sydadex.Base.Objects.Enumerati;
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtStoricoPrezzoAcq : BaseObject
    {
        public int IDClusterPrezzi { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public DateTime Data { get; set; } = new DateTime(1900, 1, 1);
        public ArtStoricoPrezzoAcq_Causale CodCausale { get; set; } = ArtStoricoPrezzoAcq_Causale.Manuale;
        /// <summary>
        /// IDDoc is a long that starts at -1, while NumRigaDoc starts at 0, so only IDDoc tells a
        /// linked record from an unlinked one.
        /// </summary>
        public long IDDoc { get; set; } = -1L;
        public int NumRigaDoc { get; set; }
        public int IDFornitore { get; set; } = -1;
        public string CodArtForn { get; set; } = string.Empty;
        /// <summary>
        /// Quantita is an int while QtaMisura is a decimal, and both start at 0.
        /// </summary>
        public int Quantita { get; set; }
        public decimal QtaMisura { get; set; }
        public string SiglaUMAcq { get; set; } = string.Empty;
        public decimal Costo { get; set; }
        public decimal CostoAggVal { get; set; }
        public decimal CostoAggPerc { get; set; }
        public decimal ScontoVal { get; set; }
        /// <summary>
        /// ScontoPerc and ScontoMerce are free text here, not decimals as ScontoPerc is on
        /// ArtCodiceCassa.
        /// </summary>
        public string ScontoPerc { get; set; } = string.Empty;
        public string ScontoMerce { get; set; } = string.Empty;
        /// <summary>
        /// CostoNetto, ImportoRiga and PrezzoAcq are stored values. Nothing in this class computes
        /// them from Costo or the discount fields.
        /// </summary>
        public decimal CostoNetto { get; set; }
        public decimal ImportoRiga { get; set; }
        public decimal Ventilazioni { get; set; }
        public decimal PrezzoAcq { get; set; }
        public object TimeStampCol { get; set; }
        public string DescrCausale { get; set; } = string.Empty;
        public string DescrClusterPrezzi { get; set; } = string.Empty;
        public string DescrForn { get; set; } = string.Empty;

    }
}
