/*
 * Pins down article-level helpers. A price cluster picks the net or VAT-inclusive price for a
 * level and falls back to the base price. Pipe-delimited code and ID strings turn into lists and
 * text, clones copy some fields and share others, and quantities and cultures are formatted for
 * customer invoice history.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Sydadex.Base.Objects.Anags;
using Sydadex.Base.Objects.Articoli;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Enumerati;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // Article prices and codes
    public class ArticoliTests
    {
        [Fact]
        public void PrezziPerLivello()
        {
            // Only levels 3 and 4 are set here; levels 2 and 5 stay zero, which the array check
            // below shows as 0.
            ArtPrezzoVendCluster prezzi = new ArtPrezzoVendCluster { PrezzoVend = 10m, PrezzoVendIvato = 12.20m, PrezzoVend3 = 9m, PrezzoVendIvato3 = 10.98m, PrezzoVendIvato4 = 11m };

            Assert.Equal(9m, prezzi.GetPrezzo(3, true));
            Assert.Equal(10.98m, prezzi.GetPrezzo(3, false));
            // livello non impostato (prezzo netto zero): prezzo base, anche se c'è l'ivato
            Assert.Equal(10m, prezzi.GetPrezzo(4, true));
            // Level 4 falls back on the VAT-inclusive side too, giving 12.20 rather than the 11
            // held in PrezzoVendIvato4.
            Assert.Equal(12.20m, prezzi.GetPrezzo(4, false));
            // A level with no field at all, such as 9, also falls back to the base price.
            Assert.Equal(12.20m, prezzi.GetPrezzo(9, false));
            // Five VAT-inclusive slots in level order: base, 2, 3, 4, 5.
            Assert.Equal(new[] { 12.20m, 0m, 10.98m, 11m, 0m }, prezzi.ArrayPrezziVendIvati);

            ArtPrezzoVendCluster copia = prezzi.Clone();
            Assert.True(prezzi.PrezziVendIvatiEquals(copia));
            // Only the VAT-inclusive prices are compared, so changing level 5 on the copy is
            // enough to break equality; null is never equal.
            copia.PrezzoVendIvato5 = 1m;
            Assert.False(prezzi.PrezziVendIvatiEquals(copia));
            Assert.False(prezzi.PrezziVendIvatiEquals(null));
        }

        [Fact]
        public void CodiciEQuantitaInTesto()
        {
            Assert.Equal("A1" + Environment.NewLine + "B2", new ArtCatalogo { CodiciArtCassa = "|A1|B2|" }.CodiciArtCassaList);
            Assert.Equal(string.Empty, new ArtCatalogo().CodiciArtCassaList);

            ArtCodiceCassa codice = new ArtCodiceCassa { Codice = "8001", TimeStampCol = new object() };
            ArtCodiceCassa copia = codice.Clone();
            copia.Codice = "8002";
            Assert.Equal("8001", codice.Codice);
            // Clone gives the copy its own Codice but keeps the same TimeStampCol reference.
            Assert.Same(codice.TimeStampCol, copia.TimeStampCol);

            CultureInfo cultura = CultureInfo.CurrentCulture;
            // Quantity text follows the current culture, so it is pinned to invariant here and
            // restored in finally for the other tests.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // A plain quantity of 1200 prints with a group separator and no decimals. A weight
                // article prints QtaMisura with three decimals, prefixed by the piece count and '
                // x ' only when FLArtMovMisuraCorpo is set.
                Assert.Equal("1,200", new ClienteFattStoricoPrezzo { Quantita = 1200 }.Qta);
                Assert.Equal("2.500", new ClienteFattStoricoPrezzo { CodTipoVendArt = Articolo_TipoVend.Peso, Quantita = 3, QtaMisura = 2.5m }.Qta);
                Assert.Equal("3 x 2.500", new ClienteFattStoricoPrezzo { CodTipoVendArt = Articolo_TipoVend.Peso, Quantita = 3, QtaMisura = 2.5m, FLArtMovMisuraCorpo = true }.Qta);
            }
            finally
            {
                CultureInfo.CurrentCulture = cultura;
            }

            // The English portal language maps to en-GB; an unset language yields it-IT.
            Assert.Equal("en-GB", new ClienteFatt { Portale_CodLingua = Lingua.INGLESE }.Culture);
            Assert.Equal("it-IT", new ClienteFatt().Culture);
        }

        [Fact]
        public void CategorieDelRepartoCassa()
        {
            RepartoCassa reparto = new RepartoCassa { IDsCategorie = "3|7" };
            Assert.Equal(new List<long> { 3, 7 }, reparto.IDsCategorieResolved);

            // IDsCategorieResolved writes back, so adding 9 to the list updates the pipe string to
            // 3|7|9.
            reparto.IDsCategorieResolved.Add(9);
            Assert.Equal("3|7|9", reparto.IDsCategorie);

            // Null resets both forms to empty, while an empty segment between pipes is rejected
            // with FormatException as soon as it is set.
            reparto.IDsCategorie = null;
            Assert.Empty(reparto.IDsCategorieResolved);
            Assert.Equal(string.Empty, reparto.IDsCategorie);
            Assert.Throws<FormatException>(() => reparto.IDsCategorie = "3||7");
        }
    }
}
