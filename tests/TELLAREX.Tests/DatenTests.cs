/*
 * Tests for the data layer: the TELLAREX.json data, the Wolf price list and the device data held
 * by JsonLueftungsgeraet. They are checked through size suggestions, the accessory tree and the
 * material list. The constructor sets the static state in Konstante and EnumHelper that the other
 * calls read. xUnit creates a new instance for every test, so a test that changes the article pool
 * does not carry that change into the next one. The material-list tests calculate a project first,
 * then build the list from the device data, price list and translation object.
 */
using System.Linq;
using System.Windows.Forms;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using Xunit;

namespace TELLAREX.Tests
{
    /// <summary>
    /// Datenstamm, Preisliste und Gerätedaten so verbunden, wie das Hauptfenster sie verbindet.
    /// </summary>
    public class DatenTests
    {
        /// <summary>
        /// The translation object is built from the loaded JSON and is also registered with
        /// EnumHelper, so enum texts come out translated.
        /// </summary>
        private readonly QuadaRo woUeb;
        private readonly WolfPreisliste wopl;
        private readonly JsonLueftungsgeraet jsonLG;

        public DatenTests()
        {
            Hilfen.Vorbereiten();
            JsonObject jso = new JsonObject();
            jso.LadeJsonAusDatei(Konstante.ARBEITSVERZEICHNIS + "TELLAREX.json", Konstante.UISprache, Konstante.SPRACHE_DE);
            woUeb = new QuadaRo(jso);
            // It is registered globally before the price list and device data are created.
            EnumHelper.setUebersetzungsObjekt(woUeb);
            // This static value is reset on every construction because
            // Materialliste_nenntDieArtikelnummernDesArtikelpools sets it to RU.
            Konstante.ArtikelPoolVomProjekt = "DE";
            Konstante.AktPreisliste = Konstante.StandardPreisliste_EUR;
            wopl = new WolfPreisliste(jso);
            wopl.setzePreisliste(Konstante.AktPreisliste, Konstante.StandardPreisliste_EUR);
            jsonLG = new JsonLueftungsgeraet();
            // The device data gets its translation object by assignment to a field, not through
            // its constructor.
            jsonLG.woUe = woUeb;
        }

        [Theory]
        [InlineData("TELLAREX 180 Excellent", 250, "TELLAREX 300 Excellent")]
        [InlineData("TELLAREX-2 225", 120, "TELLAREX-2 225")]
        [InlineData("TELLAREX-2 325", 55, "TELLAREX-2 325")]
        [InlineData("TELLAREX-2 600", 650, "zG")]
        public void Baugroessenvorschlag_nenntDieNaechstgroessereBaugroesse(string baugroesse, double volumenstrom, string vorschlag)
        {
            jsonLG.SetzeGewaehlteBaugroesse(baugroesse);
            Assert.Equal(vorschlag, jsonLG.PruefeSelBaugroesseObBerechneterVolumenstromErreichtWerdenKann(volumenstrom));
        }

