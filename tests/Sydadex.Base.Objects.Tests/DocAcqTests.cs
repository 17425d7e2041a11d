/*
 * Exercises purchase-document rows and totals. The Riga helper builds an article row through
 * DocAcqRiga_Create, and the tests trace cascaded discounts, row amounts and VAT. They also show
 * how document-level discount and transport are spread back onto rows as ValVentilazione. Further
 * tests cover row numbering, referenced-document IDs, note rows and default rows built from an
 * article configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Sydadex.Base.Objects.Anags;
using Sydadex.Base.Objects.Articoli;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Shared;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // Purchase documents
    public class DocAcqTests
    {
        /// <summary>
        /// Shared unit of measure passed to every row built by Riga.
        /// </summary>
        private static readonly UnitaMisura Collo = new UnitaMisura { IDUnitaMisura = 1, Sigla = "CL" };

        /// <summary>
        /// Only price, discount text, quantity, VAT rate, sale type and measure vary, and every
        /// other argument is fixed, so the expected numbers depend on those alone. The extension is
        /// invoked on a null receiver.
        /// </summary>
        private static DocAcqRiga Riga(decimal costo, string scontoPerc, int quantita, decimal aliquotaIVA, Articolo_TipoVend tipoVend = Articolo_TipoVend.Collo, decimal qtaMisura = 1m)
        {
            Articolo articolo = new Articolo { IDArt = 10, Codice = "A10", Descrizione = "Acqua", CodTipoVendArt = tipoVend, AliquotaIVA = aliquotaIVA };
            return ((DocAcqRiga)null).DocAcqRiga_Create(7, DocAcqRiga_Tipo.RigaArticolo, "F10", string.Empty, 6, DocAcqRiga_TipoOmaggio.Normale, DocAcqRiga_TipoListino.Unico,
                costo, 0m, 0m, 0m, scontoPerc, string.Empty, 0m, quantita, qtaMisura, string.Empty, false, new DateTime(1900, 1, 1), string.Empty,
                Collo, articolo, null, new Fornitore { IDFornitore = 3 }, new ArticoloForn { IDArtForn = 20, Descrizione = "Acqua 6x1,5" });
        }

        [Fact]
        public void RigheETotaliDelDocumento()
        {
            DocAcqRiga acqua = Riga(10m, "10+5", 4, 22m);
            // Discounts cascade: 10 less 10% is 9, less 5% is 8.55. Times 4 pieces that is 34.20,
            // and plus 22% it is 41.724, shown as 41.72. The per-unit VAT-inclusive cost keeps
            // three decimals, 10.431.
            Assert.Equal(8.55m, acqua.CostoNettoSconti);
            Assert.Equal(34.20m, acqua.ImportoRiga);
            Assert.Equal(41.72m, acqua.TotaleRiga);
            Assert.Equal(10.431m, acqua.CostoNettoScontiIvato);

            List<DocAcqRiga> righe = new List<DocAcqRiga> { acqua, Riga(5m, string.Empty, 2, 10m) };
            // The 10 here acts as a 10% document discount and the 5 as a charge taxed at the 22
            // rate, as the totals below show.
            List<DocTotale> totali = righe.DocAcq_ComputeTotali(0m, 0m, 10m, 0m, 0m, 5m, 22m, true);

            // Pieces 4+2; goods 34.20+10; discount -4.42 is 10% of 44.20; taxable 44.20 - 4.42 + 5
            // = 44.78. Tax is 30.78 at 22% plus 9.00 at 10% plus 5 at 22%, which is 8.7716 and
            // rounds to 8.77.
            Assert.Equal(6m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.Pezzi));
            Assert.Equal(44.20m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.Merce));
            Assert.Equal(-4.42m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.CostiSconti));
            Assert.Equal(44.78m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.Imponibile));
            Assert.Equal(8.77m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.Imposta));
            Assert.Equal(53.55m, totali.DocAcq_GetTotaleValue(Doc_TipoTotale.Totale));

            // spese meno sconto (0.58) ripartiti sulle righe
            Assert.Equal(0.45m, righe[0].ValVentilazione);
            // 0.58 x 34.20/44.20 = 0.4488, rounded to 0.45, and 0.58 x 10/44.20 = 0.1312, rounded
            // to 0.13.
            Assert.Equal(0.13m, righe[1].ValVentilazione);
            // (34.20 + 0.45) / 4 = 8.6625, kept at three decimals as 8.663.
            Assert.Equal(8.663m, righe[0].CostoNettoArticolo);

            // una riga nuova non ha ancora quantita' ne' misura
            Assert.Equal(0m, new DocAcqRiga().CostoNettoArticolo);
            // A metre-sold article whose measure is 0 also yields 0.
            Assert.Equal(0m, Riga(10m, string.Empty, 1, 22m, Articolo_TipoVend.AMetro, 0m).CostoNettoArticolo);

            // un reso che annulla la merce: il totale merce e' zero
            List<DocAcqRiga> reso = new List<DocAcqRiga> { Riga(10m, string.Empty, 1, 22m), Riga(-10m, string.Empty, 1, 22m) };
            // A row at -10 cancels one at 10.
            Assert.Equal(0m, reso.DocAcq_ComputeTotali(0m, 0m, 0m, 0m, 0m, 0m, 22m, true).DocAcq_GetTotaleValue(Doc_TipoTotale.Totale));
        }

        [Fact]
        public void ImportoRigaSecondoIlTipoVenditaDellArticolo()
        {
            // a peso sul numero di pezzi, altrimenti sulla misura arrotondata per i pezzi in valore assoluto
            Assert.Equal(17.10m, Riga(8.55m, string.Empty, 2, 22m, Articolo_TipoVend.Peso, 0.5m).ImportoRiga);
            // Weight: 8.55 x 2 = 17.10. Collo with measure 0.5: 8.55 x 0.5 = 4.275 rounds to 4.28,
            // and times |-2| that is 8.56.
            Assert.Equal(8.56m, Riga(8.55m, string.Empty, -2, 22m, Articolo_TipoVend.Collo, 0.5m).ImportoRiga);

            // Turning the row into the Sconto gift type through DocAcqRiga_Modify zeroes both
            // amount and total, even with price and quantity set.
            DocAcqRiga omaggio = Riga(8.55m, string.Empty, 2, 22m).DocAcqRiga_Modify(7, "F10", string.Empty, 6, DocAcqRiga_TipoOmaggio.Sconto, DocAcqRiga_TipoListino.Unico,
                8.55m, 0m, 0m, 0m, string.Empty, string.Empty, 0m, 2, 1m, string.Empty, false, new DateTime(1900, 1, 1), string.Empty, Collo);
            Assert.Equal(0m, omaggio.ImportoRiga);
            Assert.Equal(0m, omaggio.TotaleRiga);
        }

        [Fact]
        public void ImportoNettoDiCostiESconti()
        {
            // '10+5' applies 10% then 5%, taking 100 to 90 to 85.5; a blank second discount string
            // counts as none.
            Assert.Equal(85.500m, MathFunctions.ImportoNetto(100m, 0m, 0m, 0m, "10+5", " ", 3));
            Assert.Equal(100m, MathFunctions.ImportoNetto(100m, 0m, 0m, 0m, string.Empty, string.Empty, 2));
            // 100 -20% -10% merce = 72, -2 = 70, +5% = 73.50, +1 = 74.50
            Assert.Equal(74.50m, MathFunctions.ImportoNetto(100m, 1m, 5m, 2m, "20", "10", 2));
            // The last argument is the decimal count, so 33.333... rounds to 33.333.
            Assert.Equal(33.333m, MathFunctions.ImportoNetto(100m / 3m, 0m, 0m, 0m, string.Empty, string.Empty, 3));
        }

        [Fact]
        public void ImpostaSoloSulleRigheTassate()
        {
            DocAcqRiga merce = Riga(10m, string.Empty, 2, 22m);
            // The note row is recognisable by the -1 VAT rate checked below.
            DocAcqRiga nota = "Consegna al mattino".DocAcqRiga_CreateNota(2, 7);
            DocAcqRiga altroDoc = Riga(10m, string.Empty, 1, 10m);
            altroDoc.IDDocAcqTestata = 8;
            List<DocAcqRiga> righe = new List<DocAcqRiga> { merce, nota, altroDoc };

            Assert.Equal(DocAcqRiga_Tipo.Nota, nota.CodTipo);
            Assert.Equal(-1m, nota.AliquotaIVA);
            // Goods are 2 x 10 + 1 x 10 = 30 across both headers; the note adds nothing.
            Assert.Equal(30m, righe.DocAcq_ComputeTotaleMerce());
            Assert.Equal(4.40m + 1.00m, righe.DocAcq_ComputeImposta(0m, 0m, 22m));
            // Tax is 20 at 22% = 4.40 plus 10 at 10% = 1.00. Passing 7 keeps only rows of header
            // 7, which drops the row moved to header 8.
            Assert.Equal(4.40m, righe.DocAcq_ComputeImposta(0m, 0m, 22m, 7));
        }

        [Fact]
        public void NumeriRigaERiferimenti()
        {
            Assert.Equal(1, new ObservableCollection<DocAcqRiga>().DocAcq_ComputeNumRiga());
            // The next number is the highest NumRiga plus one, whatever the order; an empty
            // collection starts at 1.
            Assert.Equal(6, new ObservableCollection<DocAcqRiga> { new DocAcqRiga { NumRiga = 5 }, new DocAcqRiga { NumRiga = 2 } }.DocAcq_ComputeNumRiga());

            List<DocAcqRiga> righe = new List<DocAcqRiga> { new DocAcqRiga { IDDocAcqTestataRif = 4 }, new DocAcqRiga(), new DocAcqRiga { IDDocAcqTestataRif = 4 }, new DocAcqRiga { IDDocAcqTestataRif = 9 } };
            // Referenced header IDs are listed once each, in first-seen order, and a row without a
            // reference is skipped.
            Assert.Equal(new List<long> { 4, 9 }, righe.DocAcq_GetIDsDocRif());

            DocAcqTestata testata = new DocAcqTestata { IDDocAcqTestata = 4, Numero = "B12", Imponibile = 10m, Imposta = 2.2m, IDsDocRif = "1|2" };
            DocTestataRif<DocAcqTestata_Tipo> rif = testata.DocAcq_DocAcqTestataToDocTestataRif();
            Assert.Equal("B12", rif.Numero);
            // The reference copies the header number and its Totale; a null header converts to
            // null.
            Assert.Equal(testata.Totale, rif.Totale);
            Assert.Equal(new List<long> { 1, 2 }, testata.IDsDocRifResolved);
            Assert.Null(((DocAcqTestata)null).DocAcq_DocAcqTestataToDocTestataRif());

            DocAcqRiga riga = new DocAcqRiga { IDsPrzListinoOrdineMF = "4|9" };
            // The pipe string parses into a Collection<long> and reads back unchanged.
            Assert.Equal(new Collection<long> { 4, 9 }, riga.IDsPrzListinoOrdineMFResolved);
            Assert.Equal("4|9", riga.IDsPrzListinoOrdineMF);
        }

        [Fact]
        public void RigaDaConfigurazioneArticolo()
        {
            Articolo articolo = new Articolo { IDArt = 10, Codice = "A10", Descrizione = "Acqua", AliquotaIVA = 22m, CodCategoria = "BEV", DescrCategoria = "Bevande", UnitaMisuraConf = "LT", QtaConf = 1.5m };
            // The row takes its sale code from the till code and its carton size from the supplier
            // article.
            DocAcqRiga riga = new DocAcqRiga().DocAcqRiga_CreateArtDefault(Collo, articolo, new ArtCodiceCassa { IDArtCodCassa = 2, Codice = "8001" }, new Fornitore { IDFornitore = 3 },
                new ArticoloForn { IDArtForn = 20, CodArtForn = "F10", Descrizione = "Acqua 6x1,5", PezziCartone = 6 }, null);

            Assert.Equal(DocAcqRiga_Tipo.RigaArticolo, riga.CodTipo);
            Assert.Equal("8001", riga.CodVendita);
            Assert.Equal(string.Empty, riga.CodArtFornCeDi);
            // Category text joins code and description with ' - '. Missing class and CeDi codes
            // stay empty, and the lot expiry holds the same fixed date the Riga helper passes.
            Assert.Equal("BEV - Bevande", riga.DescrCategoria);
            Assert.Equal(string.Empty, riga.DescrClasse);
            Assert.Equal(new DateTime(1900, 1, 1), riga.DataScadenzaLotto);
            Assert.Equal(6, riga.PezziCartone);
        }
    }
}
