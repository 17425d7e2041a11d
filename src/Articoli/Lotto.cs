/*
 * Describes one lot of an article at a store, with a code, an expiry date, a scale code and notes,
 * plus entered and issued quantities. QtaGiacenza is computed from those two quantities on every
 * read.
 */
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class Lotto : BaseObject
    {
        public Int64 IDLotto { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public bool FLConservazioneATM { get; set; }
        public string Codice { get; set; } = string.Empty;
        public DateTime DataScadenza { get; set; } = new DateTime(1900, 1, 1);
        public string CodBilancia { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string CodPV { get; set; } = string.Empty;
        public string DescrPV { get; set; } = string.Empty;
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
        public Enumerati.ArtStoricoLotti_Tipo CodTipo { get; set; }
        public decimal QtaEntrata { get; set; }
        public decimal QtaUscita { get; set; }
        public string DescrTipo { get; set; } = string.Empty;
        /// <summary>
        /// Not stored: it is read as QtaEntrata minus QtaUscita, so 10 in and 3.5 out give 6.5. It
        /// goes negative when more goes out than came in.
        /// </summary>
        public decimal QtaGiacenza => QtaEntrata - QtaUscita;
    }
}
