/*
 * Checks that each list filter's ToString builds a SQL WHERE fragment. Only set members produce
 * conditions, joined with AND in an order fixed by the filter. Text is quoted with apostrophes
 * doubled, * becomes %, dates are written as yyyyMMdd, decimals use a point and enums appear as
 * integers. Other cases cover pipe-list columns through CHARINDEX, subqueries on row views, and a
 * pass phrase kept encrypted in the filter and decrypted into the query, along with the encode and
 * decode helper behind it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Base.Objects.Filters;
using Sydadex.Shared;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // WHERE conditions from the list filters; the stored pass phrase
    public class FiltriTests
    {
        [Fact]
        public void CondizioneDaFiltroDocumenti()
        {
            DocVendTestateListFilter filtro = new DocVendTestateListFilter
            {
                IDs = new List<long> { 5, 9 },
                CodTipo = DocVendTestata_Tipo.FDI,
                NumDoc = "2026/*",
                Cliente_Nominativo = "D'Amico",
                DataInizio = new DateTime(2026, 3, 5)
            };

            // Conditions come out in the filter's own order, not the initializer's: IDs, type,
            // start date, number, customer. The name without * is compared with =.
            Assert.Equal("IDDocVendTestata IN (5,9) AND CodTipo = 3 AND Data >= '20260305' AND Numero LIKE '2026/%' AND Cliente_Nominativo = 'D''Amico'", filtro.ToString());
            // An unset filter yields no condition at all.
            Assert.Equal(string.Empty, new DocVendTestateListFilter().ToString());
        }

        [Fact]
        public void LikeSenzaAsteriscoCercaIlContenuto()
        {
            // In these description filters, text without * is wrapped in % on both sides; with *
            // only the asterisk becomes %.
            Assert.Equal("Descrizione LIKE '%l''olio%'", new RepartiCassaListFilter { Descrizione = "l'olio" }.ToString());
            Assert.Equal("Descrizione LIKE 'PAN%'", new AgentiListFilter { Descrizione = "PAN*" }.ToString());
        }

        [Fact]
        public void ColonneDaTabellaEDaNameof()
        {
            ArtsCatalogoListFilter catalogo = new ArtsCatalogoListFilter { IDFornitore = 12, SoloArtInAssortimento = true, ArtHoReCaIDPV = 3, SoloVariantiHoReCa = true };
            // A single ID is matched inside a pipe-delimited column by padding both sides with
            // pipes, so 12 cannot match 112. Boolean switches become column = 1.
            Assert.Equal("CHARINDEX('|12|', '|' + IDsFornitore + '|') > 0 AND CodStatoAssortimento = 1 AND CHARINDEX('|3|', '|' + IDsPVArtHoReCaAttivo + '|') > 0 AND HoReCaCodTipoArt = 1", catalogo.ToString());

            ScontriniListFilter scontrini = new ScontriniListFilter { IDs = new List<long> { 7 }, IDPV = 2, CodStato = Scontrini_Stato.Aperto };
            // One ID gives = instead of IN.
            Assert.Equal("IDScontrino = 7 AND IDPV = 2 AND CodStato = 1", scontrini.ToString());

            ClienteFattSchemiPagListFilter schemi = new ClienteFattSchemiPagListFilter { IDs = new Collection<int> { 1, 2 } };
            Assert.Equal("IDSchemaPagClienteFatt IN (1,2)", schemi.ToString());

            // false is written as = 0, so it filters rather than counting as unset.
            Assert.Equal("FLAbilitato = 0", new DocsTouchUsersListFilter { FLAbilitato = false }.ToString());
        }

        [Fact]
        public void AliquotaConPuntoDecimaleInOgniCultura()
        {
            System.Globalization.CultureInfo cultura = System.Globalization.CultureInfo.CurrentCulture;
            try
            {
                System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
                // it-IT would format the decimal with a comma, yet the SQL text still uses a
                // point.
                Assert.Equal("AliquotaIVA = 5.5", new ScontriniDettaglioListFilter { AliquotaIVA = 5.5m }.ToString());
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void SottoquerySulleRigheDeiTrasferimenti()
        {
            DocTrasfMerciTestateListFilter filtro = new DocTrasfMerciTestateListFilter { CodArt = "AB*", IDRepartoCassa = 3, CodProduttore = "P1", CodStato = DocTrasfMerciTestate_Stato.ATrasferimento };

            // Each row-level criterion becomes its own IN subquery on the row view, and the
            // producer code needs a second subquery nested through the article view.
            Assert.Equal("CodStato = 1"
                + " AND IDDocTrasfMerciTestata IN (SELECT DISTINCT IDDocTrasfMerciTestata FROM viewDocTrasfMerciRighe WHERE CodArt LIKE 'AB%')"
                + " AND IDDocTrasfMerciTestata IN (SELECT DISTINCT IDDocTrasfMerciTestata FROM viewDocTrasfMerciRighe WHERE IDRepCassa = 3)"
                + " AND IDDocTrasfMerciTestata IN (SELECT DISTINCT IDDocTrasfMerciTestata FROM DocTrasfMerciRighe WHERE IDArt IN (SELECT DISTINCT IDArt FROM viewArticolo WHERE CodProduttore = 'P1'))",
                filtro.ToString());
        }

        [Fact]
        public void CodiciNonImpostatiNonFiltrano()
        {
            // Filters with no members set produce nothing, and a set enum is written as its
            // integer value.
            Assert.Equal(string.Empty, new DocAcqTestateListFilter().ToString());
            Assert.Equal(string.Empty, new TessereFidListFilter().ToString());
            Assert.Equal(string.Empty, new InfoComuniListFilter().ToString());
            Assert.Equal("CodStato = 1", new DocAcqTestateListFilter { CodStato = DocAcqTestata_Stato.Inserito }.ToString());
            Assert.Equal("CodLingua = 1", new InfoComuniListFilter { Lingua = Lingua.INGLESE }.ToString());
        }

        [Fact]
        public void PassPhraseCifrataAlimentaLaSottoquery()
        {
            ClientiFidListFilter filtro = new ClientiFidListFilter("chiave'segreta");
            string cifrata = filtro.PassPhrase;
            // The constructor stores the pass phrase in encrypted form.
            Assert.DoesNotContain("segreta", cifrata);

            ClientiFidListFilter letto = new ClientiFidListFilter { PassPhrase = cifrata, CodTessFid = "0042" };
            // ToString decrypts PassPhrase and inlines it as a SQL literal with the apostrophe
            // doubled.
            Assert.Equal("IDClienteFid IN (SELECT DISTINCT CAST(DECRYPTBYPASSPHRASE('chiave''segreta', IDClienteFid) AS VARCHAR(MAX)) FROM TesseraFidelity WHERE Codice = '0042')", letto.ToString());
        }

        [Fact]
        public void CifraturaRichiedeLaStessaChiave()
        {
            string cifrato = extEncrypt.Encode("segreto", "k1");

            Assert.Equal("segreto", extEncrypt.Decode(cifrato, "k1"));
            string altraChiave = null;
            // Decoding with another key may either throw CryptographicException or return
            // different text; both outcomes pass.
            try { altraChiave = extEncrypt.Decode(cifrato, "k2"); } catch (System.Security.Cryptography.CryptographicException) { }
            Assert.NotEqual("segreto", altraChiave);
            // Empty input encodes to empty, and a user with no Password decodes to empty.
            Assert.Equal(string.Empty, extEncrypt.Encode(string.Empty, "k1"));
            Assert.Equal(string.Empty, new DocsTouch.User().PasswordDecoded);
            Assert.Equal("pw", new DocsTouch.User { Password = extEncrypt.Encode("pw", "<DECODE_KEY>") }.PasswordDecoded);
        }
    }
}
