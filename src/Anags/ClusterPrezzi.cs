/*
 * Price-cluster record: the ID starts at -1, FLDefault starts false, code and description start
 * empty, and TimeStampCol stays null until set.
 */
using System;

namespace Sydadex.Base.Objects.Anags
{
    public class ClusterPrezzi : BaseObject
    {
        #region "Scalari"

        public int IDClusterPrezzi { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public bool FLDefault { get; set; }
        public Object TimeStampCol { get; set; }

        #endregion
    }
}
