/*
 * Three value holders for document totals: numeric amounts for a row, one labelled total tagged by
 * kind, and a set of totals kept as ready-made strings.
 */
using System;

namespace Sydadex.Base.Objects.Docs
{
    public class TotaliRiga : BaseObject
    {
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public decimal Totale { get; set; }
    }

    public class DocTotale : BaseObject
    {
        public Enumerati.Doc_TipoTotale Tipo { get; set; } = Enumerati.Doc_TipoTotale.Nothing;
        public string Descrizione { get; set; } = String.Empty;
        public decimal Valore { get; set; }
    }

    /// <summary>
    /// Every member is a string, so these values are already text and are neither summed nor
    /// converted by this class.
    /// </summary>
    public class DocTotaliPivot : BaseObject
    {
        public string NumPezzi { get; set; } = String.Empty;
        public string ValMerce { get; set; } = String.Empty;
        public string ValCostiSconti { get; set; } = String.Empty;
        public string ValSpeseTrasporto { get; set; } = String.Empty;
        public string Totale { get; set; } = String.Empty;
        public string Imponibile { get; set; } = String.Empty;
        public string Imposta { get; set; } = String.Empty;
    }
}
