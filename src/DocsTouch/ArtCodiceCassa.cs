/*
 * Holds one code linked to an article through IDArt, with a piece count that starts at 1 and a
 * DataUltimaVendita that starts at a fixed sentinel parsed from a string.
 */
using System;
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.DocsTouch
{
    public class ArtCodiceCassa : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public int IDArtCodCassa { get; set; } = -1;

        public int IDArt { get; set; } = -1;

        public string Codice { get; set; } = string.Empty;

        public short NumPezzi { get; set; } = 1;

        public DateTime DataUltimaVendita { get; set; } = DateTime.Parse("1900-01-01");

        #endregion
    }
}
