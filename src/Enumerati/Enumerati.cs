/*
 * Declares the numeric codes that the business objects, filters and totals helpers compare
 * against. The totals helpers pick rows by these values. extDocVend takes only
 * DocVendRiga_Tipo.Articolo rows. extDocAcq takes RigaArticolo, RigaACollegamento and BuonoValore
 * rows, and only its Normale gift rows receive ventilation. Stored data holds the numbers, so a
 * member's value and not its name is what persists; renumbering a member changes the meaning of
 * rows already saved.
 */
namespace Sydadex.Base.Objects.Enumerati
{
    // The codes of the business objects, stored as numbers. Only the members that the library
    // names are listed, and each code has a member at 0 (Nothing where no other is named) so a
    // new object serializes to XML. Where a filter reads 0 as unset, or picks a member out of
    // objects that start at 0, the named members start at 1.

    public enum AliquoteIVA_FatturaPA_Natura
    {
        /// <summary>
        /// The tests look up the 22 % rate with default(AliquoteIVA_FatturaPA_Natura), which is
        /// this Nothing member.
        /// </summary>
        Nothing = 0,
    }

    public enum ArtCodiceBilancia_Stato
    {
        Nothing = 0,
    }

    public enum ArtCodiceBilancia_Tipo
    {
        Peso = 0,
    }

    public enum ArtCodiceCassa_Stato
    {
        Nothing = 0,
    }

    /// <summary>
    /// Seven contiguous values, 0 to 6, with Standard as the default. An integer outside that range
    /// still casts to this type without error and prints as its number, so code that switches on it
    /// needs a default branch.
    /// </summary>
    public enum ArtCodiceCassa_Tipo
    {
        Standard = 0,
        Libero = 1,
        PLU = 2,
        UPC_EAN = 3,
        Peso_KG_3_Decimali = 4,
        Punto_Vendita_A_Peso = 5,
        Errato = 6,
    }

    public enum ArtHoReCaArtComposto_TipoEntitaAnag
    {
        Articolo = 0,
    }

    public enum ArtPVHoReCa_TipoCalcoloPrzArtCombinazione
    {
        PrezzoBase = 0,
    }

    public enum ArtPrezzoVendCluster_PrezzoVendConsigliatoCodApplicazione
    {
        Nothing = 0,
    }

    public enum ArtStoricoLotti_Tipo
    {
        Nothing = 0,
    }

    public enum ArtStoricoPrezzoAcq_Causale
    {
        Manuale = 0,
    }

    public enum ArtStoricoPrezzoVend_Causale
    {
        Manuale = 0,
    }

    public enum Articolo_CodStato
    {
        Nothing = 0,
        NonTrattato = 1,
    }

    public enum Articolo_HoReCaTipoArt
    {
        Nothing = 0,
        ArticoloVariante = 1,
    }

    public enum Articolo_HoReCaTipoVar
    {
        Nothing = 0,
    }

    public enum Articolo_OpzioniVendita_TipoImpostaPrezzo
    {
        Facoltativo = 0,
    }

    public enum Articolo_OpzioniVendita_TipoImpostaQuantita
    {
        Facoltativo = 0,
    }

    public enum Articolo_Posizionamento
    {
        Nothing = 0,
    }

    public enum Articolo_Stagionalita
    {
        Nothing = 0,
    }

    /// <summary>
    /// Pezzo (0) is the sales type of an article whose type was never set. The tests expect the
    /// unit lookup to map AConfezione to KG, AMetro to MT and Collo to PZ, and to find no unit for
    /// AVolume.
    /// </summary>
    public enum Articolo_TipoVend
    {
        Pezzo = 0,
        Peso = 1,
        AConfezione = 2,
        AMetro = 3,
        AVolume = 4,
        Collo = 5,
        PezzoSingolo = 6,
        ART_MERCEOGGETTO_INVENTARIABILE = 7,
    }

    public enum AssortimentoArt_CodStato
    {
        Nothing = 0,
        InAssortimento = 1,
    }

    public enum ClienteFattScadenzaPag_StatoPagamento
    {
        Nothing = 0,
    }

    public enum ClienteFatt_FatturaPA_EsigibilitaIVA
    {
        Nothing = 0,
    }

