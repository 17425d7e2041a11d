/*
 * Represents one journal line: transaction and row numbers, text with layout values, and an amount
 * with cancellation, read-only and show-amount flags.
 */
using System;
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.DocsTouch
{
    public class JournalRow : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public int ID { get; set; } = -1;

        public DateTime Data { get; set; } = DateTime.Parse("1900-01-01");
        /// <summary>
        /// New rows default to document type Cliente and row type Doc.
        /// </summary>
        public Enumerati.DocsTouchJournalRow_TipoDoc CodTipoDoc { get; set; } = Enumerati.DocsTouchJournalRow_TipoDoc.Cliente;
        public Enumerati.DocsTouchJournalRow_Tipo CodTipo { get; set; } = Enumerati.DocsTouchJournalRow_Tipo.Doc;
        public int NumTransazione { get; set; } = -1;
        public int NumRiga { get; set; } = -1;
        public string Testo { get; set; } = string.Empty;
        public string Info { get; set; } = string.Empty;

        /// <summary>
        /// Layout values for Testo, read together with FLTestoCentrato.
        /// </summary>
        public int TestoNumRientri { get; set; }
        public bool FLTestoCentrato { get; set; }
        
        public decimal Importo { get; set; }
        public bool FLAnnullata { get; set; }
        public bool FLSolaLettura { get; set; }
        public bool FLVisualizzaImporto { get; set; }

        #endregion

    }
}
