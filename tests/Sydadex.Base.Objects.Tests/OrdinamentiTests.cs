/*
 * Checks the ORDER BY text built by list sort objects. Each column property takes a SortDirection,
 * and ToString falls back to a default column when none is set.
 */
using Sydadex.Base.Objects.Sorts;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // ORDER BY clauses from the list sorts
    public class OrdinamentiTests
    {
        [Fact]
        public void OrdinamentoBaseConColonnaPredefinita()
        {
            ArtsCatalogoListSort ordinamento = new ArtsCatalogoListSort();
            // With nothing set, the default column prints without a direction.
            Assert.Equal("Codice", ordinamento.ToString());

            ordinamento.DescrArt = SortDirection.Descending;
            ordinamento.Codice = SortDirection.Ascending;
            // This sort lists columns in the order they were set.
            Assert.Equal("Descrizione DESC, Codice ASC", ordinamento.ToString());
            Assert.Equal(SortDirection.Descending, ordinamento.DescrArt);

            // aggiornare una colonna ne mantiene la posizione; None la toglie
            ordinamento.DescrArt = SortDirection.Ascending;
            // Changing a set column's direction keeps its place, and None removes it.
            Assert.Equal("Descrizione ASC, Codice ASC", ordinamento.ToString());
            ordinamento.DescrArt = SortDirection.None;
            Assert.Equal("Codice ASC", ordinamento.ToString());
            Assert.Equal(SortDirection.None, ordinamento.DescrArt);
        }

        [Fact]
        public void OrdinamentoPerProprietaSaltaLeColonneDefault()
        {
            ScontriniListSort scontrini = new ScontriniListSort();
            Assert.Equal("IDScontrino", scontrini.ToString());

            scontrini.NumFiscale = SortDirection.Descending;
            scontrini.Inizio = SortDirection.Ascending;
            scontrini.CodPV = SortDirection.Default;
            // Here columns follow a fixed order rather than the order they were set, and Default
            // is left out.
            Assert.Equal("Inizio ASC, NumFiscale DESC", scontrini.ToString());

            DocsTouchArticoliListSort articoli = new DocsTouchArticoliListSort { Descrizione = SortDirection.Descending };
            Assert.Equal("Descrizione DESC", articoli.ToString());
            articoli.Descrizione = SortDirection.Nessuno;
            // Nessuno clears the column and brings back the default.
            Assert.Equal("Codice", articoli.ToString());
        }
    }
}
