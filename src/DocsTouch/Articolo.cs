/*
 * Describes an article by identity, code and descriptions, state, sale type, VAT rate and
 * cash-register department. The VAT rate and the department are each carried both as an ID and as
 * a code, value or description, and nothing in the class keeps these in step.
 */
using System.Xml.Serialization;

namespace Sydadex.Base.Objects.DocsTouch
{
    public class Articolo : BaseObject
    {

        #region ------------ PROPERTIES ------------

        public int IDArt { get; set; } = -1;

        public string Codice { get; set; } = string.Empty;

        public string Descrizione { get; set; } = string.Empty;

        public string DescrBreve { get; set; } = string.Empty;

        public Enumerati.Articolo_CodStato CodStato { get; set; }

        /// <summary>
        /// Defaults to PezzoSingolo, while CodStato and HoReCaCodTipoArt start at their enums' zero
        /// values.
        /// </summary>
        public Enumerati.Articolo_TipoVend CodTipoVendArt { get; set; } = Enumerati.Articolo_TipoVend.PezzoSingolo;

        public int IDAliquotaIVA { get; set; } = -1;

        public string CodAliquotaIVA { get; set; } = string.Empty;

        /// <summary>
        /// The decimal rate itself, carried beside IDAliquotaIVA and CodAliquotaIVA.
        /// </summary>
        public decimal AliquotaIVA { get; set; }

        public int IDRepartoCassa { get; set; } = -1;

        public int CodRepartoCassa { get; set; } = -1;

        public string DescrRepartoCassa { get; set; } = string.Empty;

        public Enumerati.Articolo_HoReCaTipoArt HoReCaCodTipoArt { get; set; }

        public bool FLArtMovMisuraCorpo { get; set; }

        #endregion

    }
}
