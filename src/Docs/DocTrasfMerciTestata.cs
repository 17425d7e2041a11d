/*
 * Holds the header of a goods transfer: source and destination point-of-sale keys with their
 * company and address details, number and suffix, date, state, amounts, parcel count and display
 * descriptions. Defaults are fixed when an instance is built, with Data taking the current date
 * and CodStato starting at ATrasferimento.
 */
using System;

namespace Sydadex.Base.Objects.Docs
{
    public class DocTrasfMerciTestata : BaseObject
    {
        public long IDDocTrasfMerciTestata { get; set; } = -1;
        public int IDPVSorg { get; set; } = -1;
        public int IDPVDest { get; set; } = -1;
        public string WSID { get; set; } = String.Empty;
        public int Numero { get; set; } = -1;
        public string Suffisso { get; set; } = String.Empty;
        /// <summary>
        /// DateTime.Now.Date is read once per instance at construction, with the time cut to
        /// midnight, so an object created before midnight keeps that day even if it is used after.
        /// </summary>
        public DateTime Data { get; set; } = DateTime.Now.Date;
        public Enumerati.DocTrasfMerciTestate_Stato CodStato { get; set; } = Enumerati.DocTrasfMerciTestate_Stato.ATrasferimento;
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public int NumColli { get; set; }
        public string Nota { get; set; } = String.Empty;
        public bool FLIsDocRif { get; set; }
        /// <summary>
        /// Typed byte[] here, while the row classes use object for the same name.
        /// </summary>
        public byte[] TimeStampCol { get; set; }

        // INIZIO - Punto Vendita Sorg
        public string RagioneSocialePVSorg { get; set; } = String.Empty;
        public string PartitaIVAPVSorg { get; set; } = String.Empty;
        public string CodiceFiscalePVSorg { get; set; } = String.Empty;
        public string IndirizzoPVSorg { get; set; } = String.Empty;
        public string LocalitaPVSorg { get; set; } = String.Empty;
        public string IndirizzoPVSorgSede { get; set; } = String.Empty;
        public string LocalitaPVSorgSede { get; set; } = String.Empty;
        // FINE -  Punto Vendita Sorg

        // INIZIO - Punto Vendita Dest
        public string RagioneSocialePVDest { get; set; } = String.Empty;
        public string PartitaIVAPVDest { get; set; } = String.Empty;
        public string CodiceFiscalePVDest { get; set; } = String.Empty;
        public string IndirizzoPVDest { get; set; } = String.Empty;
        public string LocalitaPVDest { get; set; } = String.Empty;
        public string IndirizzoPVDestSede { get; set; } = String.Empty;
        public string LocalitaPVDestSede { get; set; } = String.Empty;

        // FINE - Punto Vendita Dest
        public decimal Totale { get; set; }
        public long IDDocVendTestataImport { get; set; } = -1;
        public string CodPVSorg { get; set; } = String.Empty;
        public string DescrPVSorg { get; set; } = String.Empty;
        public string CodPVDest { get; set; } = String.Empty;
        public string DescrPVDest { get; set; } = String.Empty;
        public string DescrStato { get; set; } = String.Empty;
    }
}
