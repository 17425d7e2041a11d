/*
 * Holds the selling prices of one article within one price cluster, keyed by the pair IDArt and
 * IDClusterPrezzi.
 */
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.DocsTouch
{
    public class ArtPrezzoVendCluster : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public int IDArt { get; set; } = -1;

        public int IDClusterPrezzi { get; set; } = -1;

        /// <summary>
        /// Five parallel price slots with no initializer, so each starts at zero and an unset slot
        /// looks the same as a zero price.
        /// </summary>
        public decimal PrezzoVendIvato { get; set; }
        public decimal PrezzoVendIvato2 { get; set; }
        public decimal PrezzoVendIvato3 { get; set; }
        public decimal PrezzoVendIvato4 { get; set; }
        public decimal PrezzoVendIvato5 { get; set; }

        #endregion
    }
}
