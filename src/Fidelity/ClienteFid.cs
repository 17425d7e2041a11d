/*
 * Holds a loyalty customer's personal and contact data, coded demographic fields, and insert and
 * modify dates. Below the separator it also carries display descriptions for each coded field and
 * the category of the customer's card. Nothing inside the class derives these extra fields from
 * the codes, so they stay as the filling code set them.
 */
using System;
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.Fidelity
{
    public class ClienteFid : BaseObject
    {

        #region ------------ PROPERTIES ------------

        
        /// <summary>
        /// Record identifier, separate from the numeric Codice. Both start at -1.
        /// </summary>
        public int IDClienteFid { get; set; } = -1;

        public int Codice { get; set; } = -1;

        public string Nome { get; set; } = string.Empty;

        public string Cognome { get; set; } = string.Empty;

        public string Indirizzo { get; set; } = string.Empty;

        public string Citta { get; set; } = string.Empty;

        public string Prov { get; set; } = string.Empty;

        public string CAP { get; set; } = string.Empty;

        /// <summary>
        /// Starts at the same fixed sentinel, parsed from a string, that every DateTime property in
        /// these classes uses.
        /// </summary>
        public DateTime DataNascita { get; set; } = DateTime.Parse("1900-01-01");

        public string CittaNascita { get; set; } = string.Empty;

        /// <summary>
        /// CodSesso and CodTitolo start at their enums' zero values, while the next three start
        /// explicitly at NonSpecificato.
        /// </summary>
        public Enumerati.ClienteFid_Sesso CodSesso { get; set; }
        public Enumerati.ClienteFid_Titolo CodTitolo { get; set; }        
        public Enumerati.ClienteFid_Professione CodProfessione { get; set; } = Enumerati.ClienteFid_Professione.NonSpecificato;
        public Enumerati.ClienteFid_LivelloIstruzione CodLivelloIstruzione { get; set; } = Enumerati.ClienteFid_LivelloIstruzione.NonSpecificato;
        public Enumerati.ClienteFid_StatoCivile CodStatoCivile { get; set; } = Enumerati.ClienteFid_StatoCivile.NonSpecificato;

        public string Telefono1 { get; set; } = string.Empty;

        public string Telefono2 { get; set; } = string.Empty;

        public string TelMobile { get; set; } = string.Empty;

        public string IndirizzoEMail { get; set; } = string.Empty;

        public string Nota { get; set; } = string.Empty;

        public DateTime DataInserimento { get; set; } = DateTime.Parse("1900-01-01");

        public DateTime DataModifica { get; set; } = DateTime.Parse("1900-01-01");



        // ---------------------------------------------------

        public string DescrSesso { get; set; } = string.Empty;

        /// <summary>
        /// Descriptions are plain strings, so changing the matching Cod property does not update
        /// them.
        /// </summary>
        public string DescrProfessione { get; set; } = string.Empty;

        public string DescrLivelloIstruzione { get; set; } = string.Empty;

        public string DescrStatoCivile { get; set; } = string.Empty;

        public string DescrTitolo { get; set; } = string.Empty;

        /// <summary>
        /// Category of the customer's card, carried with its code and description in the next two
        /// fields.
        /// </summary>
        public int IDCategoriaTessFid { get; set; } = -1;

        public string CodCatTessFid { get; set; } = string.Empty;

        public string DescrCatTessFid { get; set; } = string.Empty;

        /// <summary>
        /// Byte-array row version, unlike the object-typed TimeStampCol of TesseraFid.
        /// </summary>
        public byte[] TimeStampCol { get; set; }

        #endregion

    }
}
