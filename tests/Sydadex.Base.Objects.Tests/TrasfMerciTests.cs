/*
 * Tests that sales document rows convert into stock-transfer rows, and that helper extensions on
 * row collections compute the next row number, build note rows and look up rows by number. Each
 * conversion takes the new row number and, optionally, the target header ID.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Sydadex.Base.Objects.Docs;
using Sydadex.Base.Objects.Enumerati;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // Stock transfers
    public class TrasfMerciTests
    {
        [Fact]
        public void RigheDaDocumentoDiVendita()
        {
            DocVendRiga vendita = new DocVendRiga { IDDocVendTestata = 30, NumRiga = 4, IDArt = 10, CodArt = "A10", Descrizione = "Acqua", AliquotaIVA = 22m, PrezzoNetto = 0.45m, Quantita = 6, QtaMisura = 9m, IDUnitaMisura = 2 };

            // Arguments are the new row number (1) and header ID (8). PrezzoNetto 0.45 becomes
            // Costo, and the source header 30 and row 4 are kept as references.
            DocTrasfMerciRiga riga = vendita.ToDocTrasfMerciRiga(1, 8);
            Assert.Equal(DocTrasfMerciRighe_Tipo.Articolo, riga.CodTipo);
            Assert.Equal(new object[] { 8L, 1, 10, "A10", 0.45m, 6, 9m, 30L, 4, -1L }, new object[] { riga.IDDocTrasfMerciTestata, riga.NumRiga, riga.IDArt, riga.CodArt, riga.Costo, riga.Quantita, riga.QtaMisura, riga.IDDocVendTestataRif, riga.NumRigaRif, riga.IDLottoPVSorg });

            // Payment rows map to LottoPagamento and description rows to Descrizione. Without a
            // header argument, the header ID is -1.
            Assert.Equal(DocTrasfMerciRighe_Tipo.LottoPagamento, new DocVendRiga { CodTipo = DocVendRiga_Tipo.Pagamento }.ToDocTrasfMerciRiga(2).CodTipo);
            Assert.Equal(DocTrasfMerciRighe_Tipo.Descrizione, new DocVendRiga { CodTipo = DocVendRiga_Tipo.Descrizione }.ToDocTrasfMerciRiga(3).CodTipo);
            Assert.Equal(-1L, new DocVendRiga().ToDocTrasfMerciRiga(3).IDDocTrasfMerciTestata);
        }

        [Fact]
        public void NumeriRigaNoteERicerca()
        {
            ObservableCollection<DocTrasfMerciRiga> righe = new ObservableCollection<DocTrasfMerciRiga> { new DocTrasfMerciRiga { NumRiga = 1 }, new DocTrasfMerciRiga { NumRiga = 4 } };
            // The next number is the highest NumRiga plus one (4 + 1 = 5), not the count plus one.
            // An empty collection gives 1.
            Assert.Equal(5, righe.DocTrasfMerci_ComputeNumRiga());
            Assert.Equal(1, new ObservableCollection<DocTrasfMerciRiga>().DocTrasfMerci_ComputeNumRiga());

            // The string becomes the description. The arguments are the row number 5 and the
            // header ID 8.
            DocTrasfMerciRiga nota = "Fragile".DocTrasfMerci_CreateRigaNota(5, 8);
            Assert.Equal(new object[] { DocTrasfMerciRighe_Tipo.Descrizione, "Fragile", 5, 8L }, new object[] { nota.CodTipo, nota.Descrizione, nota.NumRiga, nota.IDDocTrasfMerciTestata });

            Assert.Same(righe[1], righe.DocTrasfMerci_GetRiga(4));
            // A missing number returns null. The same lookup works on a plain List, including an
            // empty one.
            Assert.Null(righe.DocTrasfMerci_GetRiga(2));
            List<DocTrasfMerciRiga> lista = new List<DocTrasfMerciRiga>(righe);
            Assert.Same(righe[0], lista.DocTrasfMerci_GetRiga(1));
            Assert.Null(new List<DocTrasfMerciRiga>().DocTrasfMerci_GetRiga(1));
        }
    }
}
