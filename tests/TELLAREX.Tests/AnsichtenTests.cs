/*
 * UI tests that open the main window, switch to pages by number with zeigeSeite, and read controls
 * back through gibSeite and Controls.Find by control name. They check two directions: values typed
 * into grids must reach the Projekt model, and calculated values must reach the page labels.
 * Windows come from HauptfensterTests.Starte or StarteMitHaus, so these tests depend on the
 * environment and ini preparation done there. Each test that uses a main window shows it before
 * its pages are used and disposes it at the end.
 */
using System.Linq;
using System.Windows.Forms;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using Xunit;

namespace TELLAREX.Tests
{
    /// <summary>
    /// Jede Seite und jeder Dialog entsteht mit seinem eigenen Konstruktor; eine fehlende Ansicht (.resx) wirft dabei.
    /// </summary>
    public class AnsichtenTests
    {
        [Fact]
        public void JedeSeiteDesHauptfensters_laesstSichAnzeigen()
        {
            frm_00_Main main = HauptfensterTests.Starte();
            // StarteMitHaus is not used here, so the hose system is set by hand before any page is
            // shown.
            main.Projekt.schlauchsystem = new SchlauchDetails("DN75", false, (int)Schlauchsysteme.rund_75);
            main.Show();
            // Numbers 4, 5 and 12 are not in this list, so those pages are not opened by this
            // test.
            foreach (int nr in new[] { 1, 2, 3, 6, 7, 8, 9, 10, 13, 14, 11 })
            {
                main.zeigeSeite(nr);
                Assert.True(main.gibSeite(nr).Visible, "Seite " + nr);
            }
            main.Dispose();
        }

        [Fact]
        public void Drosselscheibenseite_zeigtEineZeileJeVentil()
        {
            frm_00_Main main = HauptfensterTests.StarteMitHaus("Haus Drosselscheiben");
            main.Show();
            main.zeigeSeite(9);

            DataGridView tabelle = main.gibSeite(9).Controls.Find("dataGrid", true).OfType<DataGridView>().Single();
            // The expected count includes only the valves of rooms on selected floors, those with
            // gewaehlt set.
            int ventile = main.Projekt.gebaeudedaten.etagen.Where(e => e.gewaehlt).SelectMany(e => e.raeume).Sum(r => r.ventile.Count);
            Assert.True(ventile > 0);
            // The grid's new-row placeholder is left out, so it cannot add an extra row to the
            // count.
            Assert.Equal(ventile, tabelle.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            main.Dispose();
        }

        [Fact]
        public void Lueftungskonzept_nenntDieLuftzustaendeDesGeraets()
        {
            frm_00_Main main = HauptfensterTests.StarteMitHaus("Haus Konzept");
            main.Projekt.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_600);
            main.Show();
            main.zeigeSeite(8);

            Form seite = main.gibSeite(8);
            // For TELLAREX_2_600, air states 1 and 3 show 100 and 600 m³/h. These match the
            // Description texts of TELLAREX_2_600_100 and TELLAREX_2_600_600.
            Assert.StartsWith("Luftzustand 1 (100 m³/h)", seite.Controls.Find("lb_waermewirkungsgrad_1", true).Single().Text);
            Assert.StartsWith("Luftzustand 3 (600 m³/h)", seite.Controls.Find("lb_waermewirkungsgrad_3", true).Single().Text);
            // The 93 % matches the enum value of TELLAREX_2_600_600: 9313 has 93 in its hundreds.
            Assert.Equal("93 %", seite.Controls.Find("lblWert_Waermewirkungsgrad3", true).Single().Text);
            main.Dispose();
        }