        [Fact]
        public void Zubehoerbaum_zeigtDieGruppenDerBaugroesseMitVorauswahl()
        {
            TreeView tv = new TreeView();
            tv.CheckBoxes = true;
            jsonLG.SetzeGewaehlteBaugroesse("TELLAREX-2 325");
            // CheckBoxes is turned on above because the preselection is read through each node's
            // Checked state.
            jsonLG.BefuelleTreeViewZugelassenesZubehoer(tv);

            Assert.Equal(new[] { "Bedienung und Anschluss", "Schalldämpfer", "Flachkanalsystem Excellent TELLAREX", "Flexibles Schlauchsystem rund TELLAREX" },
                         tv.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Nodes are found by key, which is the article number; preselected articles come out
            // checked.
            Assert.True(tv.Nodes.Find("2744520", true).Single().Checked);
            // A node's text is the article name followed by its number in brackets.
            Assert.Equal("Schalldämpfer DN160 1000 [2577367]", tv.Nodes.Find("2577367", true).Single().Text);
        }

        [Fact]
        public void Materialliste_hatFuerJedenArtikelNameUndPreis()
        {
            Projekt p = Hilfen.Einfamilienhaus();
            p.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_325);
            p.geraetedaten.SetzeAnschluss(Anschlussvariante.L_40);
            p.geraetedaten.außenluft.art = Durchbruch.Spitzdach;
            p.geraetedaten.außenluft.farbe = Farbe.Schwarz;
            p.geraetedaten.fortluft.art = Durchbruch.Wand;
            p.geraetedaten.fortluft.farbe = Farbe.Weiß;
            p.schlauchsystem.SchlauchID = (int)Schlauchsysteme.rund_75;
            p.berechneProjekt();

            // The list is built only after berechneProjekt has run on the project.
            p.materialliste.baueMateriallisteNeuAuf(p, jsonLG, wopl, woUeb);

            MaterialDetail geraet = p.materialliste.materialien.Single(m => m.Bezeichnung == "TELLAREX-2 325, 4/0 L");
            // 5050 is the asserted unit price of the TELLAREX-2 325 with the L_40 connection under
            // the standard EUR list.
            Assert.Equal(5050f, geraet.Einzelpreis);
            Assert.True(p.materialliste.materialien.Count > 10);
            Assert.All(p.materialliste.materialien, m => Assert.False(string.IsNullOrEmpty(m.Bezeichnung)));
            // The article number goes into the failure message, so a failing article can be
            // identified.
            Assert.All(p.materialliste.materialien, m => Assert.True(m.Einzelpreis > 0, m.Artnr));
        }

        [Fact]
        public void Materialliste_einesDN125GeraetsMitFlachdachfortluft_hatFuerJedenArtikelNameUndPreis()
        {
            Projekt p = Hilfen.Einfamilienhaus();
            p.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_225);
            p.geraetedaten.SetzeAnschluss(Anschlussvariante.L_40);
            p.geraetedaten.fortluft.art = Durchbruch.Flachdach;
            p.geraetedaten.fortluft.farbe = Farbe.Schwarz;
            p.berechneProjekt();

            p.materialliste.baueMateriallisteNeuAuf(p, jsonLG, wopl, woUeb);

            // Article 2577004 must be listed for this DN125 device with a flat-roof exhaust.
            Assert.Contains(p.materialliste.materialien, m => m.Artnr == "2577004");
            Assert.All(p.materialliste.materialien, m => Assert.True(!string.IsNullOrEmpty(m.Bezeichnung) && m.Einzelpreis > 0, m.Artnr));
        }

        [Fact]
        public void Materialliste_mitBodengitternAmRund90System_nimmtKeinenPlatzhalterAuf()
        {
            Projekt p = Hilfen.Einfamilienhaus();
            p.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_325);
            p.schlauchsystem.SchlauchID = (int)Schlauchsysteme.rund_90;
            // Only supply rooms get floor grilles, and the change is made before berechneProjekt.
            foreach (Raum r in p.gebaeudedaten.etagen.SelectMany(e => e.raeume).Where(r => r.lufttyp == Lufttyp.zuluft))
            {
                r.ventilausfuehrung = Ventilausfuehrung.bodengitter_weiß;
            }
            p.berechneProjekt();

            p.materialliste.baueMateriallisteNeuAuf(p, jsonLG, wopl, woUeb);

            // Für Bodengitter am DN90-System gibt es kein Anschlussteil.
            Assert.DoesNotContain(p.materialliste.materialien, m => m.Artnr == "0000000");
        }

        [Fact]
        public void Materialliste_nenntDieArtikelnummernDesArtikelpools()
        {
            // This is set before the project is built; the constructor resets it to DE for the
            // following tests.
            Konstante.ArtikelPoolVomProjekt = "RU";
            Projekt p = Hilfen.Einfamilienhaus();
            p.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_325);
            p.geraetedaten.SetzeAnschluss(Anschlussvariante.L_40);
            p.schlauchsystem.SchlauchID = (int)Schlauchsysteme.rund_75;
            p.berechneProjekt();

            p.materialliste.baueMateriallisteNeuAuf(p, jsonLG, wopl, woUeb);

            // With the RU pool, every export number must be present and must differ from the
            // internal article number.
            Assert.All(p.materialliste.materialien, m => Assert.True(!string.IsNullOrEmpty(m.ArtnrExport) && m.ArtnrExport != m.Artnr, m.Artnr));
        }
    }
}
