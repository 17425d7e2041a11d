/*
 * Models one sync entry and the log items produced when it was acquired. Of the properties
 * declared on SyncAnagItem, only Codice, Data and Info are read or written by Newtonsoft.Json; the
 * rest are JsonIgnore and carry identifiers, state and acquisition results. AcquisizioneLog holds
 * JSON text that AcquisizioneLogResolved parses into SyncAnagAcquisizioneLogItem entries.
 */
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Shared.JSon;
using System;
using System.Collections.Generic;

namespace Sydadex.Base.Objects.SyncAnag
{

    public class SyncAnagItem : BaseObject
    {

        [Newtonsoft.Json.JsonIgnore]
        public long IDSyncAnagItem { get; set; } = -1;

        [Newtonsoft.Json.JsonIgnore]
        public SyncAnagItem_Tipo CodTipo { get; set; }

        public string Codice { get; set; } = string.Empty;

        /// <summary>
        /// Date fields start at a fixed early date rather than DateTime.MinValue.
        /// </summary>
        public DateTime Data { get; set; } = new DateTime(1900, 1, 1);

        [Newtonsoft.Json.JsonIgnore]
        public int IDPV { get; set; } = -1;

        [Newtonsoft.Json.JsonIgnore]
        public string CodPV { get; set; } = string.Empty;

        public string Info { get; set; } = string.Empty;

        [Newtonsoft.Json.JsonIgnore]
        public SyncAnagItem_Stato CodStato { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public DateTime AcquisizioneData { get; set; } = new DateTime(1900, 1, 1);

        [Newtonsoft.Json.JsonIgnore]
        public string AcquisizioneLog { get; set; } = string.Empty;

        /// <summary>
        /// Parses AcquisizioneLog again on each read through extJSon.JSONDeserialize; with no
        /// setter, the log is changed only by assigning AcquisizioneLog.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<SyncAnagAcquisizioneLogItem> AcquisizioneLogResolved {
            get {
                return extJSon.JSONDeserialize<List<SyncAnagAcquisizioneLogItem>>(this.AcquisizioneLog);
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public byte[] TimeStampCol { get; set; }

    }

    /// <summary>
    /// One entry of the acquisition log; none of its three properties is JsonIgnore.
    /// </summary>
    public class SyncAnagAcquisizioneLogItem : BaseObject
    {

        public SyncAnagAcquisizioneLog_Tipo CodTipo { get; set; }

        public string Codice { get; set; } = string.Empty;

        public string Log { get; set; } = string.Empty;

    }

}
