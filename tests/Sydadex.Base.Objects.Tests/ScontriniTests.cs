/*
 * Checks list extensions over imported receipts, their rows, end-of-day closures and VAT
 * summaries. They compute the next ID and row number, look items up by exact key, total a receipt
 * and select rows by receipt, type, state and codes. The null lists tried here give zero or empty
 * results instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Base.Objects.Imports;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // Imported receipts
    public class ScontriniTests
    {
        /// <summary>
        /// Lookups compare this start time exactly, down to the second.
        /// </summary>
        private static readonly DateTime Inizio = new DateTime(2026, 12, 1, 9, 30, 0);

        private static SctRigaNorm Riga(long idScontrino, int numRiga, ScontrinoDettaglio_Tipo tipo, decimal importo, string codice = "", ScontrinoDettaglio_Stato stato = ScontrinoDettaglio_Stato.Valido)
        {
            return new SctRigaNorm { IDScontrino = idScontrino, NumRiga = numRiga, CodTipo = tipo, CodStato = stato, Importo = importo, Codice = codice };
        }

        /// <summary>
        /// Receipt 1 has rows 1-5 out of order: sales 1 and 3, a MIX offer 2, an activity 4 and a
        /// sale 5 whose state is Nothing. Receipt 2 has a single sale.
        /// </summary>
        private static List<SctRigaNorm> Righe()
        {
            return new List<SctRigaNorm>
            {
                Riga(1, 3, ScontrinoDettaglio_Tipo.Vendita, 4.50m, "8001"),
                Riga(1, 1, ScontrinoDettaglio_Tipo.Vendita, 2.00m, "8002"),
                Riga(1, 2, ScontrinoDettaglio_Tipo.OffertaMIX, -0.50m),
                Riga(1, 4, ScontrinoDettaglio_Tipo.Attivita, 9.99m),
                Riga(1, 5, ScontrinoDettaglio_Tipo.Vendita, 7.00m, "8001", ScontrinoDettaglio_Stato.Nothing),
                Riga(2, 1, ScontrinoDettaglio_Tipo.Vendita, 1.00m, "8001")
            };
        }

        [Fact]
        public void NormalizzazioneScontrino()
        {
            List<SctNorm> scontrini = new List<SctNorm> { new SctNorm { IDScontrino = 4, CodRegCassa = "01", Inizio = Inizio, NumTransazione = 12 } };
            // The next ID is the highest plus one, and an empty list starts at 1.
            Assert.Equal(5, scontrini.ComputeIDScontrino());
            Assert.Equal(1, new List<SctNorm>().ComputeIDScontrino());
            Assert.Same(scontrini[0], scontrini.FindByCodRegCassaInizioNumTransazione("01", Inizio, 12));
            // Scontrini_Tipo.Nothing matches this receipt, which was created without a type.
            Assert.Same(scontrini[0], scontrini.FindByCodTipoCodRegCassaInizioNumTransazione(Scontrini_Tipo.Nothing, "01", Inizio, 12));
            Assert.Null(scontrini.FindByCodRegCassaInizioNumTransazione("01", Inizio.AddSeconds(1), 12));

            List<SctRigaNorm> righe = Righe();
            // Row numbering is per receipt: 5+1 for receipt 1, and 1 for an unknown receipt.
            Assert.Equal(6, righe.ComputeNumRiga(1));
            Assert.Equal(1, righe.ComputeNumRiga(3));
            Assert.Equal(-0.50m, righe.FindByIDScontrinoNumRiga(1, 2).Importo);
            // 4.50 + 2.00 - 0.50 = 6.00; the activity row and the row in state Nothing are left
            // out.
            Assert.Equal(6.00m, righe.ComputeTotaleScontrino(1));
            Assert.Equal(0m, ((List<SctRigaNorm>)null).ComputeTotaleScontrino(1));
        }

        [Fact]
        public void SelezioniDelleRighe()
        {
            List<SctRigaNorm> righe = Righe();
            // Index 2 is row 2, the offer, and index 0 is row 3, a sale.
            righe[2].CodiceMIX.Add("M1");
            righe[0].CodiceMIX.Add("M1");

            // Rows come back sorted by NumRiga and include the one in state Nothing.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, righe.SelectRigheByIDScontrino(1).Select(r => r.NumRiga));
            // Only the valid Vendita rows of receipt 1.
            Assert.Equal(new[] { 1, 3 }, righe.SelectRigheVenditaValideByIDScontrino(1).Select(r => r.NumRiga));
            // The type list picks which types are returned, here the offer and the activity.
            Assert.Equal(new[] { 2, 4 }, righe.SelectRigheVenditaValideByIDScontrinoCodTipo(1, new[] { ScontrinoDettaglio_Tipo.OffertaMIX, ScontrinoDettaglio_Tipo.Attivita }).Select(r => r.NumRiga));
            // Among valid sales only row 3 carries M1; the offer with M1 is returned by the offer
            // selection below.
            Assert.Equal(new[] { 3 }, righe.SelectRigheVenditaValideByIDScontrinoCodiceMix(1, "M1").Select(r => r.NumRiga));
            // Code 8001 is on rows 3 and 5 and on receipt 2's row, but only row 3 is a valid sale
            // of receipt 1. An empty code list selects nothing.
            Assert.Equal(new[] { 3 }, righe.SelectRigheVenditaValideByIDScontrinoCodiciArtCassa(1, new List<string> { "8001" }).Select(r => r.NumRiga));
            Assert.Empty(righe.SelectRigheVenditaValideByIDScontrinoCodiciArtCassa(1, new List<string>()));
            Assert.Equal(new[] { 2 }, righe.SelectRigheOffertaWithCodiceMixValideByIDScontrino(1).Select(r => r.NumRiga));
            Assert.Empty(((List<SctRigaNorm>)null).SelectRigheByIDScontrino(1));
        }

        [Fact]
        public void ChiusureERiepiloghiIVA()
        {
            DateTime giorno = new DateTime(2026, 12, 1);
            List<EODNorm> chiusure = new List<EODNorm> { new EODNorm { CodRegCassa = "01", NumChiusura = 7, Data = giorno } };
            // The date must match exactly, including the time of day.
            Assert.Same(chiusure[0], chiusure.FindByCodRegCassaNumChiusuraData("01", 7, giorno));
            Assert.Null(chiusure.FindByCodRegCassaNumChiusuraData("01", 7, giorno.AddHours(1)));

            List<RiepilogoIVANorm> riepiloghi = new List<RiepilogoIVANorm>
            {
                new RiepilogoIVANorm { CodRegCassa = "01", NumChiusura = 7, Data = giorno, Aliquota = 10m },
                new RiepilogoIVANorm { CodRegCassa = "01", NumChiusura = 7, Data = giorno, Aliquota = 22m }
            };
            // VAT summaries add the rate to the key, and a rate with no summary returns null.
            Assert.Same(riepiloghi[1], riepiloghi.FindByCodRegCassaNumChiusuraDataAliquota("01", 7, giorno, 22m));
            Assert.Null(riepiloghi.FindByCodRegCassaNumChiusuraDataAliquota("01", 7, giorno, 4m));
        }
    }
}