    public enum ClienteFatt_FatturaPA_Tipo
    {
        NONDEFINITO = 0,
    }

    public enum ClienteFatt_TipoFileExportDocVend
    {
        Nothing = 0,
    }

    public enum ClienteFatt_TipoStampaDDT
    {
        DefDocVend = 0,
    }

    public enum ClienteFid_LivelloIstruzione
    {
        NonSpecificato = 0,
    }

    public enum ClienteFid_Professione
    {
        NonSpecificato = 0,
    }

    public enum ClienteFid_Sesso
    {
        Nothing = 0,
    }

    public enum ClienteFid_StatoCivile
    {
        NonSpecificato = 0,
    }

    public enum ClienteFid_Titolo
    {
        Nothing = 0,
    }

    public enum Configurazione_Tipo
    {
        STRING = 0,
    }

    public enum CouponFid_Stato
    {
        Inattivo = 0,
    }

    /// <summary>
    /// Article rows are created as RigaArticolo and read as Merce: both name one value.
    /// </summary>
    public enum DocAcqRiga_Tipo
    {
        RigaArticolo = 0,
        Merce = RigaArticolo,
        RigaACollegamento = 1,
        BuonoValore = 2,
        /// <summary>
        /// extDocAcq's RigheMerce does not select Nota rows, so they add nothing to the merchandise
        /// total and never receive ValVentilazione.
        /// </summary>
        Nota = 3,
    }

    public enum DocAcqRiga_TipoListino
    {
        Unico = 0,
    }

    public enum DocAcqRiga_TipoOmaggio
    {
        /// <summary>
        /// DocAcq_VentilaCostiAggSconti gives a share only to Normale rows, while
        /// DocAcq_ComputeTotaleMerce sums rows of both gift kinds. Example: two rows of 100, one
        /// Normale and one Sconto, make a total of 200. With valore 10, the Normale row gets 10 ×
        /// 100 / 200 = 5 and the Sconto row keeps its previous value.
        /// </summary>
        Normale = 0,
        Sconto = 1,
    }

    public enum DocAcqTestata_CheckItemResult
    {
        Nothing = 0,
    }

    public enum DocAcqTestata_Stato
    {
        NULL = 0,
        Inserito = 1,
    }

    public enum DocAcqTestata_Tipo
    {
        NULL = 0,
    }

    public enum DocTrasfMerciRighe_Tipo
    {
        Articolo = 0,
        LottoPagamento = 1,
        Descrizione = 2,
    }

    public enum DocTrasfMerciTestate_Stato
    {
        Nothing = 0,
        ATrasferimento = 1,
    }

    public enum DocVendRiga_Tipo
    {
        /// <summary>
        /// Articolo is 0, so a row created without CodTipo counts as an article, though extDocVend
        /// also requires FLValida. Pagamento, Descrizione and NotaCostoSconto rows stay out of the
        /// merchandise total, the imponibile loop and ventilation.
        /// </summary>
        Articolo = 0,
        Pagamento = 1,
        Descrizione = 2,
        NotaCostoSconto = 3,
    }

    public enum DocVendRiga_TipoOmaggio
    {
        Nothing = 0,
    }

    public enum DocVendTestata_AspettoBeni
    {
        CartoneScatola = 0,
    }

    public enum DocVendTestata_Porto
    {
        Mittente = 0,
    }

    public enum DocVendTestata_Stato
    {
        Undefined = 0,
    }

    public enum DocVendTestata_Tipo
    {
        Undefined = 0,
        Immediate = 1,
        FDD = 2,
        FDI = 3,
    }

    public enum DocVendTestata_TipoRitiroOrdine
    {
        Undefined = 0,
        PuntoVendita = 1,
        RitiroPressoPuntoVendita = 2,
    }

    public enum DocVendTestata_TipoTrasporto
    {
        MittenteNonIndicato = 0,
    }

