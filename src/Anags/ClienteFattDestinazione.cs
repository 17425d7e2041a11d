/*
 * Holds one destination of a billing customer, with IDClienteFatt linking it to that customer and
 * IDNazione and IDPV linking it to other records. Every string starts empty, so an unset field
 * reads as an empty string, never null.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class ClienteFattDestinazione : BaseObject
    {
        public int IDClienteFattDest { get; set; } = -1;
        public int IDClienteFatt { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string Citta { get; set; } = string.Empty;
        public string CAP { get; set; } = string.Empty;
        public string SiglaProv { get; set; } = string.Empty;
        public string Indirizzo { get; set; } = string.Empty;
        public int IDNazione { get; set; } = -1;
        public string Telefono { get; set; } = string.Empty;
        public string IndirizzoEmail { get; set; } = string.Empty;
        public string RagioneSociale { get; set; } = string.Empty;
        public string PortaleB2B_Password { get; set; } = string.Empty;
        public int IDPV { get; set; } = -1;
        public string InfoExport { get; set; } = string.Empty;
        public string Nota { get; set; } = string.Empty;
        /// <summary>
        /// Declared as byte[] here, while the sibling classes declare TimeStampCol as object; it
        /// starts null.
        /// </summary>
        public byte[] TimeStampCol { get; set; }
        public string Localita { get; set; } = string.Empty;
        public string IndirizzoCompleto { get; set; } = string.Empty;

        /// <summary>
        /// A plain settable lookup value; nothing here fills it from IDPV or updates it when IDPV
        /// changes.
        /// </summary>
        public string DescrPV { get; set; } = string.Empty;


    }
}
