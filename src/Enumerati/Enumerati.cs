namespace Sydadex.Base.Objects.Enumerati
{
    // The codes of the business objects, stored as numbers. Only the members that the library
    // names are listed. The "unset" member of a code is 0; where a filter reads 0 as unset, or
    // picks a member out of objects that start at 0, the members start at 1.

    public enum AliquoteIVA_FatturaPA_Natura
    {
    }

    public enum ArtCodiceBilancia_Stato
    {
    }

    public enum ArtCodiceBilancia_Tipo
    {
        Peso = 0,
    }

    public enum ArtCodiceCassa_Stato
    {
    }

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
    }

    public enum ArtStoricoLotti_Tipo
    {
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
        NonTrattato = 1,
    }

    public enum Articolo_HoReCaTipoArt
    {
        ArticoloVariante = 1,
    }

    public enum Articolo_HoReCaTipoVar
    {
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
    }

    public enum Articolo_Stagionalita
    {
    }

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
        InAssortimento = 1,
    }

    public enum ClienteFattScadenzaPag_StatoPagamento
    {
    }

    public enum ClienteFatt_FatturaPA_EsigibilitaIVA
    {
    }

    public enum ClienteFatt_FatturaPA_Tipo
    {
        NONDEFINITO = 0,
    }

    public enum ClienteFatt_TipoFileExportDocVend
    {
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
    }

    public enum ClienteFid_StatoCivile
    {
        NonSpecificato = 0,
    }

    public enum ClienteFid_Titolo
    {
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
        Nota = 3,
    }

    public enum DocAcqRiga_TipoListino
    {
        Unico = 0,
    }

    public enum DocAcqRiga_TipoOmaggio
    {
        Normale = 0,
        Sconto = 1,
    }

    public enum DocAcqTestata_CheckItemResult
    {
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
        ATrasferimento = 1,
    }

    public enum DocVendRiga_Tipo
    {
        Articolo = 0,
        Pagamento = 1,
        Descrizione = 2,
        NotaCostoSconto = 3,
    }

    public enum DocVendRiga_TipoOmaggio
    {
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
    }

    public enum FatturaPA_StatoTrasm
    {
        Undefined = 0,
    }

    public enum FornPuntoVendita_TipoTrasmOrdine
    {
    }

    public enum Fornitore_TipoFileAnagArt
    {
    }

    public enum Fornitore_TipoFileDoc
    {
    }

    public enum Fornitore_TipoFileOrdini
    {
    }

    public enum GiorniMese
    {
    }

    public enum GiorniSettimana
    {
    }

    public enum ImpExcelAnagInfo_TipoAnag
    {
        Nessuno = 0,
    }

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

    public enum Lingua
    {
        NONDEFINITO = 0,
        INGLESE = 1,
    }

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
    }

    public enum MesiAnno
    {
    }

    public enum MsgFidelityActivity_Canale
    {
        None = 0,
        Ovunque = 1,
    }

    public enum MsgFidelityActivity_Tipo
    {
    }

    public enum MsgFidelityQueueItem_Stato
    {
        ConFallimenti = 1,
    }

    public enum MsgFidelityTemplate_Tipo
    {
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
    }

    public enum OperatoreRegCassa_Rapporti
    {
    }

    public enum PagamentiBase_Tipo
    {
        SconosciutoAltro = 0,
        Contanti = 1,
    }

    public enum PuntoVendita_CodModelloBilance
    {
    }

    public enum PuntoVendita_CodModelloCasse
    {
        NONDEFINITO = 0,
    }

    public enum PuntoVendita_CodModelloEtichette
    {
    }

    public enum PuntoVendita_FatturaPA_RegimeFiscale
    {
    }

    public enum PuntoVendita_VerTPVariazioni
    {
    }

    public enum RegCassaEOD_StatoTrasm
    {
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
        BarCode = 1,
    }

    public enum ScontrinoDettaglio_TipoPrezzo
    {
        Normale = 1,
    }

    public enum SyncAnagAcquisizioneLog_Tipo
    {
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
    }

    public enum TipoCercaArtItem
    {
    }

    public enum ToDoListAction_Tipo
    {
    }

    public enum TriggerTipo
    {
    }
}
