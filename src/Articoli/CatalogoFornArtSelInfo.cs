/*
 * Carries the IDArt, IDArtForn and IDArtCodCassa of a catalog selection, each starting at -1.
 */
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class CatalogoFornArtSelInfo : BaseObject
    {
        public int IDArt { get; set; } = -1;
        public Int64 IDArtForn { get; set; } = -1;
        public int IDArtCodCassa { get; set; } = -1;
    }
}
