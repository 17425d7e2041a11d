/*
 * xUnit checks that business objects from several namespaces produce JSON through ToString, XML
 * through SerializeToXml and a schema through GenerateXsd, and that Clone gives independent
 * copies. Each test builds an object with initializers and asserts on substrings of the output or
 * on values derived from string properties. Some properties hold text that a matching Resolved
 * property parses, for example pipe-separated IDs or embedded JSON.
 */
using System.Collections.Generic;
using Sydadex.Base.Objects.Anags;
using Sydadex.Base.Objects.Articoli;
using Sydadex.Base.Objects.Enumerati;
using Sydadex.Base.Objects.Fidelity;
using Sydadex.Base.Objects.Imports;
using Sydadex.Base.Objects.Offerte;
using Sydadex.Base.Objects.SyncAnag;
using Sydadex.Base.Objects.Varie;
using Xunit;

namespace Sydadex.Base.Objects.Tests
{
    // Business objects as JSON, XML and XSD
    public class SerializzazioneTests
    {
        [Fact]
        public void OggettoInJSonEClone()
        {
            // IDsCategorie is stored as pipe-separated text, so "3|7" should resolve to the list
            // 3, 7 checked below.
            RepartoCassa reparto = new RepartoCassa { IDRepartoCassa = 4, Descrizione = "Pane", AliquotaIVA = 4m, IDsCategorie = "3|7" };

            // ToString is expected to emit JSON that keeps the raw string unchanged, including the
            // pipe.
            Assert.Contains("\"IDsCategorie\":\"3|7\"", reparto.ToString());

            RepartoCassa copia = reparto.Clone();
            // The copy must be a separate instance, and its resolved category list is derived from
            // the copied text.
            Assert.NotSame(reparto, copia);
            Assert.Equal("Pane", copia.Descrizione);
            Assert.Equal(new List<long> { 3, 7 }, copia.IDsCategorieResolved);
        }

        [Fact]
        public void ClasseDerivataInXmlEXsd()
        {
            // CodiceMIX uses a collection initializer, which adds to an existing list, so a new
            // SctRigaNorm must already have a non-null list.
            SctRigaNorm riga = new SctRigaNorm { IDScontrino = 12, Codice = "8001", CodTipo = ScontrinoDettaglio_Tipo.Vendita, CodiceMIX = { "M1" } };

            string xml = riga.SerializeToXml();
            Assert.Contains("<SctRigaNorm", xml);
            Assert.Contains("<IDScontrino>12</IDScontrino>", xml);
            // Each list entry is expected as its own string element.
            Assert.Contains("<string>M1</string>", xml);

            string xsd = riga.GenerateXsd();
            Assert.Contains("name=\"SctRigaNorm\"", xsd);
            Assert.Contains("name=\"CodiceMIX\"", xsd);

            List<SctRigaNorm> righe = new List<SctRigaNorm> { riga };
            // A whole list serializes under the root ArrayOfSctRigaNorm, so both extension methods
            // also accept collections.
            Assert.Contains("<ArrayOfSctRigaNorm", righe.SerializeToXml());
            Assert.Contains("name=\"ArrayOfSctRigaNorm\"", righe.GenerateXsd());
        }

        [Fact]
        public void OggettiNuoviInXmlEXsd()
        {
            // A default enum value is expected as its member name, here Nothing.
            Assert.Contains("<CodStato>Nothing</CodStato>", new Articolo { Codice = "A" }.SerializeToXml());
            Assert.Contains("<ClienteFid", new ClienteFid().SerializeToXml());
            Assert.Contains("<OraInizio>PT0S</OraInizio>", new CouponFidTemplate().SerializeToXml());

            Assert.Contains("name=\"Articolo\"", new Articolo().GenerateXsd());
            Assert.Contains("name=\"ClienteFid\"", new ClienteFid().GenerateXsd());
            string xsd = new CouponFidTemplate().GenerateXsd();
            Assert.Contains("name=\"CouponFidTemplate\"", xsd);
            Assert.Contains("name=\"TimeSpan\"", xsd);
        }

        [Fact]
        public void CloneRigaNonCondivideCodiciMix()
        {
            SctRigaNorm riga = new SctRigaNorm { NumRiga = 2, CodiceMIX = { "M1" } };

            SctRigaNorm copia = riga.Clone();
            // Adding to the copy's list must leave the original with only M1, so Clone must not
            // share the CodiceMIX list.
            copia.CodiceMIX.Add("M2");

            Assert.Equal(2, copia.NumRiga);
            Assert.Equal(new[] { "M1" }, riga.CodiceMIX);
        }

        [Fact]
        public void CondizioneListaParametriEDescrizione()
        {
            ListaClientiFidCondizione condizione = new ListaClientiFidCondizione
            {
                CodTipo = ListaClientiFidCondizione_Tipo.PREMIO_AcquisitoAQualsiasiDataPer_Con_Qta,
                Parametri = "{\"Giorni\":30,\"ValoreRif1\":100,\"ValoreRif2\":2}",
                DescrTemplate = "{0} giorni, premio {1} per {2}"
            };

            // ParametriResolved parses the JSON in Parametri, giving ValoreRif1 = 100.
            Assert.Equal(100, condizione.ParametriResolved.ValoreRif1);
            // For this CodTipo the template placeholders {0}, {1} and {2} take Giorni, ValoreRif1
            // and ValoreRif2, which gives 30, 100 and 2.
            Assert.Equal("30 giorni, premio 100 per 2", condizione.Descrizione);
            Assert.Contains("\"ValoreRif2\":2", condizione.Parametri);

            // For TESseraNelCircuito the template is expected back unfilled.
            condizione.CodTipo = ListaClientiFidCondizione_Tipo.TESseraNelCircuito;
            Assert.Equal("{0} giorni, premio {1} per {2}", condizione.Descrizione);
        }

        [Fact]
        public void VociSemplici()
        {
            CheckItem<int> voce = new CheckItem<int> { Value = 5, Description = "Cinque", Selected = true };
            // The JSON keeps property order Value, Description, Selected and writes booleans in
            // lowercase.
            Assert.Equal("{\"Value\":5,\"Description\":\"Cinque\",\"Selected\":true}", voce.ToString());

            SyncAnagItem item = new SyncAnagItem { Codice = "A1", IDPV = 3, AcquisizioneLog = "[{\"CodTipo\":0,\"Codice\":\"X\",\"Log\":\"ok\"}]" };
            // AcquisizioneLog holds a JSON array, so one entry is expected with Log "ok".
            Assert.Equal("ok", Assert.Single(item.AcquisizioneLogResolved).Log);
            // IDPV is set but must not appear in the JSON.
            Assert.DoesNotContain("IDPV", item.ToString());
        }
    }
}
