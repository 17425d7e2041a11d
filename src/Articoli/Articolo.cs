/*
 * Holds one article's full record as a mutable property bag derived from BaseObject, with no
 * methods. Beside the code, description and ID links it carries label counts and layouts, and
 * several groups of settings. These groups are prefixed OpzioniVendita_, EComm_, HoReCa, Tabacchi
 * and PortaleB2B_, and there are also lot fields. Every integer link starts at -1 and every string
 * starts empty. The members after TimeStampCol are more codes, descriptions, flags and numbers
 * whose names match the ID links above. Nothing here keeps them in step with those links.
 */
using Sydadex.Base.Objects.Enumerati;
using System;

namespace Sydadex.Base.Objects.Articoli
{
    public class Articolo : BaseObject
    {
        public int IDArt { get; set; } = -1;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string DescrBreve { get; set; } = string.Empty;
        /// <summary>
        /// CodTipoVendArt starts at Pezzo, while CodStato, CodPosizionamento and CodStagionalita
        /// keep their enum's zero value.
        /// </summary>
        public Articolo_TipoVend CodTipoVendArt { get; set; } = Articolo_TipoVend.Pezzo;
        public Articolo_CodStato CodStato { get; set; }
        /// <summary>
        /// Each integer link here starts at -1, so an unset link differs from one set to 0.
        /// </summary>
        public int IDGruppoArt { get; set; } = -1;
        public int IDCategoria { get; set; } = -1;
        public int IDClasse { get; set; } = -1;
        public int IDSottoClasse { get; set; } = -1;
        public int IDAliquotaIVA { get; set; } = -1;
        public int IDUnitaMisuraConf { get; set; } = -1;
        public int IDUnitaMisuraAcq { get; set; } = -1;
        /// <summary>
        /// PezziImballo and QtaConf both start at 1 rather than 0. QtaConf is a decimal while
        /// PezziImballo is an int.
        /// </summary>
        public int PezziImballo { get; set; } = 1;
        public int IDRepartoCassa { get; set; } = -1;
        public int IDRepProd { get; set; } = -1;
        public int IDProduttore { get; set; } = -1;
        public int IDProvenienza { get; set; } = -1;
        public int IDComposizione { get; set; } = -1;
        public string Nota { get; set; } = string.Empty;
        public decimal QtaConf { get; set; } = 1;
        public bool FLArtMovMisuraCorpo { get; set; }
        public bool FLEvidenziaDocAcq { get; set; }
        public string PathImmagine { get; set; } = string.Empty;
        public Articolo_Posizionamento CodPosizionamento { get; set; }
        public Articolo_Stagionalita CodStagionalita { get; set; }
        public string DescrEtichettaRiga1 { get; set; } = string.Empty;
        public string DescrEtichettaRiga2 { get; set; } = string.Empty;
        public int IDLayoutEtichettaStandard { get; set; } = -1;
        public int IDLayoutEtichettaOfferta { get; set; } = -1;
        public int IDLayoutEtichettaProdotto { get; set; } = -1;
        public bool FLImgToEComm { get; set; }
        /// <summary>
        /// NumEtichetteStandard starts at 1 and NumEtichetteOfferta at 0, the same pair of defaults
        /// used on ArtCodiceCassa.
        /// </summary>
        public byte NumEtichetteStandard { get; set; } = 1;
        public byte NumEtichetteOfferta { get; set; }
        public int OrdEtichetteFlussoTerm { get; set; }
        public byte NumEtichetteStampare { get; set; }
        public int IDLayoutEtichettaStampare { get; set; } = -1;
        /// <summary>
        /// NumEtichetteProdottoStampare is an int, while NumEtichetteStampare above is a byte
        /// limited to 0 to 255.
        /// </summary>
        public int NumEtichetteProdottoStampare { get; set; }
        public int IDLayoutEtichettaProdottoStampare { get; set; } = -1;
        public int IDLottoEtichetteProdottoStampare { get; set; } = -1;
        /// <summary>
        /// Both OpzioniVendita_ enum settings start at Facoltativo.
        /// </summary>
        public Articolo_OpzioniVendita_TipoImpostaPrezzo OpzioniVendita_CodImpostaPrezzo { get; set; } = Articolo_OpzioniVendita_TipoImpostaPrezzo.Facoltativo;
        public Articolo_OpzioniVendita_TipoImpostaQuantita OpzioniVendita_CodImpostaQuantita { get; set; } = Articolo_OpzioniVendita_TipoImpostaQuantita.Facoltativo;
        /// <summary>
        /// Four OpzioniVendita_ flags start true: ResoConsentito, ScontiSubtotale, Scontabile and
        /// EseguiScript. ObbligoCodiceAccessorio and FinalizzaScontrino start false.
        /// </summary>
        public bool OpzioniVendita_ObbligoCodiceAccessorio { get; set; }
        public bool OpzioniVendita_ResoConsentito { get; set; } = true;
        public bool OpzioniVendita_ScontiSubtotale { get; set; } = true;
        public bool OpzioniVendita_Scontabile { get; set; } = true;
        public bool OpzioniVendita_FinalizzaScontrino { get; set; }
        public bool OpzioniVendita_EseguiScript { get; set; } = true;
        public bool EComm_FLAttivo { get; set; }
        public string EComm_Descrizione { get; set; } = string.Empty;
        public string EComm_DescrEstesa { get; set; } = string.Empty;
        /// <summary>
        /// EComm_QtaSaleWarning and EComm_QtaSaleRemove are decimals that start at 0. Nothing here
        /// checks how they relate to each other.
        /// </summary>
        public decimal EComm_QtaSaleWarning { get; set; }
        public decimal EComm_QtaSaleRemove { get; set; }
        public string QRCode { get; set; } = string.Empty;
        /// <summary>
        /// The lot flags start false and CodTipoLotto keeps its enum's zero value. GGScadenzaLotto
        /// and GGScadenzaLottoATM are shorts that start at 0.
        /// </summary>
        public bool FLAbilitaGestLotti { get; set; }
        public bool FLAutoGenLotto { get; set; }
        public ArtStoricoLotti_Tipo CodTipoLotto { get; set; }
        public string PrefissoLotti { get; set; } = string.Empty;
        public short GGScadenzaLotto { get; set; }
        public short GGScadenzaLottoATM { get; set; }
        public Articolo_HoReCaTipoArt HoReCaCodTipoArt { get; set; }
        public bool HoReCaObbligoPeso { get; set; }
        public short HoReCaVarianteCodice { get; set; }
        public Articolo_HoReCaTipoVar HoReCaVarianteCodTipo { get; set; }
        public decimal HoReCaVarianteIncremento { get; set; }
        public decimal HoReCaVarianteDecremento { get; set; }
        public bool HoReCaVariantePreferiti { get; set; }
        /// <summary>
        /// There are ten IngredientiRiga and five AllergeniRiga strings, each empty by default.
        /// Nothing in this class joins them or limits their length.
        /// </summary>
        public string IngredientiRiga1 { get; set; } = string.Empty;
        public string IngredientiRiga2 { get; set; } = string.Empty;
        public string IngredientiRiga3 { get; set; } = string.Empty;
        public string IngredientiRiga4 { get; set; } = string.Empty;
        public string IngredientiRiga5 { get; set; } = string.Empty;
        public string IngredientiRiga6 { get; set; } = string.Empty;
        public string IngredientiRiga7 { get; set; } = string.Empty;
        public string IngredientiRiga8 { get; set; } = string.Empty;
        public string IngredientiRiga9 { get; set; } = string.Empty;
        public string IngredientiRiga10 { get; set; } = string.Empty;
        public string AllergeniRiga1 { get; set; } = string.Empty;
        public string AllergeniRiga2 { get; set; } = string.Empty;
        public string AllergeniRiga3 { get; set; } = string.Empty;
        public string AllergeniRiga4 { get; set; } = string.Empty;
        public string AllergeniRiga5 { get; set; } = string.Empty;
        public int IDLayoutEtichettaLotto { get; set; } = -1;
        /// <summary>
        /// The Tabacchi members start at false, 0 or empty, and are separate from the FLTabacchi
        /// flag at the end.
        /// </summary>
        public bool TabacchiRadiato { get; set; }
        public decimal TabacchiRiordino { get; set; }
        public string TabacchiCodArt { get; set; } = string.Empty;
        public string TabacchiCodArtForn { get; set; } = string.Empty;
        public decimal TabacchiPesoUnita { get; set; }
        public decimal TabacchiPezziUnita { get; set; }
        public string TabacchiInfoConf { get; set; } = string.Empty;
        public decimal TabacchiPrezzoKG { get; set; }
        public bool PortaleB2B_FLAttivo { get; set; }
        public bool PortaleB2B_FLOrdVincoloGiac { get; set; }
        public bool FLAbilitaDateScadenza { get; set; }
        /// <summary>
        /// TimeStampCol is typed object and is the only member a new instance leaves null.
        /// </summary>
        public object TimeStampCol { get; set; }
        /// <summary>
        /// CodRepartoCassa is an int that starts at -1, unlike the Cod members after it, which are
        /// strings that start empty.
        /// </summary>
        public int CodRepartoCassa { get; set; } = -1;
        public string DescrRepartoCassa { get; set; } = string.Empty;
        public string CodCategoria { get; set; } = string.Empty;
        public string DescrCategoria { get; set; } = string.Empty;
        public string CodClasse { get; set; } = string.Empty;
        public string DescrClasse { get; set; } = string.Empty;
        public string CodSottoClasse { get; set; } = string.Empty;
        public string DescrSottoClasse { get; set; } = string.Empty;
        public string DescrProduttore { get; set; } = string.Empty;
        public string CodUnitaMisuraConf { get; set; } = string.Empty;
        public string UnitaMisuraConf { get; set; } = string.Empty;
        public string CodAliquotaIVA { get; set; } = string.Empty;
        public string DescrStato { get; set; } = string.Empty;
        public string UltimoCodiceCassa { get; set; } = string.Empty;
        /// <summary>
        /// DataUltimaVenditaCasse defaults to the same constant date used by the other DateTime
        /// members in these classes.
        /// </summary>
        public DateTime DataUltimaVenditaCasse { get; set; } = new DateTime(1900, 1, 1);
        public bool FLInOfferta { get; set; }
        /// <summary>
        /// AliquotaIVA is a decimal that sits beside the IDAliquotaIVA link and the CodAliquotaIVA
        /// string. Nothing here keeps the three consistent.
        /// </summary>
        public decimal AliquotaIVA { get; set; }
        /// <summary>
        /// HasDiBa and FLTabacchi are plain flags, and no code in this class reads or sets them.
        /// </summary>
        public bool HasDiBa { get; set; }
        public bool FLTabacchi { get; set; }
    }
}
