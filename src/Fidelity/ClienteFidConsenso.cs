/*
 * Records one customer's answer to one consent, linked by IDClienteFid and IDConsensoFid, with the
 * flag, its date and a copy of the consent's code, description and text.
 */
using System;
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.Fidelity
{
    public class ClienteFidConsenso : BaseObject
    {
        #region ------------ PROPERTIES ------------

        /// <summary>
        /// Long identifier starting at -1, while the two link IDs are int.
        /// </summary>
        public long IDConsensoClienteFid { get; set; } = -1;

        public int IDClienteFid { get; set; } = -1;

        public int IDConsensoFid { get; set; } = -1;

        public bool FLConsenso { get; set; }

        public DateTime Data { get; set; } = DateTime.Parse("1900-01-01");

        public string CodClienteFid { get; set; } = string.Empty;

        public string CodConsensoFid { get; set; } = string.Empty;

        public string DescrConsensoFid { get; set; } = string.Empty;

        public string TestoConsensoFid { get; set; } = string.Empty;

        public byte[] TimeStampCol { get; set; }

        #endregion
    }
}
