/*
 * Groups the main price-review rows and the alternative prices in two lists. Both start empty, so
 * callers can add to them straight away.
 */
using System.Collections.Generic;

namespace Sydadex.Base.Objects.Docs
{
    public class DocAcqInfoGestPrzVendArts : BaseObject
    {
        public List<DocAcqInfoGestPrzVendArt> Main { get; set; } = new List<DocAcqInfoGestPrzVendArt>();
        public List<DocAcqInfoGestPrzVendArtAlternativo> AlternativePrices { get; set; } = new List<DocAcqInfoGestPrzVendArtAlternativo>();

        public DocAcqInfoGestPrzVendArts() { }
    }
}
