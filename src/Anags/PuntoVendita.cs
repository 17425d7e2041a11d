/*
 * Holds a store's master record: company and registry data, separate Sede and Attivita address
 * sets, model choices for registers, scales and labels, FatturaPA settings and one suffix string
 * per sales-document type. ID foreign keys start at -1, and the Descr and Sigla fields carry text
 * for the linked records. There is no logic: every member is a plain auto-property.
 */
using Sydadex.Shared.DateFunction;
using System;

namespace Sydadex.Base.Objects.Anags
{
    public class PuntoVendita : BaseObject
    {
        public int IDPV { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string RagioneSociale { get; set; } = string.Empty;
        /// <summary>
        /// The WeekDays type comes from Sydadex.Shared.DateFunction, and the property holds that
        /// type's default value until it is set.
        /// </summary>
        public WeekDays CodChiusuraSettimanale { get; set; }
        public string CittaRegistroImprese { get; set; } = string.Empty;
        public string NumRegistrazioneCCIAA { get; set; } = string.Empty;
        public string IndirizzoSede { get; set; } = string.Empty;
        public string CAPSede { get; set; } = string.Empty;
        public string CittaSede { get; set; } = string.Empty;
        public string ProvinciaSede { get; set; } = string.Empty;
        public int IDNazioneSede { get; set; } = -1;
        public string PartitaIVA { get; set; } = string.Empty;
        public string CodiceFiscale { get; set; } = string.Empty;
        public string CAPAttivita { get; set; } = string.Empty;
        public string IndirizzoAttivita { get; set; } = string.Empty;
        public string ProvinciaAttivita { get; set; } = string.Empty;
        public string CittaAttivita { get; set; } = string.Empty;
        public int IDNazioneAttivita { get; set; } = -1;
        public Enumerati.PuntoVendita_CodModelloCasse CodModelloCasse { get; set; } = Enumerati.PuntoVendita_CodModelloCasse.NONDEFINITO;
        public string IndirizzoEMail { get; set; } = string.Empty;
        public decimal CapitaleSociale { get; set; }
        /// <summary>
        /// All four dates start at the same fixed early date instead of DateTime.MinValue, so a
        /// check for an unset date has to compare with that value.
        /// </summary>
        public DateTime ECommDataInvioVariazioni { get; set; } = new DateTime(1900, 1, 1);
        public DateTime ECommDataRicezioneOrdini { get; set; } = new DateTime(1900, 1, 1);
        public DateTime DataAttivazione { get; set; } = new DateTime(1900, 1, 1);
        public DateTime DataDisattivazione { get; set; } = new DateTime(1900, 1, 1);
        public int FatturaPA_IDNazione { get; set; } = -1;
        /// <summary>
        /// Starts as a run of seven zeros rather than empty, unlike every other string field in
        /// this class.
        /// </summary>
        public string FatturaPA_Codice { get; set; } = "0000000";
        /// <summary>
        /// One suffix per sales-document type, named by the part after DocVendSuffisso; each starts
        /// empty, and nothing here validates them.
        /// </summary>
        public string DocVendSuffissoDDT { get; set; } = string.Empty;
        public string DocVendSuffissoFattAcc { get; set; } = string.Empty;
        public string DocVendSuffissoFattDiff { get; set; } = string.Empty;
        public string DocVendSuffissoNotaCredito { get; set; } = string.Empty;
        public string DocVendSuffissoResoMerci { get; set; } = string.Empty;
        public string DocVendSuffissoPreventivo { get; set; } = string.Empty;
        /// <summary>
        /// Starts true, the only flag in this class that does.
        /// </summary>
        public bool FLCheckDCMancanti { get; set; } = true;
        public int IDClusterPrezzi { get; set; } = -1;
        public Enumerati.PuntoVendita_VerTPVariazioni TPVariazioniCodVersione { get; set; }
        public Enumerati.PuntoVendita_CodModelloBilance CodModelloBilance { get; set; }
        public Enumerati.PuntoVendita_CodModelloEtichette CodModelloEtichette { get; set; }
        public bool FLMagEsterno { get; set; }
        public bool FLDeposito { get; set; }
        public bool FatturaPA_FLAbilitaExport { get; set; }
        public string FatturaPA_SiglaNazione { get; set; } = string.Empty;
        public Enumerati.PuntoVendita_FatturaPA_RegimeFiscale FatturaPA_CodRegimeFiscale { get; set; }
        public bool FLCorrispettiviVentilazioneIVA { get; set; }
        /// <summary>
        /// Text companions to linked fields: SiglaNazioneSede for IDNazioneSede, DescrClusterPrezzi
        /// for IDClusterPrezzi, and the model descriptions for CodModelloCasse and
        /// CodModelloBilance. Nothing here keeps them in step with those fields.
        /// </summary>
        public string SiglaNazioneSede { get; set; } = string.Empty;
        public string DescrClusterPrezzi { get; set; } = string.Empty;
        public string DescrModelloCasse { get; set; } = string.Empty;
        public string DescrModelloBilance { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }
    }
}
