/*
 * Builds purchase document rows and computes the document's totals and tax. CreateArtDefault fills
 * a row from the article and supplier setup with default quantity and zero costs. Create fills a
 * row from explicit prices and quantities and derives net cost, row amount and VAT. Modify
 * recomputes the same pricing on a row already filled, reading the sales type and VAT rate stored
 * on the row. ComputeTotali gets the merchandise total from DocAcq_ComputeTotaleMerce, adds the
 * document-level surcharge, discount and transport, and uses ComputeImposta to spread the net
 * surcharge/discount across rows for the tax. It can then pass the result to
 * DocAcq_VentilaCostiAggSconti.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Base.Objects.Anags;
using Sydadex.Base.Objects.Articoli;
using Sydadex.Base.Objects.Docs;
using Shared = Sydadex.Shared;

// ReSharper disable once CheckNamespace
public static partial class extDocAcq
{
    /// <remarks>
    /// 
    /// Crea una nuova RigaAcq per il doc.Acq a partire
    /// alla configurazione definita per l'articolo
    /// con alcune informazioni di default
    /// </remarks> 
    public static DocAcqRiga DocAcqRiga_CreateArtDefault(this DocAcqRiga Item, UnitaMisura UnitaMisuraAcq, Articolo Articolo, ArtCodiceCassa ArtCodiceCassa, Fornitore Fornitore, ArticoloForn ArticoloForn, ArticoloForn ArticoloFornCeDi)
    {
        // A null Item gets a new row. Otherwise the given instance is overwritten in place and
        // returned, so fields not set below keep their previous values.
        if (Item == null)
            Item = new DocAcqRiga();

        // -1 means the row is not yet attached to a document header.
        Item.IDDocAcqTestata = -1;
        Item.CodTipo = DocAcqRiga_Tipo.RigaArticolo;
        // Articolo, Fornitore and UnitaMisuraAcq are dereferenced with no null check. Only
        // ArtCodiceCassa and ArticoloFornCeDi are allowed to be null.
        Item.IDArt = Articolo.IDArt;
        Item.IDFornitore = Fornitore.IDFornitore;
        Item.CodArtForn = ArticoloForn.CodArtForn;
        // With no central-warehouse supplier article, the code becomes an empty string rather than
        // null.
        Item.CodArtFornCeDi = ArticoloFornCeDi?.CodArtForn ?? string.Empty;
        // CodVendita is only assigned for a real cash code (ID not -1). Otherwise it keeps
        // whatever value Item already had.
        if (ArtCodiceCassa != null && ArtCodiceCassa.IDArtCodCassa != -1)
            Item.CodVendita = ArtCodiceCassa.Codice;
        Item.QtaConf = Articolo.QtaConf;
        Item.Descrizione = Articolo.Descrizione;
        // An ArticoloForn with ID -1 is treated as "no supplier article", giving an empty supplier
        // description.
        Item.DescrArtForn = ArticoloForn == null || ArticoloForn.IDArtForn == -1
                                ? string.Empty
                                : ArticoloForn.Descrizione;
        Item.IDUnitaMisura = Articolo.IDUnitaMisuraConf;
        Item.PezziCartone = ArticoloForn.PezziCartone;
        Item.AliquotaIVA = Articolo.AliquotaIVA;

        Item.IDUnitaMisuraAcq = UnitaMisuraAcq.IDUnitaMisura;
        Item.FattoreConvQtaAcq = ArticoloForn.FattoreConvQtaAcq;
        // A default row starts at one unit with a zero measured quantity. Pricing is filled in
        // later through Modify.
        Item.Quantita = 1;
        Item.QtaMisura = decimal.Zero;

        Item.CodArt = Articolo.Codice;
        Item.CodStatoArt = Articolo.CodStato;
        Item.DescrArt = Articolo.Descrizione;
        Item.CodTipoVendArt = Articolo.CodTipoVendArt;
        Item.FLArtMovMisuraCorpo = Articolo.FLArtMovMisuraCorpo;
        // The package label is the unit followed by the quantity, e.g. unit "PZ" and QtaConf 6
        // give "PZ 6".
        Item.Confezione = string.Format("{0} {1}", Articolo.UnitaMisuraConf, Articolo.QtaConf);

        Item.SiglaUnitaMisuraAcq = UnitaMisuraAcq.Sigla;
        Item.UnitaMisuraAcqFLImballo = UnitaMisuraAcq.FLImballo;
        Item.UnitaMisuraAcqFLQuantitaRichiesta = UnitaMisuraAcq.FLQuantitaRichiesta;
        Item.UnitaMisuraAcqFLQtaMisuraRichiesta = UnitaMisuraAcq.FLQtaMisuraRichiesta;
        Item.UnitaMisuraAcqFLEnableFattoreConvQtaAcq = UnitaMisuraAcq.FLEnableFattoreConvQtaAcq;

        Item.FLEvidenziaDocAcq = Articolo.FLEvidenziaDocAcq;

        Item.IDRepartoCassa = Articolo.IDRepartoCassa;
        Item.CodRepartoCassa = Articolo.CodRepartoCassa;
        Item.DescrRepartoCassa = string.Format("{0} - {1}", Articolo.CodRepartoCassa, Articolo.DescrRepartoCassa);

        Item.IDCategoria = Articolo.IDCategoria;
        Item.CodCategoria = Articolo.CodCategoria;
        // The "code - description" label is only built when the category code is non-blank.
        // Otherwise it is empty. Class and subclass follow the same rule.
        Item.DescrCategoria = string.IsNullOrWhiteSpace(Articolo.CodCategoria) ? string.Empty : Articolo.CodCategoria + " - " + Articolo.DescrCategoria;

        Item.IDClasse = Articolo.IDClasse;
        Item.CodClassa = Articolo.CodClasse;
        Item.DescrClasse = string.IsNullOrWhiteSpace(Articolo.CodClasse) ? string.Empty : Articolo.CodClasse + " - " + Articolo.DescrClasse;

        Item.IDSottoClasse = Articolo.IDSottoClasse;
        Item.CodSottoClassa = Articolo.CodSottoClasse;
        Item.DescrSottoClasse = string.IsNullOrWhiteSpace(Articolo.CodSottoClasse) ? string.Empty : Articolo.CodSottoClasse + " - " + Articolo.DescrSottoClasse;

        Item.DescrProduttore = Articolo.DescrProduttore;

        Item.FLAbilitaGestLotti = Articolo.FLAbilitaGestLotti;
        Item.Lotto = Articolo.FLAutoGenLotto ? (string.Format("{0}{1:X}", Articolo.PrefissoLotti, long.Parse(DateTime.Now.ToString("yyMMddHHmmssfff")))) : string.Empty;
        Item.CodTipoLotto = Articolo.CodTipoLotto;
        Item.FLConservazioneATMLotto = false;
        // Without lot management, the expiry is the fixed sentinel date from the code. Otherwise
        // it is today plus the article's GGScadenzaLotto days.
        Item.DataScadenzaLotto = !Item.FLAbilitaGestLotti ? new DateTime(1900, 1, 1) : DateTime.Now.Date.AddDays(Articolo.GGScadenzaLotto);
        Item.CodBilanciaLotto = string.Empty;

        // No cost is known yet, so both derived costs start at zero.
        Item.CostoNettoScontiIvato = decimal.Zero;
        Item.CostoUnitarioNettoSconti = decimal.Zero;

        return Item;
    }

    /// <remarks>
    /// 
    /// Ritorna una nuova riga di Acquisto a
    /// partire da tutti i valori passati come argomento
    /// </remarks> 
    public static DocAcqRiga DocAcqRiga_Create(
        this DocAcqRiga Item,
        long IDDocAcqTestata,
        DocAcqRiga_Tipo TipoRiga,
        string CodArtForn,
        string CodArtFornCeDi,
        int PezziImballo,
        DocAcqRiga_TipoOmaggio TipoOmaggio,
        DocAcqRiga_TipoListino TipoListino,
        decimal Costo,
        decimal CostoAggVal,
        decimal CostoAggPerc,
        decimal ScontoVal,
        string ScontoPerc,
        string ScontoMerce,
        decimal FattoreConvQtaAcq,
        int Quantita,
        decimal QtaMisura,
        string Lotto,
        bool LottoConservazioneATM,
        DateTime LottoDataScadenza,
        string LottoCodBilancia,
        UnitaMisura UnitaMisuraAcq,
        Articolo Articolo,
        ArtCodiceCassa ArtCodiceCassa,
        Fornitore Fornitore,
        ArticoloForn ArticoloForn)
    {
        // Same reuse rule as CreateArtDefault: a null Item gets a new row, otherwise the instance
        // is overwritten and returned.
        if (Item == null)
            Item = new DocAcqRiga();

        Item.IDDocAcqTestata = IDDocAcqTestata;
        Item.CodTipo = TipoRiga;
        Item.IDArt = Articolo.IDArt;
        // Lot and warehouse IDs of -1 mean none is linked yet.
        Item.IDLotto = -1;
        Item.IDFornitore = Fornitore.IDFornitore;
        Item.IDDeposito = -1;
        Item.CodArtForn = CodArtForn;
        Item.CodArtFornCeDi = CodArtFornCeDi;
        if (ArtCodiceCassa != null && ArtCodiceCassa.IDArtCodCassa != -1)
            Item.CodVendita = ArtCodiceCassa.Codice;
        Item.CodLetturaTerm = string.Empty;
        Item.QtaConf = Articolo.QtaConf;
        Item.Descrizione = Articolo.Descrizione;
        Item.DescrArtForn = ArticoloForn == null || ArticoloForn.IDArtForn == -1
                                ? string.Empty
                                : ArticoloForn.Descrizione;
        Item.IDUnitaMisura = Articolo.IDUnitaMisuraConf;
        Item.PezziCartone = PezziImballo;
        Item.AliquotaIVA = Articolo.AliquotaIVA;
        Item.FLOrdinabile = false;
        Item.CodTipoListino = TipoListino;

        Item.Costo = Costo;
        Item.CostoAggVal = CostoAggVal;
        Item.CostoAggPerc = CostoAggPerc;
        Item.ScontoVal = ScontoVal;
        // The discount strings, Lotto and LottoCodBilancia are trimmed, so passing null for any of
        // them throws.
        Item.ScontoPerc = ScontoPerc.Trim();
        Item.ScontoMerce = ScontoMerce.Trim();
        // The net cost comes from the base cost, the value and percent surcharges and the
        // discounts, with 3 decimals. It uses the trimmed discount strings assigned just above.
        Item.CostoNettoSconti = Shared.MathFunctions.ImportoNetto(Item.Costo, Item.CostoAggVal, Item.CostoAggPerc, Item.ScontoVal, Item.ScontoPerc, Item.ScontoMerce, 3);

        Item.IDUnitaMisuraAcq = UnitaMisuraAcq.IDUnitaMisura;
        // A zero conversion factor becomes 1 and a zero quantity becomes 1, so later
        // multiplications never use zero from these inputs.
        Item.FattoreConvQtaAcq = FattoreConvQtaAcq == decimal.Zero ? decimal.One : FattoreConvQtaAcq;
        Item.Quantita = Quantita == 0 ? 1 : Quantita;
        Item.QtaMisura = QtaMisura;
        Item.FLEsportato = false;
        Item.Nota = string.Empty;
        Item.InfoExport = string.Empty;
        Item.FLOrdDeposito = false;
        Item.CodOmaggio = TipoOmaggio;

        Item.IDDocAcqTestataRif = -1;
        Item.NumRigaRif = -1;
        Item.IDsPrzListinoOrdineMF = string.Empty;

        // Only Normale rows carry an amount; every other free-goods type gets zero. Peso articles:
        // net cost × Quantita, rounded to 2 places away from zero, e.g. 2.345 × 4 = 9.38. Other
        // articles: net cost × QtaMisura rounded, then × |Quantita|. For example, 2.345 × 3 =
        // 7.035 gives 7.04, and Quantita -2 gives 14.08.
        if(Item.CodOmaggio == DocAcqRiga_TipoOmaggio.Normale)
        {
            if(Articolo.CodTipoVendArt == Articolo_TipoVend.Peso)
                Item.ImportoRiga = Math.Round(Item.CostoNettoSconti * Item.Quantita, 2, MidpointRounding.AwayFromZero);
            else
                Item.ImportoRiga = Math.Round(Item.CostoNettoSconti * Item.QtaMisura, 2, MidpointRounding.AwayFromZero) * Math.Abs(Item.Quantita);
        }
        else
        {
            Item.ImportoRiga = decimal.Zero;
        }

        // TotaleRiga adds VAT at the row's rate to the amount, and ImpostaRiga is the difference.
        // Both must follow the ImportoRiga assignment.
        Item.TotaleRiga = Shared.eMathFunctions.PiuIVA(Item.ImportoRiga  , Item.AliquotaIVA);
        Item.ImpostaRiga = Item.TotaleRiga - Item.ImportoRiga;

        Item.CodArt = Articolo.Codice;
        Item.CodStatoArt = Articolo.CodStato;
        Item.DescrArt = Articolo.Descrizione;
        Item.CodTipoVendArt = Articolo.CodTipoVendArt;
        Item.FLArtMovMisuraCorpo = Articolo.FLArtMovMisuraCorpo;
        Item.Confezione = string.Format("{0} {1}", Articolo.UnitaMisuraConf, Articolo.QtaConf);
        Item.FLOrdDeposito = false;

        Item.SiglaUnitaMisuraAcq = UnitaMisuraAcq.Sigla;
        Item.UnitaMisuraAcqFLImballo = UnitaMisuraAcq.FLImballo;
        Item.UnitaMisuraAcqFLQuantitaRichiesta = UnitaMisuraAcq.FLQuantitaRichiesta;
        Item.UnitaMisuraAcqFLQtaMisuraRichiesta = UnitaMisuraAcq.FLQtaMisuraRichiesta;
        Item.UnitaMisuraAcqFLEnableFattoreConvQtaAcq = UnitaMisuraAcq.FLEnableFattoreConvQtaAcq;

        Item.FLEvidenziaDocAcq = Articolo.FLEvidenziaDocAcq;

        Item.IDRepartoCassa = Articolo.IDRepartoCassa;
        Item.CodRepartoCassa = Articolo.CodRepartoCassa;
        Item.DescrRepartoCassa = string.Format("{0} - {1}", Articolo.CodRepartoCassa, Articolo.DescrRepartoCassa);

        Item.IDCategoria = Articolo.IDCategoria;
        Item.CodCategoria = Articolo.CodCategoria;
        // Unlike CreateArtDefault, these labels are always joined, so a blank code yields " - "
        // followed by the description.
        Item.DescrCategoria = Articolo.CodCategoria + " - " + Articolo.DescrCategoria;

        Item.IDClasse = Articolo.IDClasse;
        Item.CodClassa = Articolo.CodClasse;
        Item.DescrClasse = Articolo.CodClasse + " - " + Articolo.DescrClasse;

        Item.IDSottoClasse = Articolo.IDSottoClasse;
        Item.CodSottoClassa = Articolo.CodSottoClasse;
        Item.DescrSottoClasse = Articolo.CodSottoClasse + " - " + Articolo.DescrSottoClasse;

        Item.DescrProduttore = Articolo.DescrProduttore;

        Item.Lotto = Lotto.Trim();
        Item.CodTipoLotto = Articolo.CodTipoLotto;
        Item.FLConservazioneATMLotto = LottoConservazioneATM;
        Item.DataScadenzaLotto = LottoDataScadenza;
        Item.CodBilanciaLotto = LottoCodBilancia.Trim();

        // The VAT-inclusive net cost is kept to 3 decimals.
        Item.CostoNettoScontiIvato = Shared.eMathFunctions.PiuIVA(Item.CostoNettoSconti, Item.AliquotaIVA, 3);
        // For packaging units the per-piece cost is net cost / PezziCartone rounded to 3 places,
        // e.g. 12.00 / 6 = 2.000. A PezziCartone of zero makes the decimal division throw
        // DivideByZeroException.
        Item.CostoUnitarioNettoSconti = Item.UnitaMisuraAcqFLImballo ? Math.Round((Item.CostoNettoSconti / Item.PezziCartone), 3, MidpointRounding.AwayFromZero) :
                                        Item.CostoNettoSconti;

        return Item;
    }

    /// <summary>
    /// Updates pricing, quantity, unit and lot fields on an existing row and recomputes amount, VAT
    /// and unit costs as Create does. There is no null check on Item. CodTipoVendArt and
    /// AliquotaIVA are read from the row itself, so it should first be filled by Create or
    /// CreateArtDefault.
    /// </summary>
    public static DocAcqRiga DocAcqRiga_Modify(
        this DocAcqRiga Item,
        long IDDocAcqTestata,
        string CodArtForn,
        string CodArtFornCeDi,
        int PezziImballo,
        DocAcqRiga_TipoOmaggio TipoOmaggio,
        DocAcqRiga_TipoListino TipoListino,
        decimal Costo,
        decimal CostoAggVal,
        decimal CostoAggPerc,
        decimal ScontoVal,
        string ScontoPerc,
        string ScontoMerce,
        decimal FattoreConvQtaAcq,
        int Quantita,
        decimal QtaMisura,
        string Lotto,
        bool LottoConservazioneATM,
        DateTime LottoDataScadenza,
        string LottoCodBilancia,
        UnitaMisura UnitaMisuraAcq)
    {

        Item.IDDocAcqTestata = IDDocAcqTestata;
        Item.CodArtForn = CodArtForn;
        Item.CodArtFornCeDi = CodArtFornCeDi;
        Item.PezziCartone = PezziImballo;

        Item.Costo = Costo;
        Item.CostoAggVal = CostoAggVal;
        Item.CostoAggPerc = CostoAggPerc;
        Item.ScontoVal = ScontoVal;
        Item.ScontoPerc = ScontoPerc.Trim();
        Item.ScontoMerce = ScontoMerce.Trim();
        Item.CostoNettoSconti = Shared.MathFunctions.ImportoNetto(Item.Costo, Item.CostoAggVal, Item.CostoAggPerc, Item.ScontoVal, Item.ScontoPerc, Item.ScontoMerce, 3);

        Item.IDUnitaMisuraAcq = UnitaMisuraAcq.IDUnitaMisura;
        Item.FattoreConvQtaAcq = FattoreConvQtaAcq == decimal.Zero ? decimal.One : FattoreConvQtaAcq;
        // Same defaults as Create: a zero factor and a zero quantity both become 1.
        Item.Quantita = Quantita == 0 ? 1 : Quantita;
        Item.QtaMisura = QtaMisura;
        Item.CodOmaggio = TipoOmaggio;

        if (Item.CodOmaggio == DocAcqRiga_TipoOmaggio.Normale)
        {
            // The sales type is the value stored on the row, not one read from an article.
            if (Item.CodTipoVendArt == Articolo_TipoVend.Peso)
                Item.ImportoRiga = Math.Round(Item.CostoNettoSconti * Item.Quantita, 2, MidpointRounding.AwayFromZero);
            else
                Item.ImportoRiga = Math.Round(Item.CostoNettoSconti * Item.QtaMisura, 2, MidpointRounding.AwayFromZero) * Math.Abs(Item.Quantita);
        }
        else
        {
            Item.ImportoRiga = decimal.Zero;
        }

        // The VAT rate used here is the one already stored on the row.
        Item.TotaleRiga = Shared.eMathFunctions.PiuIVA(Item.ImportoRiga  , Item.AliquotaIVA);
        Item.ImpostaRiga = Item.TotaleRiga - Item.ImportoRiga;

        Item.SiglaUnitaMisuraAcq = UnitaMisuraAcq.Sigla;
        Item.UnitaMisuraAcqFLImballo = UnitaMisuraAcq.FLImballo;
        Item.UnitaMisuraAcqFLQuantitaRichiesta = UnitaMisuraAcq.FLQuantitaRichiesta;
        Item.UnitaMisuraAcqFLQtaMisuraRichiesta = UnitaMisuraAcq.FLQtaMisuraRichiesta;
        Item.UnitaMisuraAcqFLEnableFattoreConvQtaAcq = UnitaMisuraAcq.FLEnableFattoreConvQtaAcq;

        // Article-derived lot fields such as CodTipoLotto and FLAbilitaGestLotti are left
        // unchanged.
        Item.Lotto = Lotto.Trim();
        Item.FLConservazioneATMLotto = LottoConservazioneATM;
        Item.DataScadenzaLotto = LottoDataScadenza;
        Item.CodBilanciaLotto = LottoCodBilancia.Trim();


        Item.CostoNettoScontiIvato = Shared.eMathFunctions.PiuIVA(Item.CostoNettoSconti, Item.AliquotaIVA, 3);
        // Same per-piece rule as Create: dividing by a zero PezziCartone throws.
        Item.CostoUnitarioNettoSconti = Item.UnitaMisuraAcqFLImballo ? Math.Round((Item.CostoNettoSconti / Item.PezziCartone), 3, MidpointRounding.AwayFromZero) :
                                        Item.CostoNettoSconti;

        return Item;
    }

    /// <summary>
    /// The next row number is the highest existing NumRiga plus one, or 1 for an empty collection.
    /// Gaps are not reused: rows 1, 2 and 5 give 6.
    /// </summary>
    public static int DocAcq_ComputeNumRiga(this ObservableCollection<DocAcqRiga> righe)
    {
        return (righe.Any()
                    ? righe.Max(x => x.NumRiga)
                    : 0
                ) + 1;
    }

    /// <summary>
    /// Builds a note row from the string. AliquotaIVA -1 marks it as having no VAT rate, and every
    /// field not listed keeps its default.
    /// </summary>
    public static DocAcqRiga DocAcqRiga_CreateNota(this string nota, int numRiga,
                                                   long idDocAcqTestata = -1,
                                                   long idDocAcqTestataRif = -1)
    {
        return new DocAcqRiga
        {
            IDDocAcqTestata = idDocAcqTestata,
            NumRiga = numRiga,
            CodTipo = DocAcqRiga_Tipo.Nota,
            Descrizione = nota,
            AliquotaIVA = -1,
            IDDocAcqTestataRif = idDocAcqTestataRif
        };
    }

    /// <summary>
    /// Returns the document tax. It starts from the tax on transport costs and adds the tax of each
    /// article, linked and voucher row that is Normale or Sconto. An idDocAcqTestata of -1 includes
    /// rows of every header.
    /// </summary>
    public static decimal DocAcq_ComputeImposta(this List<DocAcqRiga> righeDoc,
        decimal valoreCostoAggSconto,
        decimal valoreSpeseTrasp,
        decimal aliquotaIVASpeseTrasp,
        long idDocAcqTestata = -1)
    {
        // Transport tax is the VAT-inclusive transport amount minus the amount itself.
        var impostaSpeseTrasp = Shared.eMathFunctions.PiuIVA(valoreSpeseTrasp, aliquotaIVASpeseTrasp) - valoreSpeseTrasp;

        var totaleMerce = DocAcq_ComputeTotaleMerce(righeDoc);
        var tipiRiga = new List<DocAcqRiga_Tipo> { DocAcqRiga_Tipo.RigaArticolo, DocAcqRiga_Tipo.RigaACollegamento, DocAcqRiga_Tipo.BuonoValore };
        foreach (var r in righeDoc.Where(r => tipiRiga.Contains(r.CodTipo)
                                              &&
                                              (r.CodOmaggio == DocAcqRiga_TipoOmaggio.Normale || r.CodOmaggio == DocAcqRiga_TipoOmaggio.Sconto)
                                              &&
                                              (idDocAcqTestata == -1 || r.IDDocAcqTestata == idDocAcqTestata)).ToList()
                )
        {
            // Zero-amount rows are skipped before the ratio is computed.
            if (r.ImportoRiga == decimal.Zero)
                continue;

            // Sconto rows are taxed only on their own amount and take no share of the
            // document-level cost or discount.
            switch (r.CodOmaggio)
            {
                case DocAcqRiga_TipoOmaggio.Normale:
                    decimal importoCostoSconto;

                    // Each normal row takes a share of the document-level cost/discount in
                    // proportion to its amount; with merchandise total 200 and a row of 50, the
                    // ratio is 0.25, so a -10 discount gives the row -2.5 of extra taxable amount.
                    // A merchandise total of zero gives no share.
                    var rapporto = totaleMerce == decimal.Zero ? decimal.Zero : r.ImportoRiga / totaleMerce;
                    //importo.CostoAgg Imponibile
                    if (valoreCostoAggSconto != decimal.Zero)
                        importoCostoSconto = (valoreCostoAggSconto * rapporto);
                    else
                        importoCostoSconto = decimal.Zero;

                    // The row's taxable base is its own amount plus its share of the
                    // document-level cost/discount.
                    var imponibileRiga = r.ImportoRiga + importoCostoSconto;
                    //Imposta
                    var totaleRiga = Shared.eMathFunctions.PiuIVA(imponibileRiga, r.AliquotaIVA);

                    // Row taxes accumulate into the same running total that began with the
                    // transport tax.
                    impostaSpeseTrasp += (totaleRiga - imponibileRiga);
                    break;
                case DocAcqRiga_TipoOmaggio.Sconto:
                    totaleRiga = Shared.eMathFunctions.PiuIVA(r.ImportoRiga, r.AliquotaIVA);
                    impostaSpeseTrasp += (totaleRiga - r.ImportoRiga);
                    break;
            }
        }

        return impostaSpeseTrasp;
    }

    /// <summary>
    /// Computes seven document totals from the rows and the header-level percentages and fixed
    /// values. When asked, it also spreads the costs and discounts over the rows.
    /// </summary>
    public static List<DocTotale> DocAcq_ComputeTotali(
        this List<DocAcqRiga> righe,
        decimal subTotCostoAggPerc,
        decimal subTotCostoAggVal,
        decimal subTotScontoPerc,
        decimal subTotScontoVal,
        decimal speseTraspPerc,
        decimal speseTraspVal,
        decimal aliquotaIVASpeseTrasp,
        bool eseguiVentilazioneCostiAggSconti)
    {
        var totaleMerce = DocAcq_ComputeTotaleMerce(righe);

        // Each percentage applies to the merchandise total, rounded to 2 places, before the fixed
        // value is added. For example, merchandise 200 with 5% and a fixed 3 gives a discount of
        // 13.
        var sconto = subTotScontoPerc == decimal.Zero ? decimal.Zero
            : Math.Round(totaleMerce * subTotScontoPerc / 100, 2, MidpointRounding.AwayFromZero);
        sconto += subTotScontoVal;

        var costoAgg = subTotCostoAggPerc == decimal.Zero ? decimal.Zero
            : Math.Round(totaleMerce * subTotCostoAggPerc / 100, 2, MidpointRounding.AwayFromZero);
        costoAgg += subTotCostoAggVal;

        var speseTrasp = speseTraspPerc == decimal.Zero ? decimal.Zero
            : Math.Round(totaleMerce * speseTraspPerc / 100, 2, MidpointRounding.AwayFromZero);
        speseTrasp += speseTraspVal;

        // Taxable base = merchandise + transport + surcharge - discount, e.g. 200 + 10 + 0 - 13 =
        // 197.
        var imponibile = totaleMerce + speseTrasp + costoAgg - sconto;
        // The net of surcharge minus discount is passed so that ComputeImposta can apportion it.
        // No header filter is given, so every row counts.
        var imposta = righe.DocAcq_ComputeImposta(costoAgg - sconto, speseTrasp, aliquotaIVASpeseTrasp);

        // Pieces sum Quantita over article rows only, so negative quantities reduce the count.
        var pezzi = righe.Any()
                   ? righe.Where(x => x.CodTipo == DocAcqRiga_Tipo.RigaArticolo).Sum(x => x.Quantita)
                   : 0;


        // Totale is the taxable base plus the tax, and CostiSconti is the net of surcharge minus
        // discount.
        var result = new List<DocTotale>
        {
            new DocTotale { Tipo = Doc_TipoTotale.Pezzi, Descrizione = "Pezzi", Valore = pezzi },
            new DocTotale { Tipo = Doc_TipoTotale.Merce, Descrizione = "Merce", Valore = totaleMerce },
            new DocTotale { Tipo = Doc_TipoTotale.CostiSconti, Descrizione = "Costi\\Sconti", Valore = costoAgg - sconto },
            new DocTotale { Tipo = Doc_TipoTotale.SpeseTrasp, Descrizione = "Spese Trasp.", Valore = speseTrasp },
            new DocTotale { Tipo = Doc_TipoTotale.Totale, Descrizione = "Totale", Valore = imponibile + imposta },
            new DocTotale { Tipo = Doc_TipoTotale.Imponibile, Descrizione = "Imponibile", Valore = imponibile },
            new DocTotale { Tipo = Doc_TipoTotale.Imposta, Descrizione = "Imposta", Valore = imposta }
        };

        // The rows are adjusted only after every total has been computed, so the returned totals
        // reflect the rows as they were before this call.
        if (eseguiVentilazioneCostiAggSconti)
            righe.DocAcq_VentilaCostiAggSconti(totaleMerce, speseTrasp + costoAgg - sconto);

        return result;
    }

    /// <summary>
    /// Returns the distinct IDs of the referenced headers, skipping -1 (no reference). An empty
    /// list gives a new empty list.
    /// </summary>
    public static List<long> DocAcq_GetIDsDocRif(this List<DocAcqRiga> righe)
    {
        if (!righe.Any())
            return new List<long>();

        return righe.Where(x => x.IDDocAcqTestataRif != -1)
                    .Select(x => x.IDDocAcqTestataRif)
                    .Distinct()
                    .ToList();
    }

    /// <summary>
    /// Copies the header's identifying and amount fields into a reference summary. A null header
    /// gives null.
    /// </summary>
    public static DocTestataRif<DocAcqTestata_Tipo> DocAcq_DocAcqTestataToDocTestataRif(this DocAcqTestata item)
    {
        if (item == null)
            return null;

        return new DocTestataRif<DocAcqTestata_Tipo>
        {
            IDTestata = item.IDDocAcqTestata,
            CodTipo = item.CodTipo,
            DescrTipo = item.DescrTipo,
            Numero = item.Numero,
            Data = item.Data,
            Imponibile = item.Imponibile,
            Imposta = item.Imposta,
            Totale = item.Totale
        };
    }
}
