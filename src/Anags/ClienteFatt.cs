/*
 * Holds an invoicing customer's record: master data, contacts, pricing links, FatturaPA settings,
 * portal access and sales-document export options. Foreign keys such as IDNazione, IDClusterPrezzi
 * and IDAgente start at -1, while SiglaNazione, CodClusterPrezzi and DescrCatClienteFatt carry
 * codes and descriptions of the same linked records. The only logic is Culture, which maps the
 * portal language to a culture name.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class ClienteFatt : BaseObject
    {
        public int IDClienteFatt { get; set; } = -1;
        public int IDCategoriaClienteFatt { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string RagioneSociale { get; set; } = string.Empty;
        public string Cognome { get; set; } = string.Empty;
        public string Indirizzo { get; set; } = string.Empty;
        public string Citta { get; set; } = string.Empty;
        public string Provincia { get; set; } = string.Empty;
        public string CAP { get; set; } = string.Empty;
        public int IDNazione { get; set; } = -1;
        public string PartitaIVA { get; set; } = string.Empty;
        public string CodiceFiscale { get; set; } = string.Empty;
        public string Telefono { get; set; } = string.Empty;
        public string Telefono2 { get; set; } = string.Empty;
        public string Telefono3 { get; set; } = string.Empty;
        public string IndirizzoEMail { get; set; } = string.Empty;
        public int IDAssortimentoArt { get; set; } = -1;
        public int IDSchemaPagClienteFatt { get; set; } = -1;
        public int IDClusterPrezzi { get; set; } = -1;
        /// <summary>
        /// Starts at 1 rather than 0, so a new customer begins with price code 1.
        /// </summary>
        public short CodPrezzo { get; set; } = 1;
        /// <summary>
        /// Kept as a string, not a number, and empty by default; nothing in this class parses or
        /// validates it.
        /// </summary>
        public string ScontoPerc { get; set; } = string.Empty;
        /// <summary>
        /// Gets an explicit NONDEFINITO default, while FatturaPA_CodEsigibilitaIVA and
        /// DocVendExport_CodTipo have no initializer and start at their enum type's default value.
        /// </summary>
        public Enumerati.ClienteFatt_FatturaPA_Tipo FatturaPA_CodTipo { get; set; } = Enumerati.ClienteFatt_FatturaPA_Tipo.NONDEFINITO;
        public int FatturaPA_IDNazione { get; set; } = -1;
        public string FatturaPA_Codice { get; set; } = string.Empty;
        public string FatturaPA_IndirizzoPEC { get; set; } = string.Empty;
        public bool FLSoloOrdini { get; set; }
        public bool Portale_FLEnable { get; set; }
        public string Portale_Password { get; set; } = string.Empty;
        public int IDPrioritaOrdini { get; set; } = -1;
        public bool FLExportListinoArt { get; set; }
        public string DocVendExport_Path { get; set; } = string.Empty;
        public int DocVendExport_IDArtTipoCodAlt { get; set; } = -1;
        /// <summary>
        /// Starts true, unlike the other bool fields of this class, which start false.
        /// </summary>
        public bool FLDocVendCreaNoteRif { get; set; } = true;
        public Enumerati.ClienteFatt_TipoStampaDDT CodTipoStampaDDT { get; set; } = Enumerati.ClienteFatt_TipoStampaDDT.DefDocVend;
        public string InfoExport { get; set; } = string.Empty;
        public Enumerati.Lingua Portale_CodLingua { get; set; }
        public int IDAgente { get; set; } = -1;
        public string NotaAllergie { get; set; } = string.Empty;

        public Enumerati.ClienteFatt_FatturaPA_EsigibilitaIVA FatturaPA_CodEsigibilitaIVA { get; set; }
        public string NotaDocVend { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        public Enumerati.ClienteFatt_TipoFileExportDocVend DocVendExport_CodTipo { get; set; }
        public bool FLPrezziNettoIVA { get; set; }
        /// <summary>
        /// Typed as byte[] here, whereas the other records in this document declare TimeStampCol as
        /// object.
        /// </summary>
        public byte[] TimeStampCol { get; set; }
        public string SiglaNazione { get; set; } = string.Empty;
        public string FatturaPA_SiglaNazione { get; set; } = string.Empty;
        public string Nominativo { get; set; } = string.Empty;
        public string IndirizzoCompleto { get; set; } = string.Empty;
        public string CodClusterPrezzi { get; set; } = string.Empty;
        public string CodCatClienteFatt { get; set; } = string.Empty;
        public string DescrCatClienteFatt { get; set; } = string.Empty;
        public bool FLScadenzePagamentoAperte { get; set; }
        /// <summary>
        /// Returns "en-GB" only when Portale_CodLingua is INGLESE, and "it-IT" for any other value.
        /// For example, setting the language to INGLESE makes the getter return "en-GB". The value
        /// is computed on every read, so it follows any change to Portale_CodLingua at once.
        /// </summary>
        public string Culture
        {
            get
            {
                //Se il cliente ha necessità di ricevere il documento in inglese
                //Devo avere l'impostazione cliente base per far formattare i campi numerici e le date con le regole dell'inglese.
                if (this.Portale_CodLingua == Enumerati.Lingua.INGLESE) 
                    return "en-GB";
                else
                    return "it-IT";
            }
        }
    }
}
