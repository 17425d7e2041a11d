/*
 * Models one line of a purchase document: item, supplier, lot, quantities, unit-of-measure flags,
 * discounts, costs and line totals, plus descriptions copied from the item and its classification.
 * Two members have logic. IDsPrzListinoOrdineMF keeps a '|'-separated string in step with the
 * IDsPrzListinoOrdineMFResolved collection. CostoNettoArticolo turns the line amount into a unit
 * cost, choosing its divisor from the unit-of-measure flags in a fixed order. The divisors it uses
 * all default to 1.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Sydadex.Shared;

namespace Sydadex.Base.Objects.Docs
{
    public class DocAcqRiga : BaseObject
    {
        public Enumerati.DocAcqRiga_Tipo CodTipo { get; set; }
        public long IDDocAcqTestata { get; set; } = -1;
        public int NumRiga { get; set; } = -1;
        public int IDArt { get; set; } = -1;
        public long IDLotto { get; set; } = -1;
        public int IDFornitore { get; set; } = -1;
        public int IDDeposito { get; set; } = -1;
        public string CodArtForn { get; set; } = string.Empty;
        public string CodArtFornCeDi { get; set; } = string.Empty;
        public string CodVendita { get; set; } = string.Empty;
        public string CodLetturaTerm { get; set; } = string.Empty;
        public decimal QtaConf { get; set; } = 1;
        public string Descrizione { get; set; } = string.Empty;
        public string DescrArtForn { get; set; } = string.Empty;
        public int IDUnitaMisura { get; set; } = -1;
        public decimal AliquotaIVA { get; set; }
        public Enumerati.Articolo_CodStato CodStatoArt { get; set; }
        /// <summary>
        /// PezziCartone divides the cost in the packaging branch of CostoNettoArticolo, so it must
        /// not be zero.
        /// </summary>
        public int PezziCartone { get; set; } = 1;
        public int QtaGiacenza { get; set; }
        public decimal QtaMisuraGiacenza { get; set; }
        public bool FLOrdinabile { get; set; } = true;
        public Enumerati.DocAcqRiga_TipoListino CodTipoListino { get; set; } = Enumerati.DocAcqRiga_TipoListino.Unico;
        public string ScontoPerc { get; set; } = string.Empty;
        public string ScontoMerce { get; set; } = string.Empty;
        /// <summary>
        /// Costo Netto Sconti + Costo Aggiuntivi assoluti e percentuali
        /// </summary>
        public decimal CostoNettoSconti { get; set; }
        /// <summary>
        /// Costo Netto Sconti + Costo Aggiuntivi assoluti e percentuali con IVA
        /// </summary>
        public decimal CostoNettoScontiIvato { get; set; }
        /// <summary>
        /// Stiamo parlando solo del LISTINO senza ulteriori aggiunte di sconti/ventilazioni.
        /// E' solo per appoggio interno, non deve mai essere salvato
        /// </summary>
        public decimal CostoUnitarioNettoSconti { get; set; }
        public decimal CostoAggVal { get; set; }
        public decimal CostoAggPerc { get; set; }
        public decimal ScontoVal { get; set; }
        public decimal ValVentilazione { get; set; }
        public decimal Costo { get; set; }
        public int Quantita { get; set; }
        public decimal QtaMisura { get; set; }
        public int IDUnitaMisuraAcq { get; set; } = -1;
        /// <summary>
        /// FattoreConvQtaAcq divides the cost in the conversion branch of CostoNettoArticolo. A
        /// zero value makes the decimal division throw DivideByZeroException.
        /// </summary>
        public decimal FattoreConvQtaAcq { get; set; } = 1;
        public string Nota { get; set; } = string.Empty;
        public bool FLEsportato { get; set; }
        public string InfoExport { get; set; } = string.Empty;
        public bool FLOrdDeposito { get; set; } = false;
        public Enumerati.DocAcqRiga_TipoOmaggio CodOmaggio { get; set; }
        public Enumerati.ArtStoricoLotti_Tipo CodTipoLotto { get; set; }
        /// <summary>
        /// Se IDDocAcqTestataRif &lt; 0, numRIga deve essere per forza -1.
        /// Questo noi xk usato per i resi a fornitore basati su una determinata bolla d'acqusiro.
        /// </summary>
        public long IDDocAcqTestataRif { get; set; } = -1;
        public int NumRigaRif { get; set; } = -1;
        private string _strIDsPrzListinoOrdineMF = string.Empty;
        public Collection<long> IDsPrzListinoOrdineMFResolved { get; set; } = new Collection<long>();
        public string IDsPrzListinoOrdineMF
        {
            get
            {
                // The getter rebuilds the string from the collection on every read, so direct
                // changes to the collection show up here. For example, {12, 34} reads as "12|34"
                // and an empty collection reads as "". The collection must not be null, since
                // Count is read.
                _strIDsPrzListinoOrdineMF = (IDsPrzListinoOrdineMFResolved.Count == 0 ? string.Empty : string.Join("|", IDsPrzListinoOrdineMFResolved));
                return _strIDsPrzListinoOrdineMF;
            }

            set
            {
                _strIDsPrzListinoOrdineMF = value;
                // Null or empty input gives a fresh empty collection. Any other value is split on
                // '|' and passed through ToInt64Collection, which replaces the collection object
                // instead of editing it.
                IDsPrzListinoOrdineMFResolved = string.IsNullOrEmpty(_strIDsPrzListinoOrdineMF)
                    ? new Collection<long>()
                    : _strIDsPrzListinoOrdineMF.Split(new[] { '|' }).ToInt64Collection();
            }
        }
        
        public byte[] TimeStampCol { get; set; }

        public decimal ImportoRiga { get; set; }
        public decimal ImpostaRiga { get; set; }
        public decimal TotaleRiga { get; set; }

        public bool FLArtMovMisuraCorpo { get; set; } = false;
        public bool FLAbilitaGestLotti { get; set; } = false;
        public bool FLAutoGenLotto { get; set; } = false;
        public bool UnitaMisuraAcqFLImballo { get; set; } = false;
        public bool UnitaMisuraAcqFLQuantitaRichiesta { get; set; } = false;
        public bool UnitaMisuraAcqFLQtaMisuraRichiesta { get; set; } = false;
        public bool UnitaMisuraAcqFLEnableFattoreConvQtaAcq { get; set; } = false;
        public bool FLStampaEtichettaProdotto { get; set; } = false;
        public bool FLStampaEtichettaLotto { get; set; } = false;
        public bool FLStampaEtichettaScaffale { get; set; } = false;
        public Enumerati.Articolo_TipoVend CodTipoVendArt { get; set; } = Enumerati.Articolo_TipoVend.Collo;
        public bool FLEvidenziaDocAcq { get; set; } = false;
        public bool FLConservazioneATMLotto { get; set; } = false;
        public string CodArt { get; set; } = string.Empty;
        public string DescrArt { get; set; } = string.Empty;
        public string SiglaUnitaMisura { get; set; } = string.Empty;
        /// <summary>
        /// This is the last divisor in the measured-quantity branch of CostoNettoArticolo and must
        /// be non-zero.
        /// </summary>
        public decimal UnitaMisuraAcqCoefConvUMRif { get; set; } = 1;
        public string SiglaUnitaMisuraAcq { get; set; } = string.Empty;
        public int IDRepartoCassa { get; set; } = -1;
        public int CodRepartoCassa { get; set; } = -1;
        public string DescrRepartoCassa { get; set; } = string.Empty;
        public int IDCategoria { get; set; } = -1;
        public string CodCategoria { get; set; } = string.Empty;
        public string DescrCategoria { get; set; } = string.Empty;
        public int IDClasse { get; set; } = -1;
        public string CodClassa { get; set; } = string.Empty;
        public string DescrClasse { get; set; } = string.Empty;
        public int IDSottoClasse { get; set; } = -1;
        public string CodSottoClassa { get; set; } = string.Empty;
        public string DescrSottoClasse { get; set; } = string.Empty;
        public int IDProduttore { get; set; } = -1;
        public string DescrProduttore { get; set; } = string.Empty;
        public string Lotto { get; set; } = string.Empty;
        public DateTime DataScadenzaLotto { get; set; } = new DateTime(1900, 01, 01);
        public string CodBilanciaLotto { get; set; } = string.Empty;
        /// <summary>
        /// Net cost per unit of the item, rounded to 3 decimals away from zero; lines that are not
        /// goods return CostoNettoSconti as is, and a line with no quantity or measure yet gives 0.
        /// </summary>
        public decimal CostoNettoArticolo
        {
            get
            {
                // Lines that are not goods skip the unit-cost calculation.
                if (CodTipo != Enumerati.DocAcqRiga_Tipo.Merce)
                    return CostoNettoSconti;

                // The calculation starts from the line amount plus the ventilation value. For
                // example, ImportoRiga 10 and ValVentilazione 2 give 12 before any division.
                decimal outVal = ImportoRiga + ValVentilazione;
                // The branches are tried in order: conversion factor, then packaging, then sale by
                // Collo, then measured quantity. Only the first that applies runs.
                if (UnitaMisuraAcqFLEnableFattoreConvQtaAcq)
                {
                    // QtaMisura wins when both flags are set. If neither flag is set, no quantity
                    // division happens and only the factor applies. For example, 12 over QtaMisura
                    // 3 gives 4.
                    if (UnitaMisuraAcqFLQtaMisuraRichiesta) outVal = QtaMisura == 0 ? 0 : outVal / QtaMisura;
                    else if (UnitaMisuraAcqFLQuantitaRichiesta) outVal = Quantita == 0 ? 0 : outVal / Convert.ToDecimal(Quantita);
                    // For example, 4 divided by FattoreConvQtaAcq 2 rounds to 2.000. Rounding
                    // happens only on this final value.
                    outVal = Math.Round(outVal / this.FattoreConvQtaAcq, 3, MidpointRounding.AwayFromZero);
                }
                else if (UnitaMisuraAcqFLImballo)
                {
                    // For example, 12 over Quantita 2 gives 6 per package.
                    outVal = Quantita == 0 ? 0 : outVal / Convert.ToDecimal(Quantita);
                    // For example, 6 over PezziCartone 6 gives 1.000. AwayFromZero rounds 1.2345
                    // to 1.235, where banker's rounding would give 1.234.
                    outVal = Math.Round(outVal / Convert.ToDecimal(PezziCartone), 3, MidpointRounding.AwayFromZero);
                }
                else if (CodTipoVendArt == Enumerati.Articolo_TipoVend.Collo)
                    outVal = Math.Round(Quantita == 0 ? 0 : outVal / Convert.ToDecimal(Quantita), 3, MidpointRounding.AwayFromZero);
                else
                {
                    // The cost goes per measured unit, then per reference unit. For example, 12
                    // over QtaMisura 4 gives 3, and a coefficient of 1 leaves 3.000.
                    outVal = QtaMisura == 0 ? 0 : outVal / QtaMisura;
                    outVal = Math.Round(outVal / UnitaMisuraAcqCoefConvUMRif, 3, MidpointRounding.AwayFromZero);
                }
                // A zero quantity in the chosen branch yields 0, which stays 0 after division by a
                // non-zero factor.
                return outVal;
            }
        }
        public string Confezione { get; set; } = string.Empty;

        public DocAcqRiga() { }
    }
}
