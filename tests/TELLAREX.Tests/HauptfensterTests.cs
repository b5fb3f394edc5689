/*
 * Tests of the main window's commands as they run at program start. They cover start arguments,
 * saving and opening projects, the report and material list as PDF, the calculation core, and
 * recording page inputs to a file. Starte prepares the environment and marks the first start as
 * done in BelriZo.ini before building frm_00_Main. StarteMitHaus adds a calculated four-room house
 * on the ground floor, and both helpers are used by the other test classes. Save-and-open tests
 * write XML to the temp folder and compare the reopened project with the original.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using Xunit;

namespace TELLAREX.Tests
{
    /// <summary>
    /// Die Befehle des Hauptfensters, so wie das Programm startet.
    /// </summary>
    public class HauptfensterTests
    {
        /// <summary>
        /// The args reach frm_00_Main unchanged; a project path given here is opened during start.
        /// </summary>
        internal static frm_00_Main Starte(params string[] args)
        {
            Hilfen.Vorbereiten();
            // Erststart ist erledigt: das Hauptfenster fragt nicht nach der Sprache.
            GeneralMethods.WritePrivateProfileString("Option", "Erststart", "0", Konstante.ARBEITSVERZEICHNIS + "BelriZo.ini");
            return new frm_00_Main(args);
        }

        internal static frm_00_Main StarteMitHaus(string name)
        {
            frm_00_Main main = Starte();
            Projekt p = main.Projekt;
            p.projektdaten.projektName = name;
            Etage eg = p.gebaeudedaten.gibMirEtage(Stockwerke.Erdgeschoss);
            Hilfen.NeuerRaum(eg, Raumtyp.wohnzimmer, 6, 5);
            Hilfen.NeuerRaum(eg, Raumtyp.schlafzimmer, 4, 4);
            Hilfen.NeuerRaum(eg, Raumtyp.kueche, 4, 3);
            Hilfen.NeuerRaum(eg, Raumtyp.bad_dusche, 3, 3);
            // The hose system is set before the calculation, so the calculated house already uses
            // it.
            p.schlauchsystem = new SchlauchDetails("DN75", false, (int)Schlauchsysteme.rund_75);
            // The calculation runs last, so the returned window already holds room air volumes.
            p.berechneProjekt();
            return main;
        }

        [Fact]
        public void Start_liestSpracheAusDerIniUndZeigtDieProjektseite()
        {
            frm_00_Main main = Starte();
            // The test expects start to leave the UI language at de-DE.
            Assert.Equal("de-DE", Konstante.UISprache);
            Assert.Equal("0", GeneralMethods.GetPrivateProfileString("Option", "Erststart", "", Konstante.ARBEITSVERZEICHNIS + "BelriZo.ini"));
            Assert.IsType<frm_01_ProjektFirmendaten>(main.gibSeite(1));
            // A freshly started project must not count as modified.
            Assert.False(main.Projekt.modifiziert);
        }

        [Fact]
        public void Speichern_undOeffnenBeimStart_behaeltRaeumeUndLuftmengen()
        {
            frm_00_Main main = StarteMitHaus("Haus Speichern");
            // The push-pull device is added after the calculation, so its survival depends on
            // saving and opening alone.
            main.Projekt.gebaeudedaten.etagen.SelectMany(e => e.raeume).First().pushpullGeraet = new PushPull { grundgeraet = Anschlussvariante.pp30rc };
            string datei = Path.Combine(Path.GetTempPath(), "tellarex_test_projekt.xml");
            // speichereProjekt reports success as a bool.
            Assert.True(main.speichereProjekt(datei));

            // The file is opened through the start argument, as when the program is launched with
            // a project file.
            frm_00_Main geoeffnet = Starte(datei);

            Raum[] vorher = main.Projekt.gebaeudedaten.etagen.SelectMany(e => e.raeume).ToArray();
            Raum[] nachher = geoeffnet.Projekt.gebaeudedaten.etagen.SelectMany(e => e.raeume).ToArray();
            Assert.Equal("Haus Speichern", geoeffnet.Projekt.projektdaten.projektName);
            Assert.Equal(vorher.Select(r => r.raumtyp), nachher.Select(r => r.raumtyp));
            Assert.Equal(vorher.Select(r => r.luftmengeDesRaumes), nachher.Select(r => r.luftmengeDesRaumes));
            Assert.Equal((int)Schlauchsysteme.rund_75, geoeffnet.Projekt.schlauchsystem.SchlauchID);
            Assert.Equal(Anschlussvariante.pp30rc, nachher[0].pushpullGeraet.grundgeraet);
            // Opening must not mark the project as modified.
            Assert.False(geoeffnet.Projekt.modifiziert);
        }

        [Fact]
        public void Oeffnen_nachDerGebaeudeseite_behaeltLuftmengeProPersonUndLuftmengen()
        {
            frm_00_Main main = StarteMitHaus("Haus Personen");
            main.Projekt.gebaeudedaten.personenAnzahl = 5;
            main.Projekt.gebaeudedaten.luftmengeProPerson = LuftmengeProPerson._40;
            main.Projekt.berechneProjekt();
            string datei = Path.Combine(Path.GetTempPath(), "tellarex_test_personen.xml");
            Assert.True(main.speichereProjekt(datei));
            frm_00_Main zweites = Starte();
            zweites.Show();
            // Page 2 is shown before opening, so the open runs while the building page is active.
            zweites.zeigeSeite(2);

            // The person count and the per-person volume must come from the file, not from the
            // values on the active page.
            zweites.oeffneProjekt(datei);

            Assert.Equal(LuftmengeProPerson._40, zweites.Projekt.gebaeudedaten.luftmengeProPerson);
            Assert.Equal(5, zweites.Projekt.gebaeudedaten.personenAnzahl);
            Assert.Equal(main.Projekt.gebaeudedaten.etagen.SelectMany(e => e.raeume).Select(r => r.luftmengeDesRaumes),
                         zweites.Projekt.gebaeudedaten.etagen.SelectMany(e => e.raeume).Select(r => r.luftmengeDesRaumes));
            zweites.Dispose();
        }

        [Fact]
        public void Bericht_schreibtEinPdfMitDemProjektnamen()
        {
            frm_00_Main main = StarteMitHaus("Haus Bericht");
            main.Projekt.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_325);

            // The returned path points to the written PDF.
            string pfad = main.erstelleBericht(true, false);

            byte[] pdf = File.ReadAllBytes(pfad);
            // A PDF file starts with the four bytes %PDF.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
            // ISO-8859-1 maps every byte to a character, so the whole raw file can be searched for
            // the project name.
            Assert.Contains("Haus Bericht", Encoding.GetEncoding("ISO-8859-1").GetString(pdf));
        }

        [Fact]
        public void Materialauflistung_schreibtEinPdf()
        {
            frm_00_Main main = StarteMitHaus("Haus Material");
            main.Projekt.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_325);

            string pfad = main.erstelleMaterialauflistung(true);

            // A file larger than 1000 bytes is taken to mean a list was written.
            Assert.True(new FileInfo(pfad).Length > 1000);
        }

        [Fact]
        public void Berechnungskern_bleibtNachDemNeuberechnenGesetzt()
        {
            frm_00_Main main = StarteMitHaus("Haus Kern");
            // Both the project's core and the copy kept in gebaeudedaten must hold the new value.
            main.setzeBerechnungskern(Berechnungskern.de_AT);
            Assert.Equal(Berechnungskern.de_AT, main.Projekt.berechnungskern);
            Assert.Equal(Berechnungskern.de_AT, main.Projekt.gebaeudedaten._berechnungskern);
        }

        [Fact]
        public void SpanischerKern_gespeichertUndGeoeffnet_behaeltDieVentilatorstufen()
        {
            frm_00_Main main = StarteMitHaus("Haus ES");
            main.setzeBerechnungskern(Berechnungskern.es_ES);
            // The project is recalculated under es_ES before saving, so the stage values compared
            // below come from that core.
            main.Projekt.berechneProjekt();
            Gebaeudedaten vorher = main.Projekt.gebaeudedaten;
            string datei = Path.Combine(Path.GetTempPath(), "tellarex_test_es.xml");
            Assert.True(main.speichereProjekt(datei));

            Gebaeudedaten nachher = Starte(datei).Projekt.gebaeudedaten;

            // Both sides are recomputed, one from the saved building data and one from the
            // reopened building data.
            Assert.Equal(vorher.berechneVentilatorStufe2(), nachher.berechneVentilatorStufe2());
            Assert.Equal(vorher.berechneVentilatorStufe4(), nachher.berechneVentilatorStufe4());
            Assert.Equal(vorher.berechneAussenluftIntensivlueftung(), nachher.berechneAussenluftIntensivlueftung());
            // Assert.Equal treats two NaN values as equal, so this extra check makes sure the
            // reopened value is a real number.
            Assert.False(float.IsNaN(nachher.berechneAussenluftIntensivlueftung()));
        }

        [Fact]
        public void Eingaben_aufzeichnenUndEinlesen_stelltDieSeiteWiederHer()
        {
            frm_00_Main main = Starte();
            Form seite = main.gibSeite(1);
            TextBox feld = seite.Controls.Find("edProjektbezeichnung", true).OfType<TextBox>().First();
            // The text mixes separators and symbols, so the round trip covers more than plain
            // letters.
            feld.Text = "Aufgezeichnet; Bad+WC | 100 %";
            string datei = Path.Combine(Path.GetTempPath(), "tellarex_test_eingaben.txt");
            // The file is written with Encoding.Default; ControldatenEinlesen reads it back by its
            // path.
            using (StreamWriter writer = new StreamWriter(datei, false, Encoding.Default))
            {
                FormHelper.ControlsAusgeben(writer, seite, "");
            }
            // The field is changed first, so the restore from the file can be seen.
            feld.Text = "geändert";

            FormHelper.ControldatenEinlesen(datei, seite);

            Assert.Equal("Aufgezeichnet; Bad+WC | 100 %", feld.Text);
        }
    }
}
