/*
 * Combines fields of a sales document header (region DocVendTestate) with fields of one of its
 * rows (region DocVendRighe) in a single flat record. The row part carries three quantity pairs
 * side by side: Quantita, QuantitaEvasa and QuantitaEvadere, each with its QtaMisura counterpart.
 * Unlike the other document classes here, it does not derive from BaseObject.
 */
using System;

namespace Sydadex.Base.Objects.Docs
{
    public class OrdineClienteEvasioneArticolo
    {

        #region DocVendTestate
        public int IDPV { get; set; } = -1;
        public int IDPVRitiro { get; set; } = -1;
        public string CodClienteFatt { get; set; } = String.Empty;
        public string Cliente_Nominativo { get; set; } = String.Empty;
        public string Cliente_Telefono { get; set; } = String.Empty;
        public string Cliente_CAP { get; set; } = String.Empty;
        public string Cliente_Citta { get; set; } = String.Empty;
        public string Cliente_IndirizzoEMail { get; set; } = String.Empty;
        public long IDDocVendTestata { get; set; } = -1;
        public long Numero { get; set; } = -1;
        public DateTime Data { get; set; } = new DateTime(1900, 1, 1);
        /// <summary>
        /// Nullable, yet it starts with a fixed value rather than null, so null appears only when
        /// it is assigned.
        /// </summary>
        public DateTime? DataConsegna { get; set; } = new DateTime(1900, 1, 1);
        public bool FLOrdineEComm { get; set; }
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public decimal Acconto { get; set; }
        public string CodPVRitiro { get; set; } = String.Empty;
        public string DescrPVRitiro { get; set; } = String.Empty;
        public string Nota { get; set; } = String.Empty;
        #endregion DocVendTestate

        #region DocVendRighe
        public int NumRiga { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public string CodArt { get; set; } = string.Empty;
        public string Descrizione { get; set; } = String.Empty;
        public int Quantita { get; set; }
        public int QuantitaEvasa { get; set; }
        /// <summary>
        /// QuantitaEvadere and QtaMisuraEvadere are stored, not computed from the other two, so
        /// whoever fills the record sets them; for example, Quantita 10 and QuantitaEvasa 4 do not
        /// produce 6 here by themselves.
        /// </summary>
        public int QuantitaEvadere { get; set; }
        /// <summary>
        /// Defaults to 1, as in DocVendRiga.
        /// </summary>
        public int PezziImballo { get; set; } = 1;
        public decimal QtaMisura { get; set; }
        public decimal QtaMisuraEvasa { get; set; }
        public decimal QtaMisuraEvadere { get; set; }
        public bool FLEvaso { get; set; }
        public int NumTagliandi { get; set; }
        /// <summary>
        /// The article grouping keys start at -1 rather than 0.
        /// </summary>
        public int IDRepartoCassa { get; set; } = -1;
        public int IDCategoria { get; set; } = -1;
        public int IDClasse { get; set; } = -1;
        public int IDSottoClasse { get; set; } = -1;
        public int IDProduttore { get; set; } = -1;
        public int IDGruppoArt { get; set; } = -1;
        public Enumerati.Articolo_TipoVend CodTipoVendArt { get; set; }
        public string SiglaUnitaMisura { get; set; } = String.Empty;
        public bool FLArtMovMisuraCorpo { get; set; }
        #endregion DocVendRighe


    }
}
