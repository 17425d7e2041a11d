/*
 * Models one condition of a customer list together with its parameters. The parameters live in a
 * ListaClientiFid_Condizione_Parametri object and travel as a JSON string through Parametri, which
 * serializes on every read and replaces the object on every write. Descrizione builds a readable
 * text by formatting a template with the parameter fields that CodTipo selects. The template
 * arrives through the write-only DescrTemplate, so set it and the parameters before reading
 * Descrizione; with no template, every case yields an empty string.
 */
using System;
using System.Xml.Serialization;
using Sydadex.Base.Objects.Enumerati;
using Newtonsoft.Json;

namespace Sydadex.Base.Objects.Fidelity
{
    /// <summary>
    /// Generic parameter slots shared by all condition types. Which of them matter depends on the
    /// condition's CodTipo, as the switch in Descrizione shows, and the unused ones keep their
    /// defaults of 0 or empty.
    /// </summary>
    public class ListaClientiFid_Condizione_Parametri : BaseObject
    {
        public int Giorni { get; set; }
        public int ValoreRif1 { get; set; }
        public int ValoreRif2 { get; set; }
        public string Testo1 { get; set; } = String.Empty;
        public string Testo2 { get; set; } = String.Empty;
    }

    public class ListaClientiFidCondizione : BaseObject
    {
        #region ------------ PROPERTIES ------------
        /// <summary>
        /// Links the condition to its list, with Ordine placing it among the list's conditions.
        /// Both start at -1.
        /// </summary>
        public int IDListaClientiFid { get; set; } = -1;
        public short Ordine { get; set; } = -1;
        public ListaClientiFidCondizione_Tipo CodTipo { get; set; }
        /// <summary>
        /// Defaults to true, so a new condition is marked required.
        /// </summary>
        public bool FLRequired { get; set; } = true;
        /// <summary>
        /// Starts with an empty parameter object, so Descrizione and Parametri can be read before
        /// anything is assigned.
        /// </summary>
        public ListaClientiFid_Condizione_Parametri ParametriResolved { get; set; } = new ListaClientiFid_Condizione_Parametri();
        public string Parametri
        {
            // Serialized anew from ParametriResolved on each read. The string is not stored, so
            // direct edits to ParametriResolved appear in the next read.
            get => Sydadex.Shared.JSon.extFastJSon.FastJSONSerialize(ParametriResolved);
            // Assigning replaces ParametriResolved with the object read from the JSON, and values
            // set earlier on the old object are lost.
            set => ParametriResolved = Sydadex.Shared.JSon.extFastJSon.FastJSONDeserialize<ListaClientiFid_Condizione_Parametri>(value);
        }
        public string DescrTipo { get; set; } = String.Empty;
        /// <summary>
        /// Template for Descrizione. It starts empty and can only be changed through DescrTemplate.
        /// </summary>
        private string _descrTemplate = String.Empty;
        /// <summary>
        /// Holds the last text built by Descrizione. Each read overwrites it, so it keeps nothing
        /// between reads.
        /// </summary>
        private string _strDescr;
        public string Descrizione
        {
            get
            {
                // Each case chooses which parameter fields fill the template's placeholders {0},
                // {1} and {2}, in order. Example: for DATATESseraScadutaDaData, the template
                // "expired over {0} days ago" with Giorni 30 reads "expired over 30 days ago".
                switch (CodTipo)
                {
                    case ListaClientiFidCondizione_Tipo.TESseraPVAppartenenza:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.TESseraNelCircuito:
                        // Uses the template verbatim with no String.Format call, so any braces in
                        // it are left as written.
                        _strDescr = _descrTemplate;
                        break;
                    case ListaClientiFidCondizione_Tipo.DATATESseraScadutaDaData:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni);
                        break;
                    case ListaClientiFidCondizione_Tipo.DATATESseraScadutaIntervalloDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni);
                        break;
                    case ListaClientiFidCondizione_Tipo.CATEGORIATESseraCategoriaEspresso:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.CATEGORIATESseraCategoriaGold:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.CATEGORIATESseraCategoriaValoreDa:
                        // Two values fill {0} and {1}. A template that refers to {2} would make
                        // String.Format throw FormatException.
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.ValoreRif1, ParametriResolved.ValoreRif2);
                        break;
                    case ListaClientiFidCondizione_Tipo.CATEGORIATESseraCategoriaValoreRange:
                        // Fills {0} from the text slot Testo1 rather than from a numeric value.
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Testo1);
                        break;
                    case ListaClientiFidCondizione_Tipo.PREMIO_AcquisitoAttuale_Qta:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.PREMIO_AcquisitoAQualsiasiData_Qta:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.PREMIO_AcquisitoAQualsiasiDataPer_Con_Qta:
                        // Giorni, ValoreRif1 and ValoreRif2 fill {0}, {1} and {2}. Example: the
                        // template "{1} to {2} in {0} days" with 90, 5 and 10 gives "5 to 10 in 90
                        // days".
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1, ParametriResolved.ValoreRif2);
                        break;
                    case ListaClientiFidCondizione_Tipo.ACCUMULATORE_AccumulatoreSaldoDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.ACCUMULATORE_AccumulatorePuntiAcquisitiSaldoDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.ACCUMULATORE_AccumulatorePuntiAcquisitiSaldoIntervalloDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1, ParametriResolved.ValoreRif2);
                        break;
                    case ListaClientiFidCondizione_Tipo.ACCUMULATORE_AccumulatorePuntiUtilizzatiSaldoDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.ACCUMULATORE_AccumulatorePuntiPrenotatiSaldoDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.ACCUMULATORE_AccumulatorePuntiPrenotatiSaldoIntervalloDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1, ParametriResolved.ValoreRif2);
                        break;
                    case ListaClientiFidCondizione_Tipo.CLIENTEFid_DataNascitaEntroMeseDelCompleanno:
                        // Mixes a number and a text: Giorni fills {0} and Testo1 fills {1}.
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.Testo1);
                        break;
                    case ListaClientiFidCondizione_Tipo.CLIENTEFid_DataNascitaSuccessivoEntroGiorni:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.Testo1);
                        break;
                    case ListaClientiFidCondizione_Tipo.CLIENTEFid_DataInserimentoDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.Testo1);
                        break;
                    case ListaClientiFidCondizione_Tipo.CLIENTEFid_DataInserimentoIntervalloDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.Testo1);
                        break;
                    case ListaClientiFidCondizione_Tipo.CLIENTEFid_DataModificaDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1);
                        break;
                    case ListaClientiFidCondizione_Tipo.CLIENTEFid_DataModificaIntervalloDa:
                        _strDescr = String.Format(_descrTemplate, ParametriResolved.Giorni, ParametriResolved.ValoreRif1);
                        break;
                    default:
                        // Any type without a case, including a value outside the enum, yields an
                        // empty description whatever the template holds.
                        _strDescr = String.Empty;
                        break;
                }
                
                return _strDescr;
            }
        }

        public object TimeStampCol { get; set; }
        /// <summary>
        /// Write-only, with no getter, so the template cannot be read back. It is not part of
        /// ParametriResolved, so it does not travel in Parametri.
        /// </summary>
        public string DescrTemplate
        {
            set => _descrTemplate = value;
        }

        #endregion
    }
}
