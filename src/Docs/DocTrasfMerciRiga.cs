/*
 * Holds one row of a goods transfer between two points of sale. It carries article, quantity, cost
 * and VAT rate data, lot details for the source side (fields ending in PVSorg) and the destination
 * side (fields ending in PVDest), and row totals. Nothing in the class ties the totals to Costo,
 * Quantita or AliquotaIVA, so whoever fills the row keeps them consistent.
 */
using System;

namespace Sydadex.Base.Objects.Docs
{
    public class DocTrasfMerciRiga : BaseObject
    {
        /// <summary>
        /// Keys and row numbers in this class start at -1 instead of the numeric default 0.
        /// </summary>
        public long IDDocTrasfMerciTestata { get; set; } = -1;
        public int NumRiga { get; set; } = -1;
        public Enumerati.DocTrasfMerciRighe_Tipo CodTipo { get; set; } = Enumerati.DocTrasfMerciRighe_Tipo.Articolo;
        public int IDArt { get; set; } = -1;
        public string CodArt { get; set; } = string.Empty;
        public string Descrizione { get; set; } = String.Empty;
        public int IDUnitaMisura { get; set; } = -1;
        public decimal AliquotaIVA { get; set; }
        public decimal Costo { get; set; }
        /// <summary>
        /// Quantita counts whole units while QtaMisura holds a decimal measure; this mirrors the
        /// pair that ClienteFattStoricoPrezzo.Qta formats, where CodTipoVendArt chooses between
        /// them.
        /// </summary>
        public int Quantita { get; set; }
        public decimal QtaMisura { get; set; }
        public long IDDocVendTestataRif { get; set; } = -1;
        public int NumRigaRif { get; set; } = -1;
        /// <summary>
        /// Typed as object here, unlike the byte[] of DocTrasfMerciTestata, so reading code must
        /// cast it.
        /// </summary>
        public object TimeStampCol { get; set; }
        public string Nota { get; set; } = string.Empty;
        //INIZIO - UnitaMisura
        public string SiglaUnitaMisura { get; set; } = String.Empty;
        //FINE - UnitaMisura

        //INIZIO - Articolo
        public Enumerati.Articolo_TipoVend CodTipoVendArt { get; set; }
        //FINE - Articolo

        // INIZIO - ART1
        public long IDLottoPVSorg { get; set; } = -1;
        public string LottoPVSorg { get; set; } = string.Empty;
        public DateTime DataScadenzaLottoPVSorg { get; set; } = new DateTime(1900, 1, 1);
        public string CodBilanciaLottoPVSorg { get; set; } = string.Empty;
        /// <summary>
        /// Starts false explicitly; the destination side has no flag of its own, so this is the
        /// only lot switch on the row.
        /// </summary>
        public bool FLAbilitaGestLotti { get; set; } = false;
        public Enumerati.ArtStoricoLotti_Tipo CodTipoLotto { get; set; }
        public bool FLConservazioneATMPVSorg { get; set; }
        // FINE - ART1

        // INIZIO - ART2
        public long IDLottoPVDest { get; set; } = -1;
        public string LottoPVDest { get; set; } = string.Empty;
        public DateTime DataScadenzaLottoPVDest { get; set; } = new DateTime(1900, 1, 1);
        public string CodBilanciaLottoPVDest { get; set; } = string.Empty;
        public bool FLConservazioneATMPVDest { get; set; }
        // FINE - ART2

        // TOTALI
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public decimal Totale { get; set; }
    }

}
