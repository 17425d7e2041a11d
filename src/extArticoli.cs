/*
 * Compares the VAT-inclusive sale price arrays of two price clusters element by element and in
 * order.
 */
using System;
using System.Linq;
using Sydadex.Base.Objects.Articoli;

namespace Sydadex.Base.Objects
{
    public static class extArticoli
    {
        public static bool PrezziVendIvatiEquals(this ArtPrezzoVendCluster item, ArtPrezzoVendCluster other)
        {
            // If either side is null the result is false, so two null clusters do not count as
            // equal.
            if (item == null || other == null)
            {
                return false;
            }
            return item.ArrayPrezziVendIvati.SequenceEqual(other.ArrayPrezziVendIvati);
        }
    }
}