    /// <summary>
    /// Sales documents, purchase documents and the totals pivot name the same totals in
    /// different words: the names of one total share its value.
    /// </summary>
    public enum Doc_TipoTotale
    {
        /// <summary>
        /// Some names share a value, so Enum.ToString or GetName on that value may return any one
        /// of its names. Enum.Parse of any alias yields the same value, so compare totals by value.
        /// Example: (Doc_TipoTotale)4 equals SpeseTrasporto, SpeseTrasp and Spese alike.
        /// </summary>
        Nothing = 0,
        NumPezzi = 1,
        Pezzi = NumPezzi,
        NumeroColli = NumPezzi,
        Merce = 2,
        MerceLorda = Merce,
        CostiSconti = 3,
        AddSconti = CostiSconti,
        Sconti = CostiSconti,
        SpeseTrasporto = 4,
        SpeseTrasp = SpeseTrasporto,
        Spese = SpeseTrasporto,
        Totale = 5,
        Imponibile = 6,
        Imposta = 7,
    }

    public enum DocsTouchJournalRow_Tipo
    {
        Doc = 0,
    }

    public enum DocsTouchJournalRow_TipoDoc
    {
        Cliente = 0,
    }

    public enum EDrawer_Tipo
    {
        Nothing = 0,
    }

    public enum FatturaPA_StatoTrasm
    {
        Undefined = 0,
    }

    public enum FornPuntoVendita_TipoTrasmOrdine
    {
        Nothing = 0,
    }

    public enum Fornitore_TipoFileAnagArt
    {
        Nothing = 0,
    }

    public enum Fornitore_TipoFileDoc
    {
        Nothing = 0,
    }

    public enum Fornitore_TipoFileOrdini
    {
        Nothing = 0,
    }

    public enum GiorniMese
    {
        Nothing = 0,
    }

    public enum GiorniSettimana
    {
        Nothing = 0,
    }

    public enum ImpExcelAnagInfo_TipoAnag
    {
        Nessuno = 0,
    }

    /// <summary>
    /// Descrizione is 0, so it is the sort used when no order is given. In the tests, entries
    /// Bianco (3), Rosso (1) and Azzurro (2) come back as codes 2, 3, 1, while Codice gives 1, 2,
    /// 3.
    /// </summary>
    public enum InfoComuni_Ordinameno
    {
        Descrizione = 0,
        Codice = 1,
        Ordine = 2,
    }

    public enum LayoutEtichetta_Tipo
    {
        PREZZO_PEZZO = 0,
    }

    /// <summary>
    /// In the tests, asking for NONDEFINITO leaves out the entry marked INGLESE but keeps the
    /// entries with no language set, whose value is 0.
    /// </summary>
    public enum Lingua
    {
        NONDEFINITO = 0,
        INGLESE = 1,
    }

    /// <summary>
    /// Twenty-three contiguous values, 0 to 22, grouped by prefix. A new condition appended at 23
    /// leaves the stored values of all existing ones unchanged.
    /// </summary>
    public enum ListaClientiFidCondizione_Tipo
    {
        TESseraPVAppartenenza = 0,
        TESseraNelCircuito = 1,
        DATATESseraScadutaDaData = 2,
        DATATESseraScadutaIntervalloDa = 3,
        CATEGORIATESseraCategoriaEspresso = 4,
        CATEGORIATESseraCategoriaGold = 5,
        CATEGORIATESseraCategoriaValoreDa = 6,
        CATEGORIATESseraCategoriaValoreRange = 7,
        PREMIO_AcquisitoAttuale_Qta = 8,
        PREMIO_AcquisitoAQualsiasiData_Qta = 9,
        PREMIO_AcquisitoAQualsiasiDataPer_Con_Qta = 10,
        ACCUMULATORE_AccumulatoreSaldoDa = 11,
        ACCUMULATORE_AccumulatorePuntiAcquisitiSaldoDa = 12,
        ACCUMULATORE_AccumulatorePuntiAcquisitiSaldoIntervalloDa = 13,
        ACCUMULATORE_AccumulatorePuntiUtilizzatiSaldoDa = 14,
        ACCUMULATORE_AccumulatorePuntiPrenotatiSaldoDa = 15,
        ACCUMULATORE_AccumulatorePuntiPrenotatiSaldoIntervalloDa = 16,
        CLIENTEFid_DataNascitaEntroMeseDelCompleanno = 17,
        CLIENTEFid_DataNascitaSuccessivoEntroGiorni = 18,
        CLIENTEFid_DataInserimentoDa = 19,
        CLIENTEFid_DataInserimentoIntervalloDa = 20,
        CLIENTEFid_DataModificaDa = 21,
        CLIENTEFid_DataModificaIntervalloDa = 22,
    }

