/*
 * Holds an article's prices inside one IDClusterPrezzi. There is a PrezzoAcq, and five numbered
 * tiers of PercRicarico, PercMargine, PrezzoVend and PrezzoVendIvato, where the unsuffixed fields
 * are tier 1. GetPrezzo picks one tier's price from a code and the FLPrezziNettoIVA flag.
 * ArrayPrezziVendIvati returns the five PrezzoVendIvato values in tier order. The remaining
 * members are plain properties that nothing in this class reads or checks.
 */
using Sydadex.Base.Objects.Enumerati;
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class ArtPrezzoVendCluster : BaseObject
    {
        public long IDArtPrezzoVendCluster { get; set; } = -1L;
        public int IDClusterPrezzi { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        /// <summary>
        /// Each tier's PercRicarico, PercMargine, PrezzoVend and PrezzoVendIvato are stored
        /// independently. Nothing here derives one from another or from PrezzoAcq.
        /// </summary>
        public decimal PrezzoAcq { get; set; }
        public decimal PercRicarico { get; set; }
        public decimal PercMargine { get; set; }
        public decimal PrezzoVend { get; set; }
        public decimal PrezzoVendIvato { get; set; }
        public decimal PercRicarico2 { get; set; }
        public decimal PercMargine2 { get; set; }
        public decimal PrezzoVend2 { get; set; }
        public decimal PrezzoVendIvato2 { get; set; }
        public decimal PercRicarico3 { get; set; }
        public decimal PercMargine3 { get; set; }
        public decimal PrezzoVend3 { get; set; }
        public decimal PrezzoVendIvato3 { get; set; }
        public decimal PercRicarico4 { get; set; }
        public decimal PercMargine4 { get; set; }
        public decimal PrezzoVend4 { get; set; }
        public decimal PrezzoVendIvato4 { get; set; }
        public decimal PercRicarico5 { get; set; }
        public decimal PercMargine5 { get; set; }
        public decimal PrezzoVend5 { get; set; }
        public decimal PrezzoVendIvato5 { get; set; }
        public decimal PrezzoVendConsigliato { get; set; }
        public ArtPrezzoVendCluster_PrezzoVendConsigliatoCodApplicazione PrezzoVendConsigliatoCodApplicazione { get; set; }
        /// <summary>
        /// CodStatoAssortimento starts at 1 here, while the property of the same name on ArtHoReCa
        /// starts at 0.
        /// </summary>
        public short CodStatoAssortimento { get; set; } = 1;
        public DateTime PrezzoVendConsigliatoData { get; set; } = new DateTime(1900, 1, 1);
        public object TimeStampCol { get; set; }
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public bool FLDefault { get; set; }
        public Articolo_CodStato CodStatoArt { get; set; }
        public decimal AliquotaIVA { get; set; }
        public string CodAliquotaIVA { get; set; } = string.Empty;
        public string InfoPrezzoAcq { get; set; } = string.Empty;
        public decimal PrezzoAcqIvato { get; set; }
        public DateTime DataUltimoAcqAssoluta { get; set; } = new DateTime(1900, 1, 1);
        public string OfferteAttive { get; set; } = string.Empty;
        /// <summary>
        /// Codes 2 to 5 select a tier. Any other code, including 1, 0 or a negative value, returns
        /// the tier 1 field of the chosen set. When FLPrezziNettoIVA is true the set is PrezzoVend,
        /// otherwise it is PrezzoVendIvato.
        /// </summary>
        public decimal GetPrezzo(short CodPrezzo, bool FLPrezziNettoIVA)
        {
            // The default is set before the branch, so the default case of each switch leaves
            // PrezzoVend in place. The else branch overwrites it straight away.
            decimal toReturn = PrezzoVend;
            if (FLPrezziNettoIVA)
            {
                switch (CodPrezzo)
                {
                    // A tier whose PrezzoVendN is zero falls back to tier 1. For example, with
                    // code 3, PrezzoVend3 = 0 and PrezzoVend = 10 the result is 10, and with
                    // PrezzoVend3 = 8 it is 8.
                    case 2: { if (PrezzoVend2 != 0) { toReturn = PrezzoVend2; } else { toReturn = PrezzoVend; } break; }
                    case 3: { if (PrezzoVend3 != 0) { toReturn = PrezzoVend3; } else { toReturn = PrezzoVend; } break; }
                    case 4: { if (PrezzoVend4 != 0) { toReturn = PrezzoVend4; } else { toReturn = PrezzoVend; } break; }
                    case 5: { if (PrezzoVend5 != 0) { toReturn = PrezzoVend5; } else { toReturn = PrezzoVend; } break; }
                    default: { break; }
                }
            }
            else
            {
                // The tests in this branch still read PrezzoVendN, not PrezzoVendIvatoN. With code
                // 2, PrezzoVend2 = 5 and PrezzoVendIvato2 = 0, the result is 0. With PrezzoVend2 =
                // 0, the result is PrezzoVendIvato whatever PrezzoVendIvato2 holds.
                toReturn = PrezzoVendIvato;
                switch (CodPrezzo)
                {
                    case 2: { if (PrezzoVend2 != 0) { toReturn = PrezzoVendIvato2; } break; }
                    case 3: { if (PrezzoVend3 != 0) { toReturn = PrezzoVendIvato3; } break; }
                    case 4: { if (PrezzoVend4 != 0) { toReturn = PrezzoVendIvato4; } break; }
                    case 5: { if (PrezzoVend5 != 0) { toReturn = PrezzoVendIvato5; } break; }
                    default: { break; }
                }
            }
            return toReturn;
        }
        /// <summary>
        /// A new five-element array is built on every read, with tier 1 at index 0, so the index
        /// equals the price code minus 1. Writing into the returned array leaves the properties
        /// unchanged.
        /// </summary>
        public decimal[] ArrayPrezziVendIvati
        {
            get
            {
                return new decimal[] { PrezzoVendIvato, PrezzoVendIvato2, PrezzoVendIvato3, PrezzoVendIvato4, PrezzoVendIvato5 };
            }
        }
    }
}
