/*
 * Holds a sales document header: type and state, customer, FatturaPA and delivery recipient data,
 * transport terms, amounts, numbering, e-commerce fields, lookup descriptions and the referenced
 * documents. Totale is derived on every read from Imponibile and Imposta. IDsDocRif is a text view
 * over IDsDocRifResolved, so the list is the single store for those references. Data and
 * DataConsegna take the current date when the object is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sydadex.Base.Objects.Docs
{
    public class DocVendTestata : BaseObject
    {
        /// <summary>
        /// Keys in this class start at -1 rather than the int default 0.
        /// </summary>
        public long IDDocVendTestata { get; set; } = -1;
        public Enumerati.DocVendTestata_Tipo CodTipo { get; set; }
        public Enumerati.DocVendTestata_Stato CodStato { get; set; }
        public int IDPV { get; set; } = -1;
        public int IDClienteFatt { get; set; } = -1;
        public int IDAgente { get; set; } = -1;

        // INIZIO - Cliente
        public string Cliente_Nominativo { get; set; } = String.Empty;
        public string Cliente_Cognome { get; set; } = String.Empty;
        public string Cliente_PartitaIVA { get; set; } = String.Empty;
        public string Cliente_CodiceFiscale { get; set; } = String.Empty;
        public string Cliente_Indirizzo { get; set; } = String.Empty;
        public string Cliente_Citta { get; set; } = String.Empty;
        public string Cliente_Provincia { get; set; } = String.Empty;
        public string Cliente_CAP { get; set; } = String.Empty;
        /// <summary>
        /// Country is kept both as a key and as a sigla string, and the class does not keep
        /// Cliente_IDNazione and Cliente_SiglaNazione in step.
        /// </summary>
        public int Cliente_IDNazione { get; set; } = -1;
        public string Cliente_IndirizzoEMail { get; set; } = String.Empty;
        public string Cliente_Telefono { get; set; } = String.Empty;
        public string Cliente_NotaAllergie { get; set; } = String.Empty;
        public string Cliente_Nota { get; set; } = String.Empty;
        public string Cliente_SiglaNazione { get; set; } = String.Empty;
        // FINE - Cliente

        // INIZIO - FatturaPA
        public Enumerati.ClienteFatt_FatturaPA_Tipo Cliente_FatturaPA_CodTipo { get; set; }
        public Enumerati.ClienteFatt_FatturaPA_EsigibilitaIVA Cliente_FatturaPA_CodEsigibilitaIVA { get; set; }
        public int Cliente_FatturaPA_IDNazione { get; set; } = -1;
        public string Cliente_FatturaPA_Codice { get; set; } = String.Empty;
        public string Cliente_FatturaPA_IndirizzoPEC { get; set; } = String.Empty;
        public string Cliente_FatturaPA_SiglaNazione { get; set; } = String.Empty;
        public Enumerati.FatturaPA_StatoTrasm FatturaPA_CodStatoTrasm { get; set; }
        public string FatturaPA_NoteTrasm { get; set; } = String.Empty;
        public string FatturaPA_ProgressivoInvio { get; set; } = String.Empty;
        public string FatturaPA_ProgressivoPortale { get; set; } = String.Empty;
        public string FatturaPA_IdentificativoSDI { get; set; } = String.Empty;
        public string FatturaPA_Causale { get; set; } = String.Empty;
        // FINE - FatturaPA

        // INIZIO - ClienteDest
        public string ClienteDest_Nominativo { get; set; } = String.Empty;
        public string ClienteDest_Indirizzo { get; set; } = String.Empty;
        public string ClienteDest_Citta { get; set; } = String.Empty;
        public string ClienteDest_Provincia { get; set; } = String.Empty;
        public string ClienteDest_CAP { get; set; } = String.Empty;
        public int ClienteDest_IDNazione { get; set; } = -1;
        public string ClienteDest_IndirizzoEMail { get; set; } = String.Empty;
        public string ClienteDest_Telefono { get; set; } = String.Empty;
        public string ClienteDest_Descrizione { get; set; } = String.Empty;
        // FINE - ClienteDest

        public int IDVettore { get; set; } = -1;
        public int IDClienteFattDest { get; set; } = -1;
        public int IDPVRitiro { get; set; } = -1;
        public int IDSchemaPagClienteFatt { get; set; } = -1;
        /// <summary>
        /// Each transport enum gets an explicit starting member, so a new header carries all three
        /// choices before any is set by hand.
        /// </summary>
        public Enumerati.DocVendTestata_AspettoBeni CodAspettoBeni { get; set; } = Enumerati.DocVendTestata_AspettoBeni.CartoneScatola;
        public Enumerati.DocVendTestata_Porto CodTipoPorto { get; set; } = Enumerati.DocVendTestata_Porto.Mittente;
        public Enumerati.DocVendTestata_TipoTrasporto CodTipoTrasporto { get; set; } = Enumerati.DocVendTestata_TipoTrasporto.MittenteNonIndicato;
        public DateTime DataTrasporto { get; set; } = new DateTime(1900, 1, 1);
        public string CausaleTrasporto { get; set; } = String.Empty;
        /// <summary>
        /// new decimal(0.0) equals 0m, so these initialisers leave the decimal default unchanged.
        /// </summary>
        public decimal SubTotCostoAggPerc { get; set; } = new decimal(0.0);
        public decimal SubTotCostoAggVal { get; set; } = new decimal(0.0);
        public decimal SubTotScontoPerc { get; set; } = new decimal(0.0);
        public decimal SubTotScontoVal { get; set; } = new decimal(0.0);
        public decimal ValCostiScontiSubTot { get; set; } = new decimal(0.0);
        public decimal SpeseTrasportoVal { get; set; } = new decimal(0.0);
        public decimal SpeseTrasportoPerc { get; set; } = new decimal(0.0);
        public decimal SpeseTrasportoIVA { get; set; } = new decimal(0.0);
        public decimal Imponibile { get; set; } = new decimal(0.0);
        public decimal Imposta { get; set; } = new decimal(0.0);
        /// <summary>
        /// Read-only and computed on each call, so it cannot drift from its parts and cannot be
        /// assigned; for example, Imponibile 100 and Imposta 22 give 122. Acconto is not
        /// subtracted.
        /// </summary>
        public decimal Totale { get { return (Imponibile + Imposta); } }
        public decimal Acconto { get; set; } = new decimal(0.0);
        public decimal Peso { get; set; } = new decimal(0.0);
        public long Numero { get; set; } = -1;
        public string Suffisso { get; set; } = String.Empty;
        /// <summary>
        /// Each date reads DateTime.Now.Date at construction and drops the time of day, so
        /// DataConsegna normally starts on the same day as Data, at midnight.
        /// </summary>
        public DateTime Data { get; set; } = DateTime.Now.Date;
        public DateTime DataConsegna { get; set; } = DateTime.Now.Date;
        public string SpeseTrasportoCodIVA { get; set; } = string.Empty;
        public bool Cliente_FLPrezziNettoIVA { get; set; } = false;
        public bool FLIsDocRif { get; set; } = false;
        public bool FLEsportato { get; set; } = false;
        public bool ECommEsportato { get; set; } = false;
        /// <summary>
        /// Starts at 1, so a new header counts one parcel.
        /// </summary>
        public int NumColli { get; set; } = 1;
        public string ECommIDOrdine { get; set; } = String.Empty;
        public string ECommIDCarrello { get; set; } = String.Empty;
        public string ECommTrackingCode { get; set; } = String.Empty;
        public int IDPrioritaOrdini { get; set; } = -1;
        public Enumerati.DocVendTestata_TipoRitiroOrdine CodTipoRitiroOrdine { get; set; } = Enumerati.DocVendTestata_TipoRitiroOrdine.PuntoVendita;
        public bool FlRichiestaFattura { get; set; } = false;
        /// <summary>
        /// Typed byte[] here, unlike the object-typed TimeStampCol of DocVendRiga.
        /// </summary>
        public byte[] TimeStampCol { get; set; }
        /// <summary>
        /// A plain short with no enum and no initialiser, so it starts at 0.
        /// </summary>
        public short CodPagato { get; set; }
        public string WSID { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        // FINE - Tabella Docvendtestate


        //FINE - Tabella Docvendtestate2

        public bool FLIsDocEComm { get; set; } = false;
        /// <summary>
        /// Backing field touched only by IDsDocRif; the getter overwrites it on every read.
        /// </summary>
        private string _strIDsDocRif = string.Empty;
        /// <summary>
        /// Holds the referenced header keys. Setting IDsDocRif replaces this list instead of
        /// clearing it, so a reference to the old list taken earlier no longer reflects this
        /// object.
        /// </summary>
        public List<long> IDsDocRifResolved { get; set; } = new List<long>();
        /// <summary>
        /// The getter joins the list with '|' on each call: {12, 40} reads as "12|40", and an empty
        /// list reads as an empty string. The setter splits on '|' and parses each part with
        /// Int64.Parse: "7|9" yields [7, 9], and null or empty yields a new empty list. Any part
        /// that is not a whole number, including the empty part in "7||9", throws FormatException
        /// before the list is replaced.
        /// </summary>
        public string IDsDocRif
        {
            get
            {
                if (IDsDocRifResolved.Count == 0)
                    _strIDsDocRif = string.Empty;
                else
                    _strIDsDocRif = String.Join("|", IDsDocRifResolved);
                return _strIDsDocRif;
            }
            set
            {
                // Storing the raw value first has no lasting effect on reads, since the getter
                // rebuilds the text; for example, setting " 7| 9" reads back as "7|9" because
                // Int64.Parse accepts surrounding spaces.
                _strIDsDocRif = value;
                if (String.IsNullOrEmpty(_strIDsDocRif))
                    IDsDocRifResolved = new List<long>();
                else
                    IDsDocRifResolved = _strIDsDocRif.Split('|').Select(x => Int64.Parse(x)).ToList();
            }
        }
        public long IDDocVendTestataImport { get; set; } = -1;

        /// <summary>
        /// From here on the strings are descriptions and formatted values that sit next to the keys
        /// above; none is derived from those keys inside this class.
        /// </summary>
        public string DescrTipo { get; set; } = string.Empty;
        public string DescrStato { get; set; } = string.Empty;
        public string FatturaPA_DescrStatoTrasm { get; set; } = string.Empty;
        public string CodPV { get; set; } = string.Empty;
        public string DescrPV { get; set; } = string.Empty;
        public string CodClienteFatt { get; set; } = string.Empty;
        public string DescrClienteFatt { get; set; } = string.Empty;
        public string Cliente_NominativoCompleto { get; set; } = string.Empty;
        public string Cliente_IndirizzoCompleto { get; set; } = string.Empty;
        public string CodPVRitiro { get; set; } = string.Empty;
        public string DescrPVRitiro { get; set; } = string.Empty;
        public string CodClienteFattModPag { get; set; } = string.Empty;
        public string CodVettore { get; set; } = string.Empty;
        /// <summary>
        /// The date and time parts of the delivery moment are kept as separate strings and are not
        /// computed from DataConsegna.
        /// </summary>
        public string DataConsegna_DataCorta { get; set; } = string.Empty;
        public string DataConsegna_Ora { get; set; } = string.Empty;
        public string DescrClienteFattModPag { get; set; } = string.Empty;
        public string DescrPrioritaOrdini { get; set; } = string.Empty;
        public string DescrTipoRitiroOrdine { get; set; } = string.Empty;

        #region Doc

        /// <summary>
        /// Both always return an empty string and cannot be set, so a sales header reports blank
        /// supplier fields.
        /// </summary>
        public string CodForn { get { return string.Empty; } }
        public string DescrForn { get { return string.Empty; } }

        #endregion Doc
    }
}
