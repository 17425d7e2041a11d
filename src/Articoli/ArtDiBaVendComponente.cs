/*
 * One component row of an article's DiBaVend list. IDArt is the owning article, IDArtComponente is
 * the component, Quantita is the amount and NumRiga is the line position. The row also carries
 * codes, description, unit and component status.
 */
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtDiBaVendComponente : BaseObject
    {
        public Int64 IDArtDiBaVendComponente { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public int IDArtComponente { get; set; } = -1;
        public decimal Quantita { get; set; }
        public int NumRiga { get; set; } = -1;
        public string Nota { get; set; } = string.Empty;
        public string CodArtComponente { get; set; } = string.Empty;
        public string DescrArtComponente { get; set; } = string.Empty;
        public string SiglaUM { get; set; } = string.Empty;
        public string CodArt { get; set; } = string.Empty;
        public int IDUnitaMisura { get; set; } = -1;
        public object TimeStampCol { get; set; }
        public Enumerati.Articolo_CodStato CodStatoArt { get; set; }
    }
}