    public enum ListaClientiFid_Tipo
    {
        Nothing = 0,
    }

    public enum MesiAnno
    {
        Nothing = 0,
    }

    public enum MsgFidelityActivity_Canale
    {
        None = 0,
        Ovunque = 1,
    }

    public enum MsgFidelityActivity_Tipo
    {
        Nothing = 0,
    }

    public enum MsgFidelityQueueItem_Stato
    {
        Nothing = 0,
        ConFallimenti = 1,
    }

    public enum MsgFidelityTemplate_Tipo
    {
        Nothing = 0,
    }

    public enum OffertaDettaglio_Tipo
    {
        Nothing = 0,
    }

    public enum OffertaPromoRepCassa_Tipo
    {
        Nessuna = 0,
    }

    public enum OffertaPromo_TipoBeneficio
    {
        NonDefinito = 0,
    }

    public enum OperatoreRegCassa_Abilitazioni
    {
        Nothing = 0,
    }

    public enum OperatoreRegCassa_Rapporti
    {
        Nothing = 0,
    }

    /// <summary>
    /// A payment with no kind set reads as SconosciutoAltro; Contanti is the only other member.
    /// </summary>
    public enum PagamentiBase_Tipo
    {
        SconosciutoAltro = 0,
        Contanti = 1,
    }

    public enum PuntoVendita_CodModelloBilance
    {
        Nothing = 0,
    }

    public enum PuntoVendita_CodModelloCasse
    {
        NONDEFINITO = 0,
    }

    public enum PuntoVendita_CodModelloEtichette
    {
        Nothing = 0,
    }

    public enum PuntoVendita_FatturaPA_RegimeFiscale
    {
        Nothing = 0,
    }

    public enum PuntoVendita_VerTPVariazioni
    {
        Nothing = 0,
    }

    public enum RegCassaEOD_StatoTrasm
    {
        Nothing = 0,
    }

    public enum RegCassa_DimensioneTasto
    {
        Medio = 0,
    }

    public enum RegCassa_ModelloPrinter
    {
        EPSON_FP_2GEN = 0,
    }

    public enum Scontrini_Stato
    {
        Nothing = 0,
        Aperto = 1,
    }

    public enum Scontrini_Tipo
    {
        Nothing = 0,
    }

    public enum ScontrinoDettaglio_Stato
    {
        Nothing = 0,
        Valido = 1,
    }

    public enum ScontrinoDettaglio_Tipo
    {
        Nothing = 0,
        Vendita = 1,
        OffertaMIX = 2,
        Attivita = 3,
    }

    public enum ScontrinoDettaglio_TipoInput
    {
        Nothing = 0,
        BarCode = 1,
    }

    public enum ScontrinoDettaglio_TipoPrezzo
    {
        Nothing = 0,
        Normale = 1,
    }

    public enum SyncAnagAcquisizioneLog_Tipo
    {
        Nothing = 0,
    }

    public enum SyncAnagItem_Stato
    {
        None = 0,
    }

    public enum SyncAnagItem_Tipo
    {
        None = 0,
    }

    public enum TessFidMov_ContatoreSaldo
    {
        SaldoInterno = 0,
    }

    public enum TessFidMov_Stato
    {
        Nothing = 0,
    }

    public enum TessFidMov_Tipo
    {
        Generico_SaldoInterno = 0,
    }

    public enum TesseraFid_Stato
    {
        Uninizialized = 0,
        Potenziale = 1,
    }

    public enum TessereFid_Assegna_ExecResult
    {
        Nothing = 0,
    }

    public enum TipoCercaArtItem
    {
        Nothing = 0,
    }

    public enum ToDoListAction_Tipo
    {
        Nothing = 0,
    }

    /// <summary>
    /// Like the other single-member codes here, a stored value other than 0 still converts to this
    /// type with an explicit cast. Enum.IsDefined returns false for it, and ToString gives the
    /// plain number.
    /// </summary>
    public enum TriggerTipo
    {
        Nothing = 0,
    }
}
