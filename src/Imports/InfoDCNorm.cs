/*
 * Bundles imported sales data in four lists: receipts, receipt lines, end-of-day records and their
 * VAT summaries. All start empty, so items can be added without a null check.
 */
using System.Collections.Generic;

namespace Sydadex.Base.Objects.Imports
{
    public class InfoDCNorm
    {
        public List<SctNorm> Scontrino { get; set; } = new List<SctNorm>();
        public List<SctRigaNorm> ScontrinoDettaglio { get; set; } = new List<SctRigaNorm>();
        public List<EODNorm> EOD { get; set; } = new List<EODNorm>();
        public List<RiepilogoIVANorm> EODRiepilogoIVA { get; set; } = new List<RiepilogoIVANorm>();

        public InfoDCNorm() { }
    }
}
