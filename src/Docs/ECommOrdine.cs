/*
 * Holds one order as an ECommOrdine header that owns a list of ECommOrdineRiga lines, both
 * property bags derived from BaseObject. The header carries the store and cart identifiers as
 * strings, and the Cliente_ and ClienteDest_ fields, which also start empty. It also holds
 * FatturaPA data and order-level amounts. Neither class computes totals, so the amounts on header
 * and lines are stored exactly as set.
 */
using Sydadex.Base.Objects.Enumerati;
using System;
using System.Collections.Generic;

namespace Sydadex.Base.Objects.Docs
{
    public class ECommOrdine : BaseObject
    {
        public string CodiceStore { get; set; } = string.Empty;
        public string IDCarrello { get; set; } = string.Empty;
        public string IDOrdine { get; set; } = string.Empty;
        public DateTime Data { get; set; } = new DateTime(1900, 1, 1);
        public string CodiceStoreConsegna { get; set; } = string.Empty;
        /// <summary>
        /// CodTipoConsegna starts at RitiroPressoPuntoVendita. Data and DataOraConsegna both start
        /// at the same constant date used by the other DateTime members in these classes.
        /// </summary>
        public DocVendTestata_TipoRitiroOrdine CodTipoConsegna { get; set; } = DocVendTestata_TipoRitiroOrdine.RitiroPressoPuntoVendita;
        public DateTime DataOraConsegna { get; set; } = new DateTime(1900, 1, 1);
        public string Nota { get; set; } = string.Empty;
        public string Cliente_Nominativo { get; set; } = string.Empty;
        public string Cliente_Cognome { get; set; } = string.Empty;
        public string Cliente_Indirizzo { get; set; } = string.Empty;
        public string Cliente_Citta { get; set; } = string.Empty;
        public string Cliente_Provincia { get; set; } = string.Empty;
        public string Cliente_CAP { get; set; } = string.Empty;
        public string Cliente_SiglaNazione { get; set; } = string.Empty;
        public string Cliente_Telefono { get; set; } = string.Empty;
        public string Cliente_IndirizzoEMail { get; set; } = string.Empty;
        public string Cliente_PartitaIVA { get; set; } = string.Empty;
        public string Cliente_CodiceFiscale { get; set; } = string.Empty;
        /// <summary>
        /// The two FatturaPA enums keep their zero value. The related FatturaPA strings appear
        /// further down and start empty.
        /// </summary>
        public ClienteFatt_FatturaPA_Tipo Cliente_FatturaPA_CodTipo { get; set; }
        public ClienteFatt_FatturaPA_EsigibilitaIVA Cliente_FatturaPA_CodEsigibilitaIVA { get; set; }
        public string ClienteDest_Nominativo { get; set; } = string.Empty;
        public string ClienteDest_Indirizzo { get; set; } = string.Empty;
        public string ClienteDest_Citta { get; set; } = string.Empty;
        public string ClienteDest_Provincia { get; set; } = string.Empty;
        public string ClienteDest_CAP { get; set; } = string.Empty;
        public string ClienteDest_SiglaNazione { get; set; } = string.Empty;
        public string ClienteDest_Telefono { get; set; } = string.Empty;
        public string ClienteDest_IndirizzoEMail { get; set; } = string.Empty;
        /// <summary>
        /// SubTotScontoVal, SpeseTrasportoVal and SpeseTrasportoIVA are decimals that start at 0.
        /// Nothing in this class applies them to the lines.
        /// </summary>
        public decimal SubTotScontoVal { get; set; }
        public decimal SpeseTrasportoVal { get; set; }
        public decimal SpeseTrasportoIVA { get; set; }
        /// <summary>
        /// FLPrezziNettoIVA matches the flag passed to ArtPrezzoVendCluster.GetPrezzo. Nothing here
        /// converts the line prices by it.
        /// </summary>
        public bool FLPrezziNettoIVA { get; set; }
        public string Cliente_FatturaPA_SiglaNazione { get; set; } = string.Empty;
        public string Cliente_FatturaPA_Codice { get; set; } = string.Empty;
        public string Cliente_FatturaPA_IndirizzoPEC { get; set; } = string.Empty;
        public bool FLRichiestaFattura { get; set; }
        /// <summary>
        /// Each instance starts with its own new empty list, so lines can be added without a null
        /// check. The setter can still replace the list with any other list, including null.
        /// </summary>
        public List<ECommOrdineRiga> Righe { get; set; } = new List<ECommOrdineRiga>();
    }

    /// <summary>
    /// Holds one order line. Numero starts at -1 and CodTipo at Articolo.
    /// </summary>
    public class ECommOrdineRiga : BaseObject
    {

        public int Numero { get; set; } = -1;
        public DocVendRiga_Tipo CodTipo { get; set; } = DocVendRiga_Tipo.Articolo;
        public string SKU { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public string SiglaUM { get; set; } = string.Empty;
        /// <summary>
        /// Quantita is an int and QtaMisura a decimal, the same split used on ArtStoricoPrezzoAcq.
        /// </summary>
        public int Quantita { get; set; }
        public decimal QtaMisura { get; set; }
        public decimal AliquotaIVA { get; set; }
        /// <summary>
        /// AliquotaIVA_Natura keeps its enum's zero value, whatever AliquotaIVA holds.
        /// </summary>
        public AliquoteIVA_FatturaPA_Natura AliquotaIVA_Natura { get; set; }
        public decimal Prezzo { get; set; }
        public decimal ScontoVal { get; set; }
        /// <summary>
        /// ScontoPerc is a string, while ScontoVal, CostoAggVal and CostoAggPerc are decimals.
        /// PrezzoNetto is stored as set and not computed from them here.
        /// </summary>
        public string ScontoPerc { get; set; } = string.Empty;
        public decimal CostoAggVal { get; set; }
        public decimal CostoAggPerc { get; set; }
        public decimal PrezzoNetto { get; set; }
        public string Nota { get; set; } = string.Empty;

    }
}
