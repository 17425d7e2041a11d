/*
 * Holds one record of scale settings for an article as a plain mutable property bag with no
 * behaviour of its own. Every member is an auto-property that other code sets and reads directly.
 * Integer links start at -1 and strings start empty, so a new instance holds no null strings and
 * no zero links. TimeStampCol is the one exception. Unlike most classes alongside it, this one
 * does not derive from BaseObject.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtCodiceBilancia
    {
        /// <summary>
        /// The four integer links start at -1 rather than 0, so an instance whose link was never
        /// set can be told apart from one set to 0.
        /// </summary>
        public int IDArtCodBilancia { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public int IDArtCodCassa { get; set; } = -1;
        public int IDBancoBilancia { get; set; } = -1;
        /// <summary>
        /// CodTipo starts at the Peso member of its enum. CodStato and CodStatoArt below get no
        /// initializer, so they hold their enum's zero value.
        /// </summary>
        public ArtCodiceBilancia_Tipo CodTipo { get; set; } = ArtCodiceBilancia_Tipo.Peso;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        // Riga 1 Etichetta Frizionabile
        public string Etichetta1 { get; set; } = string.Empty;
        // Riga 2 Etichetta Frizionabile
        public string Etichetta2 { get; set; } = string.Empty;
        // Riga 3 Etichetta Frizionabile
        public string Etichetta3 { get; set; } = string.Empty;
        // Riga 4 Etichetta Frizionabile
        public string Etichetta4 { get; set; } = string.Empty;
        // Riga 5 Etichetta Frizionabile
        public string Etichetta5 { get; set; } = string.Empty;
        // Riga 6 Etichetta Frizionabile
        public string Etichetta6 { get; set; } = string.Empty;
        // Riga 7 Etichetta Frizionabile
        public string Etichetta7 { get; set; } = string.Empty;
        // Riga 8 Etichetta Frizionabile
        public string Etichetta8 { get; set; } = string.Empty;
        // Riga 9 Etichetta Frizionabile
        public string Etichetta9 { get; set; } = string.Empty;
        // Riga 10 Etichetta Frizionabile
        public string Etichetta10 { get; set; } = string.Empty;
        public string Varieta { get; set; } = string.Empty;
        public string Origine { get; set; } = string.Empty;
        public string Categoria { get; set; } = string.Empty;
        public string Calibro { get; set; } = string.Empty;
        public ArtCodiceBilancia_Stato CodStato { get; set; }
        /// <summary>
        /// CodTasto, GGConservazione and CodLayout are shorts and start at 0, as do the decimals
        /// Prezzo, ScontoVal and Tara.
        /// </summary>
        public short CodTasto { get; set; }
        // Descrizione Ingresso Prezzo Manuale
        public decimal Prezzo { get; set; }
        public decimal ScontoVal { get; set; }
        // Giorni di conservazione
        public short GGConservazione { get; set; }
        // Stampa Forzata su Layout XX
        public short CodLayout { get; set; }
        // Tara dell'articolo
        public decimal Tara { get; set; }
        public string Nota { get; set; } = string.Empty;
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public int IDRepartoCassa { get; set; } = -1;
        public bool FLTracciabilita { get; set; }
        /// <summary>
        /// TimeStampCol is typed object, so nothing here limits what is stored in it. It is the
        /// only member a new instance leaves null.
        /// </summary>
        public object TimeStampCol { get; set; }
        /// <summary>
        /// These strings start empty like every other string here. Nothing in this class keeps them
        /// in step with the integer links above.
        /// </summary>
        public string ArtCodiceCassa { get; set; } = string.Empty;
        public string DescrStato { get; set; } = string.Empty;
        public string DescrTipo { get; set; } = string.Empty;
        public string DescrBancoBilancia { get; set; } = string.Empty;
        public Articolo_CodStato CodStatoArt { get; set; }
        /// <summary>
        /// NumBancoBilancia is a byte, so it holds 0 to 255 and starts at 0. IDBancoBilancia is a
        /// separate int that starts at -1.
        /// </summary>
        public byte NumBancoBilancia { get; set; }

    }
}
