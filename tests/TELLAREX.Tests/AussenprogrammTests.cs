/*
 * Tests that drive external programs: Inkscape exports an SVG drawing to PNG for the report, and
 * page 10 hands the article file to the WolfOffa order program. Both calls leave the test process.
 * The export test therefore waits with a time limit, and the WolfOffa test polls for its output.
 * Each test then checks the files it produced: the PNG on disk, or the log in the working
 * directory.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using Xunit;

namespace TELLAREX.Tests
{
    /// <summary>
    /// Die Aufrufe der Außenprogramme (Inkscape, WolfOffa) über die Stand-ins in stubs/.
    /// </summary>
    public class AussenprogrammTests
    {
        [Fact]
        public void Zeichnung_wirdFuerDenBerichtAlsPngExportiert()
        {
            Hilfen.Vorbereiten();
            Directory.CreateDirectory(Konstante.PfadZuEigeneDateienTELLAREXInkscape);
            // A 40 × 20 red rectangle is enough for Inkscape to produce a non-empty PNG.
            File.WriteAllText(Path.Combine(Konstante.PfadZuEigeneDateienTELLAREXInkscape, "test.tellarex.svg"),
                "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"40\" height=\"20\"><rect width=\"40\" height=\"20\" fill=\"red\"/></svg>");
            Projekt projekt = new Projekt();

            // The export runs on a worker task, so a hanging export is caught by the timed wait
            // below instead of blocking the test.
            Task<string> export = Task.Run(() => projekt.baueTmpPNGFile(new InkScapeSVGData(3, "test.tellarex.svg")));

            // 180000 ms is three minutes.
            Assert.True(export.Wait(180000), "Inkscape hat kein PNG geschrieben");
            // The 3 passed to InkScapeSVGData shows up in the file name as P3.
            Assert.EndsWith("tmp.itext_P3.png", export.Result);
            // Backslashes in the returned path are turned into slashes before the file is checked.
            Assert.True(new FileInfo(export.Result.Replace('\\', '/')).Length > 0);

            // Eine Zeichnung, die Inkscape nicht lesen kann: der Export endet ohne Bild.
            Task<string> fehlt = Task.Run(() => projekt.baueTmpPNGFile(new InkScapeSVGData(4, "fehlt.tellarex.svg")));
            Assert.True(fehlt.Wait(180000), "Der Export wartet weiter");
            // A path is still returned for the unreadable drawing, but no file may exist there.
            Assert.False(File.Exists(fehlt.Result.Replace('\\', '/')));
        }

        [Fact]
        public void WolfOffaUebergabe_gibtDieArtikelDateiAnDasBestellprogramm()
        {
            frm_00_Main main = HauptfensterTests.Starte();
            Projekt p = main.Projekt;
            Hilfen.NeuerRaum(p.gebaeudedaten.gibMirEtage(Stockwerke.Erdgeschoss), Raumtyp.wohnzimmer, 6, 5);
            Hilfen.NeuerRaum(p.gebaeudedaten.gibMirEtage(Stockwerke.Erdgeschoss), Raumtyp.bad_dusche, 3, 3);
            p.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_325);
            p.projektdaten.projektNummer = "P-4711";
            string log = Konstante.ARBEITSVERZEICHNIS + "wolfoffa.log";
            // The old log is deleted first, so the polling below can only find the file written by
            // this run.
            File.Delete(log);
            main.Show();
            main.zeigeSeite(10);

            main.gibSeite(10).Controls.Find("btnWolfOFFA_Direkt", true).OfType<Button>().Single().PerformClick();

            // This polls up to 50 times at 100 ms, about 5 s in all; if no log appears,
            // ReadAllText throws and the test fails.
            for (int i = 0; i < 50 && !File.Exists(log); i++) Thread.Sleep(100);
            string erhalten = File.ReadAllText(log);
            // The project number must reach the log as a tab-separated AngebotsNummer entry.
            Assert.Contains("AngebotsNummer\tP-4711", erhalten);
            Assert.Contains("[Artikel]", erhalten);
            main.Dispose();
        }
    }
}
