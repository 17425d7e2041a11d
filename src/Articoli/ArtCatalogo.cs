/*
 * Flattened catalog row for one article: its category, class, subclass and register department
 * with their descriptions, its status, five net and five Ivato sale prices, supplier and store ID
 * lists kept as strings, and its register codes. CodiciArtCassaList turns the pipe-delimited
 * CodiciArtCassa into one code per line.
 */
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtCatalogo : BaseObject
    {
        public int IDArt { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public int IDRepartoCassa { get; set; } = -1;
        public int IDCategoria { get; set; } = -1;
        public int IDClasse { get; set; } = -1;
        public int IDSottoClasse { get; set; } = -1;
        public Enumerati.Articolo_CodStato CodStato { get; set; }
        public string DescrStato { get; set; } = string.Empty;
        public Enumerati.Articolo_HoReCaTipoArt HoReCaCodTipoArt { get; set; }
        public string CodiciArtCassa { get; set; } = string.Empty;
        /// <summary>
        /// The ten sale prices are separate stored values; nothing here derives the Ivato prices
        /// from the net ones.
        /// </summary>
        public decimal PrezzoAcq { get; set; }
        public decimal PrezzoVend { get; set; }
        public decimal PrezzoVend2 { get; set; }
        public decimal PrezzoVend3 { get; set; }
        public decimal PrezzoVend4 { get; set; }
        public decimal PrezzoVend5 { get; set; }
        public decimal PrezzoVendIvato { get; set; }
        public decimal PrezzoVendIvato2 { get; set; }
        public decimal PrezzoVendIvato3 { get; set; }
        public decimal PrezzoVendIvato4 { get; set; }
        public decimal PrezzoVendIvato5 { get; set; }
        /// <summary>
        /// Both ID lists stay raw strings; unlike RepartoCassa.IDsCategorie, no parsed list backs
        /// them.
        /// </summary>
        public string IDsFornitore { get; set; } = string.Empty;
        public string IDsPVArtHoReCaAttivo { get; set; } = string.Empty;
        public string DescrRepartoCassa { get; set; } = string.Empty;
        public string DescrCategoria { get; set; } = string.Empty;
        public string DescrClasse { get; set; } = string.Empty;
        public string DescrSottoClasse { get; set; } = string.Empty;
        /// <summary>
        /// Removes every leading and trailing '|' and replaces each inner '|' with
        /// Environment.NewLine. For example, "|A1|B2|" becomes A1 and B2 on two lines, and "||"
        /// becomes empty. Doubled inner pipes leave a blank line.
        /// </summary>
        public string CodiciArtCassaList
        {
            get
            {
                //Processo stringa
                if (string.IsNullOrEmpty(this.CodiciArtCassa)) return string.Empty;

                //Resituisco lista
                return this.CodiciArtCassa.TrimStart('|').TrimEnd('|').Replace("|", Environment.NewLine);
            }
        }
        public short CodPrezzoVend { get; set; } = 1;
        public short CodStatoAssortimento { get; set; } = 1;
        public int IDClusterPrezzi { get; set; } = -1;
    }
}
