/*
 * Exercises sales-document totals on a fixed set of rows whose totals include VAT, with taxable
 * amounts derived from them. The same totals are then laid out as two display rows. VAT rounding
 * helpers, per-row totals from net or VAT-inclusive prices, and note rows, numbering and subtotal
 * discounts are covered as well. Tests that format numbers pin the current culture and restore it
 * in finally.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Shared;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // Sales documents; the totals laid out for display
    public class DocVendTests
    {
        /// <summary>
        /// Rows 1-3 are valid goods at 4%, 22% and 10%, row 4 is invalid and row 5 is a discount
        /// note. Totale holds the VAT-inclusive row amount.
        /// </summary>
        private static List<DocVendRiga> Righe()
        {
            return new List<DocVendRiga>
            {
                new DocVendRiga { NumRiga = 1, Quantita = 10, AliquotaIVA = 4m, Totale = 12.00m },
                new DocVendRiga { NumRiga = 2, Quantita = 2, AliquotaIVA = 22m, Totale = 24.40m },
                new DocVendRiga { NumRiga = 3, Quantita = 1, AliquotaIVA = 10m, Totale = 11.00m },
                new DocVendRiga { NumRiga = 4, Quantita = 1, AliquotaIVA = 22m, Totale = 50m, FLValida = false },
                new DocVendRiga { NumRiga = 5, CodTipo = DocVendRiga_Tipo.NotaCostoSconto, Totale = -3m }
            };
        }

        [Fact]
        public void TotaliDelDocumento()
        {
            List<DocVendRiga> righe = Righe();
            List<DocTotale> totali = righe.DocVend_ComputeTotali(0m, 0m, 10m, 0m, 0m, 5m, 22m, true);

            // merce 47.40, sconto 10% 4.74, trasporto 5: imponibile 10.38 + 18.00 + 9.00 + 4.10
            Assert.Equal(14m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.NumPezzi));
            // The piece count 10+2+1+1 includes the invalid row, while goods 12.00+24.40+11.00
            // leave out both it and the note.
            Assert.Equal(47.40m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.MerceLorda));
            Assert.Equal(-4.74m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.AddSconti));
            // Total is 47.40 - 4.74 + 5 = 47.66. Each taxable part divides VAT out of the
            // discounted amount: 10.80/1.04 = 10.38, 21.96/1.22 = 18.00, 9.90/1.10 = 9.00, 5/1.22
            // = 4.10. Tax is the difference, 6.18.
            Assert.Equal(47.66m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.Totale));
            Assert.Equal(41.48m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.Imponibile));
            Assert.Equal(6.18m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.Imposta));

            // Each valid goods row carries -10% of its total; the invalid row and the note get 0.
            Assert.Equal(new[] { -1.20m, -2.44m, -1.10m, 0m, 0m }, righe.ConvertAll(r => r.ValVentilazione));

            // un reso che annulla la merce: il totale merce e' zero
            List<DocVendRiga> reso = new List<DocVendRiga> { new DocVendRiga { Quantita = 1, AliquotaIVA = 22m, Totale = 12.20m }, new DocVendRiga { Quantita = -1, AliquotaIVA = 22m, Totale = -12.20m } };
            // Opposite rows cancel to zero taxable.
            Assert.Equal(0m, reso.DocVend_ComputeTotali(0m, 0m, 0m, 0m, 0m, 0m, 22m, true).DocAcq_GetTotaleValue(Doc_TipoTotale.Imponibile));
        }

        [Fact]
        public void ProspettoDeiTotali()
        {
            CultureInfo cultura = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Row 0 of the layout holds captions and row 1 the formatted values.
                List<DocTotaliPivot> prospetto = Righe().DocVend_ComputeTotali(0m, 0m, 10m, 0m, 0m, 5m, 22m, false).Doc_PivotTotali();

                Assert.Equal(new[] { "Num. Pezzi", "Merce", @"Costi\Sconti", "Spese Trasp.", "Imponibile", "Imposta", "Totale" },
                    new[] { prospetto[0].NumPezzi, prospetto[0].ValMerce, prospetto[0].ValCostiSconti, prospetto[0].ValSpeseTrasporto, prospetto[0].Imponibile, prospetto[0].Imposta, prospetto[0].Totale });
                // Amounts use two decimals with the invariant point, and pieces print as an
                // integer.
                Assert.Equal(new[] { "14", "47.40", "-4.74", "5.00", "41.48", "6.18", "47.66" },
                    new[] { prospetto[1].NumPezzi, prospetto[1].ValMerce, prospetto[1].ValCostiSconti, prospetto[1].ValSpeseTrasporto, prospetto[1].Imponibile, prospetto[1].Imposta, prospetto[1].Totale });

                // gli zeri dei valori facoltativi restano vuoti, quelli dei totali no
                List<DocTotaliPivot> vuoto = new List<DocVendRiga>().DocVend_ComputeTotali(0m, 0m, 0m, 0m, 0m, 0m, 22m, false).Doc_PivotTotali();
                // With no rows, pieces, goods, discounts and transport are blank, while taxable,
                // tax and total print 0.00.
                Assert.Equal(new[] { "", "", "", "", "0.00", "0.00", "0.00" },
                    new[] { vuoto[1].NumPezzi, vuoto[1].ValMerce, vuoto[1].ValCostiSconti, vuoto[1].ValSpeseTrasporto, vuoto[1].Imponibile, vuoto[1].Imposta, vuoto[1].Totale });
            }
            finally
            {
                CultureInfo.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void ArrotondamentiIVA()
        {
            // Adding VAT rounds to two decimals unless a count is given: 1.5 x 1.22 = 1.83, and
            // 0.925 x 1.105 = 1.022125 gives 1.022.
            Assert.Equal(12.20m, eMathFunctions.PiuIVA(10m, 22m));
            Assert.Equal(1.83m, eMathFunctions.PiuIVA(1.5m, 22m));
            Assert.Equal(1.022m, eMathFunctions.PiuIVA(0.925m, 10.5m, 3));
            // Removing VAT divides: 1/1.22 = 0.8197 gives 0.82, or 0.820 at three decimals.
            Assert.Equal(10.00m, eMathFunctions.MenoIVA(12.20m, 22m));
            Assert.Equal(0.82m, eMathFunctions.MenoIVA(1m, 22m));
            Assert.Equal(0.820m, eMathFunctions.MenoIVA(1m, 22m, 3));
            // A negative amount keeps its sign.
            Assert.Equal(-12.20m, eMathFunctions.PiuIVA(-10m, 22m));
        }

        [Fact]
        public void TotaliDiRiga()
        {
            DocVendRiga pezzo = new DocVendRiga { PrezzoNetto = 1.20m, Quantita = 10, AliquotaIVA = 4m };
            // true treats PrezzoNetto as the price before VAT: 1.20 x 10 = 12.00, plus 4% = 12.48.
            TotaliRiga netto = pezzo.ComputeRowTotals(true);
            Assert.Equal(new[] { 12.00m, 12.48m, 0.48m }, new[] { netto.Imponibile, netto.Totale, netto.Imposta });
            TotaliRiga ivato = pezzo.ComputeRowTotals(false);
            // false treats it as VAT-inclusive. The unit price 1.20/1.04 = 1.1538 rounds to 1.15
            // before multiplying, so taxable is 11.50 rather than 11.54, and tax is 12.00 - 11.50.
            Assert.Equal(new[] { 11.50m, 12.00m, 0.50m }, new[] { ivato.Imponibile, ivato.Totale, ivato.Imposta });

            DocVendRiga misura = new DocVendRiga { CodTipoVendArt = Articolo_TipoVend.Peso, PrezzoNetto = 9.99m, QtaMisura = 0.355m, Quantita = 2, AliquotaIVA = 10m };
            TotaliRiga nettoMisura = misura.ComputeRowTotals(true);
            // By weight: 9.99 x 0.355 = 3.546 rounds to 3.55, times 2 is 7.10, plus 10% is 7.81.
            Assert.Equal(new[] { 7.10m, 7.81m }, new[] { nettoMisura.Imponibile, nettoMisura.Totale });
            TotaliRiga ivatoMisura = misura.ComputeRowTotals(false);
            // VAT-inclusive by weight: 9.99/1.10 rounds to 9.08, and 9.08 x 0.355 x 2 = 6.4468 is
            // left unrounded.
            Assert.Equal(new[] { 6.4468m, 7.10m }, new[] { ivatoMisura.Imponibile, ivatoMisura.Totale });
        }

        [Fact]
        public void RigheNoteNumeriESconti()
        {
            DocVendRiga nota = "Ritiro in sede".DocVen_CreateRigaNota(DocVendRiga_Tipo.Descrizione, 3, 12);
            // A note row gets -1 for both its VAT rate and its receipt ID.
            Assert.Equal(new object[] { DocVendRiga_Tipo.Descrizione, 3, 12L, -1m, -1L }, new object[] { nota.CodTipo, nota.NumRiga, nota.IDDocVendTestata, nota.AliquotaIVA, nota.IDScontrino });

            // A null list numbers from 1; otherwise the result is the highest NumRiga plus one.
            Assert.Equal(1, ((List<DocVendRiga>)null).DocVend_ComputeNumRiga());
            Assert.Equal(6, Righe().DocVend_ComputeNumRiga());
            Assert.Equal(3, new ObservableCollection<DocVendRiga> { new DocVendRiga { NumRiga = 2 } }.DocVend_ComputeNumRiga());

            List<DocVendRiga> righe = Righe();
            righe.Add(new DocVendRiga { CodTipo = DocVendRiga_Tipo.NotaCostoSconto, Totale = -5m, FLValida = false });
            // The valid note sums to -3. The other method gives 8, the size of both notes
            // including the invalid -5.
            Assert.Equal(-3m, righe.ComputeScontoValSubtotale());
            Assert.Equal(8m, righe.DocVend_ComputeValScontoSubTotale());

            DocVendTestata testata = new DocVendTestata { Imponibile = 100m, Imposta = 22m, IDsDocRif = "12|45" };
            // Totale is Imponibile plus Imposta.
            Assert.Equal(122m, testata.Totale);
            Assert.Equal(new List<long> { 12, 45 }, testata.IDsDocRifResolved);
        }
    }
}
