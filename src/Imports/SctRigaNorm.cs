/*
 * Extends ScontrinoDettaglio with fidelity-offer data and a list of CodiceMIX values, and can copy
 * itself.
 */
using Sydadex.Shared.JSon;
using System.Collections.Generic;

namespace Sydadex.Base.Objects.Imports
{
    public class SctRigaNorm : Sydadex.Base.Objects.Docs.ScontrinoDettaglio
    {
        public bool IsOffertaFid { get; set; } = false;
        public string CodRaccoltaFid { get; set; } = string.Empty;
        public List<string> CodiceMIX { get; set; } = new List<string>();

        public SctRigaNorm() { }

        public SctRigaNorm Clone()
        {
            // Copies the row by serializing it to JSON and reading it back. The copy shares no
            // list with the source and holds only what that round trip carries.
            return extJSon.JSONDeserialize<SctRigaNorm>(extJSon.JSONSerialize<SctRigaNorm>(this));
        }
    }
}
