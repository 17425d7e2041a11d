/*
 * Carries one article as a flat set of properties with no logic: EComm texts and flag, IVA data,
 * package unit, a RepCassa code, Cod and Descr pairs for its groupings, a purchase price, five
 * sale prices with Ivato counterparts, stock quantities and an image list.
 */
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Base.Interfaces;
using System.Collections.Generic;

namespace Sydadex.Base.Objects.SyncAnag
{
    public class SyncVarArtEComm : BaseObject
    {

        public string Codice { get; set; } = string.Empty;

	    /// <summary>
	    /// EComm_FLAttivo starts true, so a new item is active for EComm unless cleared.
	    /// </summary>
	    public bool EComm_FLAttivo { get; set; } = true;

	    public string EComm_Descr { get; set; } = string.Empty;

	    public string EComm_DescrEstesa { get; set; } = string.Empty;

	    public string Descrizione { get; set; } = string.Empty;

	    public bool FLArtMovMisuraCorpo { get; set; }

	    /// <summary>
	    /// CodTipoVend explicitly starts as ART_MERCEOGGETTO_INVENTARIABILE.
	    /// </summary>
	    public Articolo_TipoVend CodTipoVend { get; set; } = Articolo_TipoVend.ART_MERCEOGGETTO_INVENTARIABILE;

	    public decimal AliquotaIVA { get; set; }

	    public AliquoteIVA_FatturaPA_Natura CodNaturaAliquotaIVA { get; set; }

	    public string CodAliquotaIVA { get; set; } = string.Empty;

	    public string CodUMConf { get; set; } = string.Empty;

	    public string SiglaUMConf { get; set; } = string.Empty;

	    /// <summary>
	    /// QtaConf starts at 1 and CodRepCassa at -1, while the string fields start empty rather
	    /// than null.
	    /// </summary>
	    public decimal QtaConf { get; set; } = 1;

	    public int CodRepCassa { get; set; } = -1;

	    public string DescrRepCassa { get; set; } = string.Empty;

	    public string CodGruppoArr { get; set; } = string.Empty;

	    public string DescrGruppoArr { get; set; } = string.Empty;

	    public string CodCategoria { get; set; } = string.Empty;

	    public string DescrCategoria { get; set; } = string.Empty;

	    public string CodClasse { get; set; } = string.Empty;

	    public string DescrClasse { get; set; } = string.Empty;

	    public string CodSottoClasse { get; set; } = string.Empty;

	    public string DescrSottoClasse { get; set; } = string.Empty;

	    public string CodProduttore { get; set; } = string.Empty;

	    public string DescrProduttore { get; set; } = string.Empty;

	    public string CodProvenienza { get; set; } = string.Empty;

	    public string DescrProvenienza { get; set; } = string.Empty;

	    public string CodComposizione { get; set; } = string.Empty;

	    public string DescrComposizione { get; set; } = string.Empty;

	    public decimal UltimoPrezzoAcq { get; set; }

        /// <summary>
        /// Each PrezzoVend and PrezzoVendIvato pair is stored separately; nothing here derives one
        /// from the other or from AliquotaIVA, so both must be set.
        /// </summary>
        public decimal PrezzoVend1 { get; set; }
        public decimal PrezzoVendIvato1 { get; set; }

        public decimal PrezzoVend2 { get; set; }
        public decimal PrezzoVendIvato2 { get; set; }

        public decimal PrezzoVend3 { get; set; }
        public decimal PrezzoVendIvato3 { get; set; }

        public decimal PrezzoVend4 { get; set; }
        public decimal PrezzoVendIvato4 { get; set; }

        public decimal PrezzoVend5 { get; set; }
        public decimal PrezzoVendIvato5 { get; set; }

        /// <summary>
        /// QtaGiac is a whole-number count while QtaGiacMisura is decimal, alongside the
        /// FLArtMovMisuraCorpo flag.
        /// </summary>
        public int QtaGiac { get; set; }

        public decimal QtaGiacMisura { get; set; }

        /// <summary>
        /// Immagini has no initializer, so it is null until assigned.
        /// </summary>
        public List<string> Immagini { get; set; }

    }

}
