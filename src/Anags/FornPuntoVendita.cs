using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Anags
{
    /// <summary>
    /// Dati Anagrafici aggiuntivi del fornitore dipendenti dal punto vendita.
    /// </summary>
    public class FornPuntoVendita : BaseObject
    {
        #region "Scalari"

        /// <summary>
        /// Key is a long while the supplier and store IDs are int; keep the types apart when
        /// mapping.
        /// </summary>
        public long IDPVForn { get; set; } = -1;
        public int IDFornitore { get; set; } = -1;
        public int IDPV { get; set; } = -1;
        public string CodArea { get; set; } = string.Empty;
        public string CodNegozio { get; set; } = string.Empty;

        //  Eventuale indirizzo mail specifico in caso di gestione ordini con invio Mail per specifico PV               
        public string Ordini_IndirizzoMail { get; set; } = string.Empty;
        //  Controllo se effettuare la macth tra i files scritti ed i files inviati     
        public bool Ordini_FTPCheckUploadSize { get; set; } = true;
        //  Numero massimo di tentativi/retries di connessione per invio dell’ordine    
        public byte Ordini_FTPNumRetry { get; set; } = 3;
        //  Eventuale sovrascrizione dei files di invio del pos in elaborazione     
        public bool Ordini_FTPOverwrite { get; set; } = true;
        //  Connessione Passiva   
        public bool Ordini_FTPPassive { get; set; } = true;
        //  Indirizzo del server Remoto       
        public string Ordini_FTPServerAddress { get; set; } = string.Empty;
        //  Sottocartella del server remoto su cui posizionare il file d’ordine   
        public string Ordini_FTPServerRoot { get; set; } = string.Empty;
        //  Login per accedere al server FTP    
        public string Ordini_FTPUserName { get; set; } = string.Empty;
        //  Password per accedere al server FTP   
        public string Ordini_FTPUserPwd { get; set; } = string.Empty;
        //  Timeout di connessione     
        public short Ordini_FTPTimeOut { get; set; } = 60;
        //  Campi Aggiuntivi Export Ordini      
        public string Ordini_InfoExport1 { get; set; } = string.Empty;
        /// <summary>
        /// Further free export fields, sent with orders like InfoExport1.
        /// </summary>
        public string Ordini_InfoExport2 { get; set; } = string.Empty;
        public string Ordini_InfoExport3 { get; set; } = string.Empty;
        public string Ordini_InfoExport4 { get; set; } = string.Empty;

        // informazioni addizionali
        public string CodForn { get; set; } = string.Empty;
        public string DescrForn { get; set; } = string.Empty;
        /// <summary>
        /// Copied from the supplier's byte priority into an int so that -1 can mean not loaded.
        /// </summary>
        public int CodPrioritaForn { get; set; } = -1;
        public string PathFileOrdini { get; set; } = string.Empty;
        public string FileOrdini { get; set; } = string.Empty;
        public string CodPV { get; set; } = string.Empty;
        public string DescrPV { get; set; } = string.Empty;

        // date di consegna 
        public GiorniSettimana GiorniConsegna { get; set; }

        /// <summary>
        /// Each purchase adjustment comes as both a percentage and a value; both default to zero,
        /// which applies nothing.
        /// </summary>
        public decimal DocAcqCostoAggPerc { get; set; }
        public decimal DocAcqCostoAggVal { get; set; }
        public decimal DocAcqScontoPerc { get; set; }
        public decimal DocAcqScontoVal { get; set; }
        public decimal DocAcqSpeseTrasportoPerc { get; set; }
        public decimal DocAcqSpeseTrasportoVal { get; set; }
        /// <summary>
        /// Orders for this store are placed in pieces when set.
        /// </summary>
        public bool FLOrdinePezzi { get; set; }

        public FornPuntoVendita_TipoTrasmOrdine CodTipoTrasmOrdine { get; set; }
        /// <summary>
        /// Display text matching CodTipoTrasmOrdine, filled by lookup.
        /// </summary>
        public string DescrTipoTrasmOrdine { get; set; } = string.Empty;

        public decimal OrdiniMF_PercCorrettiva { get; set; }

        public object TimeStampCol { get; set; }
        
        /// <summary>
        /// Store-level order file type, alongside the supplier-wide one in Fornitore.
        /// </summary>
        public Fornitore_TipoFileOrdini CodTipoFileOrdini { get; set; }

        #endregion
    }
}
