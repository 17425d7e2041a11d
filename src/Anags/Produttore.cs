/*
 * Holds a producer record: identity and address strings, five fixed contact slots of six strings
 * each, an image path with the FLImgToEComm flag, and a note. All strings start empty and
 * IDProduttore starts at -1, so TimeStampCol is the only member that is null on a new instance. No
 * member validates or derives anything.
 */
namespace Sydadex.Base.Objects.Anags
{
    public class Produttore : BaseObject
    {
        public int IDProduttore { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string Indirizzo { get; set; } = string.Empty;
        public string Citta { get; set; } = string.Empty;
        public string CAP { get; set; } = string.Empty;
        /// <summary>
        /// A free string with no format check here.
        /// </summary>
        public string PartitaIVA { get; set; } = string.Empty;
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
        /// Only a path string; nothing here checks that the file exists or loads it.
        /// </summary>
        public string PathImmagine { get; set; } = string.Empty;
        /// <summary>
        /// Starts false; nothing here ties it to whether PathImmagine is set.
        /// </summary>
        public bool FLImgToEComm { get; set; }
        public string Nota { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }

        /// <summary>
        /// Property initializers run before this empty body, so logic placed here would see every
        /// default already set.
        /// </summary>
        public Produttore()
        {

        }
    }
}
