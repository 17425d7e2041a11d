/*
 * Bundles an Articolo, an ArtCodiceCassa and an ArticoloForn; all three references start null.
 */
using Sydadex.Base.Objects.Articoli;

namespace Sydadex.Base.Objects.Varie
{
    public class CercaArtSelectedItem : BaseObject
    {
        public Articolo Articolo { get; set; }
        public ArtCodiceCassa ArtCodiceCassa { get; set; }
        public ArticoloForn ArticoloForn { get; set; }
    }
}
