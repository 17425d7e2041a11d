/*
 * Holds a supplier's data as plain settable properties: flags and file-format codes, identity and
 * address strings, file locations, five fixed contact slots, bank details and category lookups.
 * Every string starts empty, the IDs start at -1, DataImportAnag starts at a fixed date and
 * FLVarArtInfo starts as an empty array, so TimeStampCol is the only member that is null on a new
 * instance. No member computes or validates anything, so keeping related fields consistent rests
 * with whoever fills the object.
 */
using System;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Anags
{
    public class Fornitore : BaseObject
    {
        /// <summary>
        /// A byte, so the priority can only hold 0 to 255; it starts at 0.
        /// </summary>
        public byte CodPriorita { get; set; }
        public Fornitore_TipoFileAnagArt CodTipoFileAnag { get; set; }
        public Fornitore_TipoFileDoc CodTipoFileDoc { get; set; }
        /// <summary>
        /// The three Fornitore_TipoFile* codes have no initializer, so each starts at the enum
        /// value 0.
        /// </summary>
        public Fornitore_TipoFileOrdini CodTipoFileOrdini { get; set; }
        public bool FLPrezziCartone { get; set; }
        public bool FLTerm {get;  set;}
        public bool FLCeDi { get; set; }
        public bool FlDocAcqNumAuto { get; set; }
        public bool FLDocAcqDataMovMerceNow { get; set; }
        public bool FLEstero { get; set; }
        public bool FLTabacchi { get; set; }
        public object TimeStampCol { get; set; }
        public bool FLScadenzePagamentoAperte { get; set; }

        public int IDFornitore { get; set; } = -1;
        public int IDCategoriaFornitore { get; set; } = -1;
        public string Descrizione { get; set; } = string.Empty;
        public string RagioneSociale { get; set; } = string.Empty;
        public string Codice { get; set; } = string.Empty;
        public string Indirizzo { get; set; } = string.Empty;
        public string Citta { get; set; } = string.Empty;
        public string CAP { get; set; } = string.Empty;
        public string Provincia { get; set; } = string.Empty;
        public string IndirizzoMail { get; set; } = string.Empty;
        public string Telefono1 { get; set; } = string.Empty;
        public string Telefono2 { get; set; } = string.Empty;
        public string PartitaIVA { get; set; } = string.Empty;
        public string CodiceFiscale { get; set; } = string.Empty;
        /// <summary>
        /// The PathFile* properties are stored separately from FileAnag, FileDoc and FileOrdini;
        /// nothing here joins a path with a file name.
        /// </summary>
        public string PathFileAnag { get; set; } = string.Empty;
        public string PathFileDoc { get; set; } = string.Empty;
        public string PathFileOrdini { get; set; } = string.Empty;
        public string FileAnag { get; set; } = string.Empty;
        public string FileDoc { get; set; } = string.Empty;
        public string FileOrdini { get; set; } = string.Empty;
        /// <summary>
        /// Starts at a fixed early DateTime rather than DateTime.MinValue, so an unset value equals
        /// that date, not MinValue.
        /// </summary>
        public DateTime DataImportAnag { get; set; } = new DateTime(1900, 1, 1);
        public int IDUnitaMisuraAcq { get; set; } = -1;
        /// <summary>
        /// Starts as a zero-length array rather than null, so Length can be read on a new instance
        /// without a null check.
        /// </summary>
        public byte[] FLVarArtInfo { get; set; } = new byte[0];
        public string Nota { get; set; } = string.Empty;
        public int IDSchemaPagForn { get; set; } = -1;
        // riferimenti
        public string Referente1_Nominativo { get; set; } = string.Empty;
        public string Referente1_Titolo { get; set; } = string.Empty;
        public string Referente1_NumTelUff { get; set; } = string.Empty;
        public string Referente1_NumTelCell { get; set; } = string.Empty;
        public string Referente1_NumTelFax { get; set; } = string.Empty;
        public string Referente1_IndEMail { get; set; } = string.Empty;
        public string Referente2_Nominativo { get; set; } = string.Empty;
        public string Referente2_Titolo { get; set; } = string.Empty;
        public string Referente2_NumTelUff { get; set; } = string.Empty;
        public string Referente2_NumTelCell { get; set; } = string.Empty;
        public string Referente2_NumTelFax { get; set; } = string.Empty;
        public string Referente2_IndEMail { get; set; } = string.Empty;
        public string Referente3_Nominativo { get; set; } = string.Empty;
        public string Referente3_Titolo { get; set; } = string.Empty;
        public string Referente3_NumTelUff { get; set; } = string.Empty;
        public string Referente3_NumTelCell { get; set; } = string.Empty;
        public string Referente3_NumTelFax { get; set; } = string.Empty;
        public string Referente3_IndEMail { get; set; } = string.Empty;
        public string Referente4_Nominativo { get; set; } = string.Empty;
        public string Referente4_Titolo { get; set; } = string.Empty;
        public string Referente4_NumTelUff { get; set; } = string.Empty;
        public string Referente4_NumTelCell { get; set; } = string.Empty;
        public string Referente4_NumTelFax { get; set; } = string.Empty;
        public string Referente4_IndEMail { get; set; } = string.Empty;
        public string Referente5_Nominativo { get; set; } = string.Empty;
        public string Referente5_Titolo { get; set; } = string.Empty;
        public string Referente5_NumTelUff { get; set; } = string.Empty;
        public string Referente5_NumTelCell { get; set; } = string.Empty;
        public string Referente5_NumTelFax { get; set; } = string.Empty;
        public string Referente5_IndEMail { get; set; } = string.Empty;
        /// <summary>
        /// The bank details are free strings; CC_IBAN is not checked against the other CC_ fields.
        /// </summary>
        public string CC_Banca { get; set; } = string.Empty;
        public string CC_Filiale { get; set; } = string.Empty;
        public string CC_FilialeIndirizzo { get; set; } = string.Empty;
        public string CC_IBAN { get; set; } = string.Empty;

        // Ausiliarie
        public string CodCatFornitore { get; set; } = string.Empty;
        public string DescrCatFornitore { get; set; } = string.Empty;
    }
}
