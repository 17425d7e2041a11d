/*
 * Holds one numbered line of a register transaction, keyed by IDScontrino and NumRiga. It carries
 * code, description, amount, VAT, quantity and weight, offer and loyalty data, input and price
 * kinds, and looked-up descriptions. The using directive brings the Enumerati types into scope, so
 * its enum properties are written unqualified.
 */
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Docs
{
    public class ScontrinoDettaglio: BaseObject
    {
        public long IDScontrino { get; set; } = -1;
        /// <summary>
        /// NumRiga has no -1 initialiser, unlike the keys around it, so a new line starts at 0.
        /// </summary>
        public int NumRiga { get; set; }
        public ScontrinoDettaglio_Tipo CodTipo { get; set; } = ScontrinoDettaglio_Tipo.Nothing;
        public ScontrinoDettaglio_Stato CodStato { get; set; } = ScontrinoDettaglio_Stato.Nothing;
        public string Codice { get; set; } = string.Empty;
        public string Descrizione { get; set; } = string.Empty;
        public decimal Importo { get; set; }
        public decimal AliquotaIVA { get; set; }
        public int IDRepartoCassa { get; set; } = -1;
        public int Quantita { get; set; }
        public decimal Peso { get; set; }
        public bool FLOffertaFid { get; set; }
        public int Punti { get; set; }
        public bool FLFidelityImported { get; set; }
        public long IDRepStatPV { get; set; } = -1;
        /// <summary>
        /// Each enum here gets an explicit starting member: CodTipoInput starts at BarCode and
        /// CodTipoPrezzo at Normale, while CodTipo, CodStato and CodTipoOfferta start at Nothing.
        /// </summary>
        public ScontrinoDettaglio_TipoInput CodTipoInput { get; set; } = ScontrinoDettaglio_TipoInput.BarCode;
        public ScontrinoDettaglio_TipoPrezzo CodTipoPrezzo { get; set; } = ScontrinoDettaglio_TipoPrezzo.Normale;
        public OffertaDettaglio_Tipo CodTipoOfferta { get; set; } = OffertaDettaglio_Tipo.Nothing;
        public int IDRaccoltaFid { get; set; } = -1;
        public long IDLotto { get; set; } = -1;
        public string InfoDC { get; set; } = string.Empty;
        public bool FLContabilizzaRealTime { get; set; } = true;
        public int IDArt { get; set; } = -1;
        /// <summary>
        /// CodRepartoCassa is an int code kept alongside the IDRepartoCassa key, and the class does
        /// not link the two.
        /// </summary>
        public int CodRepartoCassa { get; set; } = -1;
        public string DescrRepartoCassa { get; set; } = string.Empty;
        public string CodRaccoltaFidelity { get; set; } = string.Empty;
        public string DescrTipo { get; set; } = string.Empty;
        public string DescrStato { get; set; } = string.Empty;
        public string DescrTipoOfferta { get; set; } = string.Empty;
        public string CodTender { get; set; } = string.Empty;
        public object TimeStampCol { get; set; }

    }
}
