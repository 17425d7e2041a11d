using System.Collections.Generic;

namespace Sydadex.Base.Objects.Docs
{
    /// <summary>
    /// Everything needed to save a purchase document: header, lines and supplier.
    /// </summary>
    public class DocAcqSaveArgs : BaseObject
    {
        public List<DocAcqRiga> Righe { get; set; } = new List<DocAcqRiga>();
        public Anags.Fornitore Fornitore { get; set; }
        public DocAcqTestata Testata { get; set; }
        /// <summary>
        /// Serve per sapere se il documento è appena passato tramite la verifica "CheckDocAcqSaveDocForDeposits"
        /// Può essere true solo in caso di documenti di acq. rif a bolle del ce-di.
        /// </summary>
        public bool FLPassaggioVerificato { get; set; } = false;
        /// <summary>
        /// Meaning is not set by this class; it is false unless a caller sets it.
        /// </summary>
        public bool FLWSSaveLocal { get; set; }
    }
}
