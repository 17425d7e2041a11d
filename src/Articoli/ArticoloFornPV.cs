/*
 * Links a supplier article (IDArtForn) to a store (IDPV), with FLOrdinabile, FLAttivo, a supplier
 * depot and two dates. The Cod and Descr fields repeat supplier, store, article and depot text
 * next to their IDs, and nothing in this class keeps them in step.
 */
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArticoloFornPV : BaseObject
    {
        public Int64 IDArtFornPV { get; set; } = -1;
        public Int64 IDArtForn { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        /// <summary>
        /// Both dates start at the same fixed early date, not DateTime.MinValue.
        /// </summary>
        public DateTime DataNPO { get; set; } = new DateTime(1900, 1, 1);
        public int IDDepositoForn { get; set; } = -1;
        public int IDFornitore { get; set; } = -1;
        public string CodForn { get; set; } = string.Empty;
        public string DescrForn { get; set; } = string.Empty;
        public string CodPV { get; set; } = string.Empty;
        public string DescrPV { get; set; } = string.Empty;
        public string CodArtForn { get; set; } = string.Empty;
        public DateTime ArtFornDataInserimento { get; set; } = new DateTime(1900, 1, 1);
        public int IDArt { get; set; } = -1;
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public string CodDepositoForn { get; set; } = string.Empty;
        public string DescrDepositoForn { get; set; } = string.Empty;
        public bool FLOrdinabile { get; set; }
        public object TimeStampCol { get; set; }
        public bool FLAttivo { get; set; }
        public Enumerati.Articolo_CodStato CodStatoArt { get; set; }
    }
}