        [Fact]
        public void Raumseite_einmalBestaetigteEingaben_erreichenDenRaum()
        {
            frm_00_Main main = HauptfensterTests.Starte();
            main.Show();
            main.zeigeSeite(3);
            DataGridView tabelle = main.gibSeite(3).Controls.Find("dataGrid", true).OfType<DataGridView>().Single();

            // Typ in der Eingabezeile, dann die Länge: jede Zelle wird genau einmal bestätigt.
            tabelle.CurrentCell = tabelle[(int)RaumdatenGrid.raumTyp, 0];
            tabelle.BeginEdit(true);
            ((ComboBox)tabelle.EditingControl).SelectedItem = Raumtyp.wohnzimmer.GetUebersetzungsText();
            tabelle.EndEdit();
            tabelle.CurrentCell = tabelle[(int)RaumdatenGrid.laenge, 0];
            tabelle.BeginEdit(true);
            tabelle.EditingControl.Text = "6";
            tabelle.EndEdit();

            // Single() also shows that both edits landed in one room and did not create a second
            // one.
            Raum raum = main.Projekt.gebaeudedaten.gibMirEtage(Stockwerke.Erdgeschoss).raeume.Single();
            Assert.Equal(Raumtyp.wohnzimmer, raum.raumtyp);
            Assert.Equal(6f, raum.laenge);
            main.Dispose();
        }

        [Fact]
        public void D70Tabelle_nimmtDieAnzahlDerGeraeteEinesRaumsAn()
        {
            frm_00_Main main = HauptfensterTests.StarteMitHaus("Haus D 70");
            main.Projekt.geraetedaten.SetzeGrundgeraet(Grundgeraet.TELLAREX_2_225);
            main.Show();
            main.zeigeSeite(7);
            Form seite = main.gibSeite(7);
            ComboBox baugroesse = seite.Controls.Find("cBoxBaugroesse", true).OfType<ComboBox>().Single();
            // The size is picked by its displayed text, so that text must match a combo item
            // exactly.
            baugroesse.SelectedIndex = baugroesse.Items.IndexOf("TELLAREX D 70");

            DataGridView tabelle = seite.Controls.Find("dataGrid", true).OfType<DataGridView>().Single();
            tabelle.CurrentCell = tabelle[(int)CWLDGrid.anzahl, 0];
            // The value is written straight into the current cell, without BeginEdit and EndEdit.
            tabelle[(int)CWLDGrid.anzahl, 0].Value = 3;
            // DoEvents runs the queued window messages, so the grid's change handling reaches the
            // room before the count is read.
            Application.DoEvents();

            // Only the first room over all floors is checked; a count of 3 must leave three
            // entries in its tellarexDs.
            Assert.Equal(3, main.Projekt.gebaeudedaten.etagen.SelectMany(e => e.raeume).First().tellarexDs.Count);
            main.Dispose();
        }

        [Fact]
        public void JederDialog_laesstSichErstellen()
        {
            Hilfen.Vorbereiten();
            // The dialogs receive the same kinds of objects the main window passes: a translation
            // object, a project and the loaded JSON data.
            QuadaRo ueb = EnumHelper.woUeb;
            Projekt projekt = Hilfen.Einfamilienhaus();
            SpeicherOption speicher = new SpeicherOption();
            speicher.PfadeEinlesen();
            JsonObject jso = new JsonObject();
            jso.LadeJsonAusDatei(Konstante.ARBEITSVERZEICHNIS + "TELLAREX.json", Konstante.UISprache, Konstante.SPRACHE_DE);
            Form[] dialoge =
            {
                new frm_00a_Speichermanagement(speicher, ueb, jso),
                new frm_00b_Infobox(false, projekt, ueb),
                new frm_00c_Fehler(ueb),
                new frm_00d_Aktualisierung(false, ueb),
                new frm_06_Tuerberechnung(null),
                new frm_00e_Erststart(),
                new frm_03a_AnzahlTeilraeume(ueb),
                new frm_03b_HoeheFestlegen(ueb, projekt.gebaeudedaten.etagen[1]),
                new frm_05a_Schlauchdialog((int)Schlauchsysteme.rund_75, ueb),
                new frm_08a_EnEVInfo(projekt, ueb),
                new frm_10a_LeistungsteilPP(ueb),
            };
            foreach (Form dialog in dialoge)
            {
                // A width above 100 is taken to mean the dialog's layout was loaded; the dialog's
                // Name goes into the failure message.
                Assert.True(dialog.ClientSize.Width > 100, dialog.Name);
                dialog.Dispose();
            }
            // With true, the update dialog must show a link whose text starts with the https
            // scheme.
            Assert.StartsWith("https://", new frm_00d_Aktualisierung(true, ueb).Controls.Find("linkL_Update", true).Single().Text);
        }
    }
}
