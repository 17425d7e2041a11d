/*
 * Defines a customer list by code, description, type and note. Its selection rules are held
 * separately as ListaClientiFidCondizione rows that share IDListaClientiFid.
 */
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;

namespace Sydadex.Base.Objects.Fidelity
{
    public class ListaClientiFid : BaseObject
    {

        #region ------------ PROPERTIES ------------

        
        public int IDListaClientiFid { get; set; } = -1;

        public int Codice { get; set; } = -1;

        public string Descrizione { get; set; } = string.Empty;

        public Enumerati.ListaClientiFid_Tipo  CodTipo { get; set; }

        public string Nota { get; set; } = string.Empty;

        /// <summary>
        /// Display texts set from outside; nothing here derives them from CodTipo.
        /// </summary>
        public string DescrTipo { get; set; } = string.Empty;

        public string DescrTipoValutazione { get; set; } = string.Empty;

        public object TimeStampCol { get; set; }

        #endregion

    }
}
