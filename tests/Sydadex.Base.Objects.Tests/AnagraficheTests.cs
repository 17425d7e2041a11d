/*
 * Checks the list lookups over master data with xUnit. The tests find countries, stores, units,
 * VAT rates and suppliers by code, ID, rate or sales type, and build sorted subsets of shared
 * lookup entries. The shared Unita and Aliquote lists are static and never modified, so every test
 * sees them unchanged. The assertions set out the miss conventions: ID lookups give -1, item
 * lookups give null, and a null or empty list gives null rather than throwing.
 */
using System.Collections.Generic;
using System.Linq;
using Sydadex.Base.Objects.Anags;
using Sydadex.Base.Objects.Articoli;
using Sydadex.Base.Objects.Enumerati;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // Master data looked up in lists
    public class AnagraficheTests
    {
        private static readonly List<UnitaMisura> Unita = new List<UnitaMisura>
        {
            new UnitaMisura { IDUnitaMisura = 1, Sigla = "PZ" },
            new UnitaMisura { IDUnitaMisura = 2, Sigla = "KG" },
            new UnitaMisura { IDUnitaMisura = 3, Sigla = "MT" },
            new UnitaMisura { IDUnitaMisura = 4, Sigla = "ST" }
        };

        /// <summary>
        /// Two rates are 0. Looking up by 0 returns ID 2, the first of them in list order, and the
        /// no-argument lookup returns ID 1, the one with FLDefault.
        /// </summary>
        private static readonly List<AliquotaIVA> Aliquote = new List<AliquotaIVA>
        {
            new AliquotaIVA { IDAliquotaIVA = 1, Codice = "22", Aliquota = 22m, FLDefault = true },
            new AliquotaIVA { IDAliquotaIVA = 2, Codice = "N1", Aliquota = 0m },
            new AliquotaIVA { IDAliquotaIVA = 3, Codice = "N4", Aliquota = 0m }
        };

        [Fact]
        public void RicercheNelleAnagrafiche()
        {
            List<Nazione> nazioni = new List<Nazione> { new Nazione { IDNazione = 1, Sigla = "IT" }, new Nazione { IDNazione = 2, Sigla = "FR" } };
            Assert.Equal(2, nazioni.GetItemID("FR"));
            // Lower-case "it" misses, so the Sigla match is case-sensitive in this lookup.
            Assert.Equal(-1, nazioni.GetItemID("it"));
            Assert.Null(nazioni.GetItem(" "));

            List<PuntoVendita> negozi = new List<PuntoVendita> { new PuntoVendita { Codice = "001" } };
            Assert.Same(negozi[0], negozi.GetItem("001"));
            Assert.Null(new List<PuntoVendita>().GetItem("001"));

            Assert.Equal(3, Unita.GetItem(3).IDUnitaMisura);
            Assert.Equal(2, Unita.GetItemID("KG"));
            Assert.Equal(-1, Unita.GetItemID("LT"));

            Assert.Equal(1, Aliquote.GetItemID());
            Assert.Equal(3, Aliquote.GetItemID("N4"));
            Assert.Equal(2, Aliquote.GetItemID(0m));
            Assert.Equal(-1, Aliquote.GetItemID(10m));
            Assert.Equal(1, Aliquote.GetItemID(22m, default(AliquoteIVA_FatturaPA_Natura)));
            Assert.Null(((List<AliquotaIVA>)null).GetItem());
        }

        [Fact]
        public void AliquotaPerCodiceEValore()
        {
            Assert.Equal(3, Aliquote.GetItemID("N4", 0m));
            Assert.Equal(-1, Aliquote.GetItemID("N4", 22m));
            // un codice vuoto ripiega sulla sola aliquota
            Assert.Equal(2, Aliquote.GetItemID(" ", 0m));
            // Unlike the blank code above, an empty code with rate 0 returns null, so the fallback
            // seen with " " does not extend to string.Empty.
            Assert.Null(Aliquote.GetItem(string.Empty, 0m));
        }

        [Fact]
        public void UnitaPerTipoVenditaEArticolo()
        {
            Assert.Equal("KG", Unita.GetItem(Articolo_TipoVend.AConfezione).Sigla);
            Assert.Equal("MT", Unita.GetItem(Articolo_TipoVend.AMetro).Sigla);
            Assert.Null(Unita.GetItem(Articolo_TipoVend.AVolume));
            Assert.Equal("PZ", Unita.GetItem(Articolo_TipoVend.Collo).Sigla);
            Assert.Equal(-1, Unita.GetItemID(Articolo_TipoVend.AVolume));

            Articolo tabacco = new Articolo { FLTabacchi = true, CodTipoVendArt = Articolo_TipoVend.AMetro };
            // For a tobacco article the second argument changes the result: 2 gives ST and 1 gives
            // MT. For an ordinary AMetro article, 5 still gives MT.
            Assert.Equal("ST", Unita.GetItem(tabacco, 2).Sigla);
            Assert.Equal("MT", Unita.GetItem(tabacco, 1).Sigla);
            Assert.Equal("MT", Unita.GetItem(new Articolo { CodTipoVendArt = Articolo_TipoVend.AMetro }, 5).Sigla);
        }

        [Fact]
        public void SottoinsiemiDiInfoComuni()
        {
            List<InfoComune> info = new List<InfoComune>
            {
                new InfoComune { CodTipo = 1, Codice = 3, Descrizione = "Bianco", Ordine = 2 },
                new InfoComune { CodTipo = 1, Codice = 1, Descrizione = "Rosso", Ordine = 1, CodLingua = Lingua.INGLESE },
                new InfoComune { CodTipo = 1, Codice = 2, Descrizione = "Azzurro", Ordine = 3 },
                new InfoComune { CodTipo = 2, Codice = 9, Descrizione = "Altro" }
            };

            Assert.Equal(new[] { 2, 3, 1 }, info.GetItemsSubSet(1).Select(i => i.Codice));
            Assert.Equal(new[] { 1, 2, 3 }, info.GetItemsSubSet(1, InfoComuni_Ordinameno.Codice).Select(i => i.Codice));
            // The array {1, 3} keeps only codes 1 and 3, sorted by Ordine (1 then 2). Adding {1}
            // as a fourth array leaves only code 3.
            Assert.Equal(new[] { 1, 3 }, info.GetItemsSubSet(1, InfoComuni_Ordinameno.Ordine, new[] { 1, 3 }).Select(i => i.Codice));
            Assert.Equal(new[] { 3 }, info.GetItemsSubSet(1, InfoComuni_Ordinameno.Ordine, new[] { 1, 3 }, new[] { 1 }).Select(i => i.Codice));
            Assert.Empty(info.GetItemsSubSet(3));
            // A type with no entries yields an empty result, but an empty source list yields null.
            Assert.Null(new List<InfoComune>().GetItemsSubSet(1));

            // With Lingua.NONDEFINITO the INGLESE entry Rosso drops out, and Azzurro (2) and
            // Bianco (3) remain in description order.
            Assert.Equal(new[] { 2, 3 }, info.GetItemsSubSet(Lingua.NONDEFINITO, 1).Select(i => i.Codice));
            Assert.Equal(new[] { 3 }, info.GetItemsSubSet(Lingua.NONDEFINITO, 1, InfoComuni_Ordinameno.Codice, new[] { "3" }).Select(i => i.Codice));

            Assert.Equal("Azzurro", info.GetItemDescr(2));
            // An unknown code gives an empty description rather than null.
            Assert.Equal(string.Empty, info.GetItemDescr(7));
        }

        [Fact]
        public void FornitorePerID()
        {
            List<Fornitore> fornitori = new List<Fornitore> { new Fornitore { IDFornitore = 4 }, new Fornitore { IDFornitore = 5 } };
            Assert.Same(fornitori[1], fornitori.GetItem(5));
            Assert.Null(fornitori.GetItem(6));
            Assert.Null(((List<Fornitore>)null).GetItem(5));
        }
    }
}
