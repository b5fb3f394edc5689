/*
 * Runs the main window: it reads the ini settings and UI language, loads the JSON data, builds the
 * text source and price list from it, and creates a project before it builds the navigation
 * buttons and menus. Page forms are created on first use in gibSeite, cached by page number and
 * embedded in one panel. zeigeSeite recalculates the project and passes it into the page, then
 * restores the modified flag, so viewing a page never counts as a change. New, loaded and saved
 * projects pass through uebernehmeProjekt or speichereProjekt, which clear modifiziert and refresh
 * the title and menu states. The article pool and current price list live in Konstante and are
 * copied to and from the project at each new, load, save and settings change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using TELLAREX.Properties;

namespace TELLAREX
{
    /// <summary>
    /// Hauptfenster: liest Einstellungen, Datenstamm und Preisliste ein, hält das Projekt und bettet die
    /// Seiten ein. Eine Seite wird beim ersten Anzeigen erstellt.
    /// </summary>
    public class frm_00_Main : Form
    {
        /// <summary>
        /// Holds the storage paths, which PfadeEinlesen fills in the constructor; the ini, project
        /// dialogs and report paths all read from it.
        /// </summary>
        private SpeicherOption speicherOption = new SpeicherOption();
        /// <summary>
        /// Loaded once in the constructor; woUeb and woPreisliste are both built from it, so it
        /// must be loaded before either exists.
        /// </summary>
        private JsonObject jsonObjekt = new JsonObject();
        /// <summary>
        /// Text source handed to every page and dialog; button and menu captions come from it, so
        /// it must exist before InitializeComponent runs.
        /// </summary>
        private QuadaRo woUeb;
        private WolfPreisliste woPreisliste;
        /// <summary>
        /// One instance shared by page 7, the material list, reports and the accessory check after
        /// loading.
        /// </summary>
        private JsonLueftungsgeraet jsonLG;
        /// <summary>
        /// Replaced as a whole by new and load; a page sees the new object only when
        /// aktualisiereSeite runs for it.
        /// </summary>
        private Projekt projekt;
        /// <summary>
        /// Null until the project has been saved or loaded; while null, Speichern stays enabled and
        /// speichern asks for a file name.
        /// </summary>
        private string projektDatei;
        /// <summary>
        /// Cache keyed by page number; this class never removes an entry, so each page form is
        /// created once per window.
        /// </summary>
        private readonly Dictionary<int, Form> seiten = new Dictionary<int, Form>();
        private Form aktSeite;
        private Panel pSeite;
        private FlowLayoutPanel pNavigation;
        private ToolStripMenuItem mSpeichern;
        /// <summary>
        /// The four report items, which aktualisiereSchaltflaechen enables or disables together.
        /// </summary>
        private readonly List<ToolStripItem> berichtBefehle = new List<ToolStripItem>();

        /// <summary>
        /// Seitennummer, Text-ID und deutscher Text der Navigationsschaltflächen in ihrer Reihenfolge.
        /// </summary>
        private static readonly object[,] SEITEN = {
            { 1, 355, "Projektdaten" }, { 2, 347, "Gebäudedaten" }, { 3, 356, "Raumdaten" },
            { 6, 357, "Überströmdurchlässe" }, { 7, 841, "Grundgerät" }, { 8, 351, "Lüftungskonzept" },
            { 9, 346, "Drosselscheiben" }, { 10, 354, "Materialliste" }, { 13, 806, "Verlegevorschlag" },
            { 14, 999999, "Foxit Reader" }, { 11, 348, "Info" } };

        /// <summary>
        /// The order of steps matters: paths, then ini and language, then the UI culture, then the
        /// JSON texts in that language, and only then the forms that show those texts.
        /// </summary>
        public frm_00_Main(string[] args)
        {
            try
            {
                // A failure here is only logged, and startup carries on with whatever paths
                // speicherOption holds.
                speicherOption.PfadeEinlesen();
            }
            catch (Exception ex)
            {
                FehlerLog.Fehlerberichten(Konstante.ARBEITSVERZEICHNIS, ex);
            }
            // The path is joined by plain concatenation, so EinstellungenSpeicherpfad must end in
            // a directory separator for BelriZo.ini to land inside it.
            string ini = speicherOption.EinstellungenSpeicherpfad + "BelriZo.ini";
            // The flag is written back as "0" below, so the language dialog appears only while the
            // ini holds "1".
            if (GeneralMethods.GetPrivateProfileString("Option", "Erststart", "", ini) == "1")
            {
                frm_00e_Erststart erststart = new frm_00e_Erststart();
                erststart.ShowDialog();
                GeneralMethods.WritePrivateProfileString("Option", "Sprache", erststart.gewaehlteSprache, ini);
                GeneralMethods.WritePrivateProfileString("Option", "Erststart", "0", ini);
            }
            // A missing or empty Sprache entry falls back to German.
            Konstante.UISprache = GeneralMethods.GetPrivateProfileString("Option", "Sprache", "", ini);
            if (Konstante.UISprache == "")
            {
                Konstante.UISprache = Konstante.SPRACHE_DE;
            }
            // Only the current thread gets this culture, so the Resources texts shown later by
            // this window follow it; a culture name that is not recognised makes the CultureInfo
            // constructor throw.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(Konstante.UISprache);

            // Must run after UISprache is set, because the language is passed in here.
            jsonObjekt.LadeJsonAusDatei(Konstante.ARBEITSVERZEICHNIS + "TELLAREX.json", Konstante.UISprache, Konstante.SPRACHE_DE);
            woUeb = new QuadaRo(jsonObjekt);
            // EnumHelper has to receive the text object before InitializeComponent, which builds
            // the calculation kernel and hose system menus from GetUebersetzungsText.
            EnumHelper.setUebersetzungsObjekt(woUeb);

            woPreisliste = new WolfPreisliste(jsonObjekt);
            jsonLG = new JsonLueftungsgeraet();
            jsonLG.woUe = woUeb;
            // Must follow the price list, because legeProjektAn calls
            // woPreisliste.setzePreisliste.
            projekt = legeProjektAn();

            InitializeComponent();
            // Only the first command-line argument counts; a path that does not exist is ignored
            // and the new project stays.
            if (args != null && args.Length > 0 && File.Exists(args[0]))
            {
                oeffneProjekt(args[0]);
            }
            zeigeSeite(1);
            // zeigeSeite only restores the flag it found, so this sets the starting state to
            // unchanged whatever the new or loaded project held.
            projekt.modifiziert = false;
            aktualisiereSchaltflaechen();
        }

        /// <summary>
        /// Das aktuelle Projekt.
        /// </summary>
        public Projekt Projekt
        {
            get { return projekt; }
        }

        #region Aufbau

        /// <summary>
        /// Builds the window in code. The Dock layout works in reverse order of Controls, so the
        /// menu added last takes the top edge and the navigation the left, and pSeite fills the
        /// rest. nr is copied inside the loop so each button's lambda keeps its own page number.
        /// The items returned by Add are collected in berichtBefehle, and opening the Projekt menu
        /// refreshes their state first. A menu with Abort as its dialog result closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "TELLAREX";
            this.ClientSize = new Size(1400, 900);
            this.StartPosition = FormStartPosition.CenterScreen;

            pSeite = new Panel();
            pSeite.Dock = DockStyle.Fill;
            pSeite.AutoScroll = true;
            pNavigation = new FlowLayoutPanel();
            pNavigation.Dock = DockStyle.Left;
            pNavigation.Width = 170;
            pNavigation.FlowDirection = FlowDirection.TopDown;
            pNavigation.BackColor = Color.WhiteSmoke;
            for (int i = 0; i < SEITEN.GetLength(0); i++)
            {
                int nr = (int)SEITEN[i, 0];
                Button b = new Button();
                b.Name = "btnSeite" + nr;
                b.Text = woUeb.gibText((int)SEITEN[i, 1], (string)SEITEN[i, 2]);
                b.Size = new Size(160, 40);
                b.Click += (s, e) => zeigeSeite(nr);
                pNavigation.Controls.Add(b);
            }

            MenuStrip menue = new MenuStrip();
            ToolStripMenuItem mProjekt = new ToolStripMenuItem(woUeb.gibText(375, "Projekt"));
            mProjekt.DropDownItems.Add("Neu", null, (s, e) => neuesProjekt());
            mProjekt.DropDownItems.Add(woUeb.gibText(359, "Laden"), null, (s, e) => oeffnen());
            mSpeichern = new ToolStripMenuItem("Speichern", null, (s, e) => speichern(false));
            mProjekt.DropDownItems.Add(mSpeichern);
            mProjekt.DropDownItems.Add("Speichern unter ...", null, (s, e) => speichern(true));
            mProjekt.DropDownItems.Add(new ToolStripSeparator());
            berichtBefehle.Add(mProjekt.DropDownItems.Add("Bericht", null, (s, e) => berichtErstellen(false, false)));
            berichtBefehle.Add(mProjekt.DropDownItems.Add("Bericht mit Preisliste", null, (s, e) => berichtErstellen(true, false)));
            berichtBefehle.Add(mProjekt.DropDownItems.Add("Bericht neutral", null, (s, e) => berichtErstellen(false, true)));
            berichtBefehle.Add(mProjekt.DropDownItems.Add(woUeb.gibText(354, "Materialliste") + " (PDF)", null, (s, e) => materiallisteErstellen(true)));
            mProjekt.DropDownOpening += (s, e) => aktualisiereSchaltflaechen();
            mProjekt.DropDownItems.Add(new ToolStripSeparator());
            mProjekt.DropDownItems.Add("Beenden", null, (s, e) => Close());

            ToolStripMenuItem mEinstellungen = new ToolStripMenuItem(woUeb.gibText(332, "Einstellungen"));
            mEinstellungen.DropDownItems.Add(woUeb.gibText(332, "Einstellungen") + " ...", null, (s, e) => einstellungen());
            mEinstellungen.DropDownItems.Add(woUeb.gibText(369, "Sprache") + " ...", null, (s, e) => spracheWaehlen());
            ToolStripMenuItem mKern = new ToolStripMenuItem(woUeb.gibText(370, "Berechnungskern"));
            foreach (Berechnungskern kern in EnumHelper.GetEnumAlsArray<Berechnungskern>())
            {
                if (kern != Berechnungskern.undef)
                {
                    Berechnungskern k = kern;
                    mKern.DropDownItems.Add(EnumHelper.GetUebersetzungsText(k), null, (s, e) => setzeBerechnungskern(k));
                }
            }
            mEinstellungen.DropDownItems.Add(mKern);
            ToolStripMenuItem mSchlauch = new ToolStripMenuItem(woUeb.gibText(461, "Schlauchsysteme"));
            foreach (Schlauchsysteme system in EnumHelper.GetEnumAlsArray<Schlauchsysteme>())
            {
                if (system != Schlauchsysteme.undef)
                {
                    Schlauchsysteme sys = system;
                    mSchlauch.DropDownItems.Add(EnumHelper.GetUebersetzungsText(sys), null, (s, e) => waehleSchlauchsystem(sys));
                }
            }
            mEinstellungen.DropDownItems.Add(mSchlauch);
            mEinstellungen.DropDownItems.Add(new ToolStripSeparator());
            mEinstellungen.DropDownItems.Add("Eingaben der Seite aufzeichnen ...", null, (s, e) => eingabenAufzeichnen());
            mEinstellungen.DropDownItems.Add("Eingaben der Seite einlesen ...", null, (s, e) => eingabenEinlesen());

            ToolStripMenuItem mInfo = new ToolStripMenuItem(woUeb.gibText(348, "Info"));
            mInfo.DropDownItems.Add(woUeb.gibText(348, "Info") + " ...", null, (s, e) => infobox());
            mInfo.DropDownItems.Add(woUeb.gibText(340, "Aktualisieren") + " ...", null, (s, e) => { if (new frm_00d_Aktualisierung(Konstante.hvh, woUeb).ShowDialog() == DialogResult.Abort) Close(); });
            mInfo.DropDownItems.Add(woUeb.gibText(381, "TELLAREX-Fehlerbericht") + " ...", null, (s, e) => new frm_00c_Fehler(woUeb).ShowDialog());

            menue.Items.AddRange(new ToolStripItem[] { mProjekt, mEinstellungen, mInfo });
            this.Controls.Add(pSeite);
            this.Controls.Add(pNavigation);
            this.Controls.Add(menue);
            this.MainMenuStrip = menue;
            this.FormClosing += frm_00_Main_FormClosing;
        }

        #endregion

        #region Seiten

        /// <summary>
        /// Gibt die Seite mit der Nummer zurück und erstellt sie beim ersten Aufruf.
        /// </summary>
        public Form gibSeite(int nr)
        {
            Form seite;
            // A cached page is returned as it is; it is not reset with neu() again.
            if (seiten.TryGetValue(nr, out seite))
            {
                return seite;
            }
            // Each number gets a fresh form that is reset with neu(); page 11 gets no neu() call.
            switch (nr)
            {
                case 1: frm_01_ProjektFirmendaten f01 = new frm_01_ProjektFirmendaten(woUeb); f01.neu(); seite = f01; break;
                case 2: frm_02_Gebaeudedaten f02 = new frm_02_Gebaeudedaten(woUeb); f02.neu(); seite = f02; break;
                case 3: frm_03_Raumdaten f03 = new frm_03_Raumdaten(woUeb); f03.neu(); seite = f03; break;
                case 6: frm_06_Tuerberechnung f06 = new frm_06_Tuerberechnung(woUeb); f06.neu(); seite = f06; break;
                case 7:
                    frm_07_Lueftungsgeraet f07 = new frm_07_Lueftungsgeraet(woUeb);
                    // Page 7 gets the shared jsonLG and a callback, so its changes can enable the
                    // report items at once.
                    f07.setzeJsonObjekt(jsonLG);
                    f07.uebergabeFunktion_ButtonSteuerung_frmMain(aktualisiereSchaltflaechen);
                    f07.neu();
                    seite = f07;
                    break;
                case 8: frm_08_Lueftungskonzept f08 = new frm_08_Lueftungskonzept(woUeb); f08.neu(); seite = f08; break;
                case 9: frm_09_Drosselscheiben f09 = new frm_09_Drosselscheiben(woUeb); f09.neu(); seite = f09; break;
                case 10: frm_10_Materialliste f10 = new frm_10_Materialliste(woUeb); f10.neu(); seite = f10; break;
                case 11: seite = new frm_11_InfoBaum(woUeb); break;
                case 13: frm_13_Verlegevorschlag f13 = new frm_13_Verlegevorschlag(woUeb); f13.neu(); seite = f13; break;
                case 14: frm_14_FoxitPdfReader f14 = new frm_14_FoxitPdfReader(woUeb); f14.neu(); seite = f14; break;
                // Numbers outside this switch give null, and nothing is cached for them.
                default: return null;
            }
            // A Form has to stop being top-level before it can be added to pSeite.Controls;
            // WinForms rejects a top-level control there.
            seite.TopLevel = false;
            seite.FormBorderStyle = FormBorderStyle.None;
            seite.Location = new Point(0, 0);
            seiten[nr] = seite;
            return seite;
        }

        /// <summary>
        /// Berechnet das Projekt und zeigt die Seite mit seinen Daten.
        /// </summary>
        public void zeigeSeite(int nr)
        {
            // Die Drosselscheibenseite wählt ihre Schlauchspalte nach dem Schlauchsystem des Projekts.
            if (nr == 9 && projekt.schlauchsystem.SchlauchID == EnumHelper.GetWertVonEnum(Schlauchsysteme.undef))
            {
                // The current page stays shown; the user has to pick a hose system from the
                // settings menu first.
                MessageBox.Show(Resources.BitteSchlauchWaehlen, woUeb.gibText(461, "Schlauchsysteme"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form seite = gibSeite(nr);
            // Showing the page that is already current skips discarding edits and hiding.
            if (aktSeite != null && aktSeite != seite)
            {
                verwirfAbgelehnteEingaben(aktSeite);
                aktSeite.Hide();
            }
            // berechneProjekt and aktualisiereSeite may set modifiziert; the saved value is put
            // back, so switching pages alone never marks the project as changed.
            bool modifiziert = projekt.modifiziert;
            projekt.berechneProjekt();
            aktualisiereSeite(nr, seite);
            projekt.modifiziert = modifiziert;
            // Each page is added to the panel only once; the pages it is not showing stay there
            // hidden.
            if (!pSeite.Controls.Contains(seite))
            {
                pSeite.Controls.Add(seite);
            }
            aktSeite = seite;
            seite.Show();
            aktualisiereSchaltflaechen();
        }

        /// <summary>
        /// Unter Mono bleibt eine Eingabe, die eine Tabelle ablehnt, beim Verlassen der Seite offen; sie wird wie mit Esc verworfen.
        /// </summary>
        private static void verwirfAbgelehnteEingaben(Control eltern)
        {
            // Recurses through every nested control, so grids inside group boxes or panels are
            // reached too.
            foreach (Control c in eltern.Controls)
            {
                DataGridView tabelle = c as DataGridView;
                // EndEdit returns false when the grid rejects the value; CancelEdit restores the
                // old value and the second EndEdit then leaves edit mode.
                if (tabelle != null && tabelle.IsCurrentCellInEditMode && !tabelle.EndEdit())
                {
                    tabelle.CancelEdit();
                    tabelle.EndEdit();
                }
                verwirfAbgelehnteEingaben(c);
            }
        }

        /// <summary>
        /// The casts match the types gibSeite creates for each number; numbers not listed do
        /// nothing, and page 11 gets Konstante.hvh instead of the project.
        /// </summary>
        private void aktualisiereSeite(int nr, Form seite)
        {
            switch (nr)
            {
                case 1: ((frm_01_ProjektFirmendaten)seite).projektdatenAktualisieren(projekt); break;
                case 2: ((frm_02_Gebaeudedaten)seite).projektdatenAktualisieren(projekt); break;
                case 3: ((frm_03_Raumdaten)seite).projektdatenAktualisieren(projekt); break;
                case 6: ((frm_06_Tuerberechnung)seite).projektdatenAktualisieren(projekt); break;
                case 7: ((frm_07_Lueftungsgeraet)seite).projektdatenAktualisieren(projekt); break;
                case 8: ((frm_08_Lueftungskonzept)seite).projektdatenAktualisieren(projekt); break;
                case 9: ((frm_09_Drosselscheiben)seite).projektDatenAktualisieren(projekt); break;
                case 10: ((frm_10_Materialliste)seite).projektDatenAktualisieren(projekt, jsonLG, woPreisliste); break;
                case 11: ((frm_11_InfoBaum)seite).baueInfobox(Konstante.hvh); break;
                case 13: ((frm_13_Verlegevorschlag)seite).projektdatenAktualisieren(projekt); break;
                case 14: ((frm_14_FoxitPdfReader)seite).projektdatenAktualisieren(projekt); break;
            }
        }

        /// <summary>
        /// Wird von den Seiten nach jeder Eingabe aufgerufen: Speichern braucht Änderungen, der Bericht ein Grundgerät.
        /// </summary>
        private void aktualisiereSchaltflaechen()
        {
            // Enabled when there are unsaved changes or when the project has never had a file.
            mSpeichern.Enabled = projekt.modifiziert || projektDatei == null;
            foreach (ToolStripItem befehl in berichtBefehle)
            {
                // Grundgeraet.undef, meaning no base unit has been chosen, disables all four
                // report items.
                befehl.Enabled = projekt.geraetedaten.grundgeraet != Grundgeraet.undef;
            }
            // The title shows the file name once the project has one, otherwise the project name,
            // with " *" while changes are unsaved.
            this.Text = "TELLAREX - " + (projektDatei == null ? projekt.projektdaten.projektName : Path.GetFileName(projektDatei)) + (projekt.modifiziert ? " *" : "");
        }

        #endregion

        #region Projekt neu, laden, speichern

        /// <summary>
        /// Fragt bei einem geänderten Projekt, ob es gespeichert werden soll. Cancel heißt: nicht weitermachen.
        /// </summary>
        public DialogResult frageNachSpeichern()
        {
            // With no changes, No is returned without a dialog, so callers go on at once.
            if (!projekt.modifiziert)
            {
                return DialogResult.No;
            }
            DialogResult antwort = MessageBox.Show(Resources.Hinweis_Projekt_Speichern, "TELLAREX", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Yes followed by a failed or cancelled save becomes Cancel, so the caller stops; No
            // goes on without saving.
            if (antwort == DialogResult.Yes && !speichern(false))
            {
                return DialogResult.Cancel;
            }
            return antwort;
        }

        private void neuesProjekt()
        {
            if (frageNachSpeichern() == DialogResult.Cancel)
            {
                return;
            }
            // A null path makes the next save ask for a file name.
            uebernehmeProjekt(legeProjektAn(), null);
        }

        /// <summary>
        /// Ein neues Projekt mit dem deutschen Artikelpool und der Standardpreisliste.
        /// </summary>
        private Projekt legeProjektAn()
        {
            // Resets the shared article pool and price list, which a previously loaded project may
            // have changed.
            Konstante.ArtikelPoolVomProjekt = "DE";
            Konstante.AktPreisliste = Konstante.StandardPreisliste_EUR;
            woPreisliste.setzePreisliste(Konstante.AktPreisliste, Konstante.StandardPreisliste_EUR);
            Projekt neu = new Projekt();
            neu.artikelpool = Konstante.ArtikelPoolVomProjekt;
            neu.plist = Konstante.AktPreisliste;
            // gebaeudedaten keeps its own copy of the calculation kernel; this method, loading and
            // setzeBerechnungskern each set both.
            neu.gebaeudedaten._berechnungskern = neu.berechnungskern;
            return neu;
        }

        private void oeffnen()
        {
            if (frageNachSpeichern() == DialogResult.Cancel)
            {
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "TELLAREX (*.xml)|*.xml";
            dialog.InitialDirectory = speicherOption.ProjektSpeicherpfad;
            // When the user cancels, the current project stays as it is, even if the save question
            // was answered No.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                oeffneProjekt(dialog.FileName);
            }
        }

        /// <summary>
        /// Liest ein Projekt aus seiner XML-Datei und bereitet es wie nach jedem Laden auf.
        /// </summary>
        public void oeffneProjekt(string pfad)
        {
            Projekt geladen;
            try
            {
                using (StreamReader reader = new StreamReader(pfad))
                {
                    // Any read or XML error ends up in the catch below, and the current project is
                    // left untouched.
                    geladen = (Projekt)new XmlSerializer(typeof(Projekt)).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                FehlerLog.Fehlerberichten(Konstante.ARBEITSVERZEICHNIS, ex);
                MessageBox.Show(Resources.FehlerBeimLaden + "\r\n" + ex.Message, Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Erst nach einem gelesenen Projekt, damit ein Fehler das aktuelle Projekt nicht verändert.
            projekt.leereLogVorDemLaden();
            geladen.nachLadenVonProjektAlleEtagenRaeumeVentileNeuVerknuepfen();
            geladen.baueNachLadenVentileAufNeueDesignventileUm();
            geladen.pruefeVentilposition();
            geladen.pruefeLuftverteilerAuswahl();
            geladen.pruefeObInkscapeDokumenteVorhanden();
            geladen.pruefeObFoxitDokumenteVorhanden();
            // A file without artikelpool or plist gets "DE" and the standard EUR list.
            Konstante.ArtikelPoolVomProjekt = string.IsNullOrEmpty(geladen.artikelpool) ? "DE" : geladen.artikelpool;
            Konstante.AktPreisliste = string.IsNullOrEmpty(geladen.plist) ? Konstante.StandardPreisliste_EUR : geladen.plist;
            // Runs after the globals are set, and woPreisliste is switched only after this check.
            geladen.pruefePreislisteAufAktuellVerfuegbar();
            woPreisliste.setzePreisliste(Konstante.AktPreisliste, Konstante.StandardPreisliste_EUR);
            geladen.PruefeZubehoerAufAktualisierenInArtikelnummern(jsonLG);
            geladen.gebaeudedaten._berechnungskern = geladen.berechnungskern;
            // The project is calculated before uebernehmeProjekt passes it to the pages.
            geladen.berechneProjekt();
            uebernehmeProjekt(geladen, pfad);
        }

        private void uebernehmeProjekt(Projekt neu, string pfad)
        {
            projekt = neu;
            projektDatei = pfad;
            // Every cached page gets the new project, not only the one shown; pages not yet
            // created get it when zeigeSeite first shows them.
            foreach (KeyValuePair<int, Form> eintrag in seiten)
            {
                aktualisiereSeite(eintrag.Key, eintrag.Value);
            }
            // Cleared after the pages are refreshed, because aktualisiereSeite may set the flag.
            projekt.modifiziert = false;
            aktualisiereSchaltflaechen();
        }

        /// <summary>
        /// Speichert das Projekt als XML; ohne Datei oder mit unter=true wird nach dem Namen gefragt.
        /// </summary>
        private bool speichern(bool unter)
        {
            string pfad = projektDatei;
            if (unter || pfad == null)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "TELLAREX (*.xml)|*.xml";
                dialog.InitialDirectory = speicherOption.ProjektSpeicherpfad;
                // The suggested file name is the project name.
                dialog.FileName = projekt.projektdaten.projektName;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    // A cancelled dialog returns false, which frageNachSpeichern turns into
                    // Cancel.
                    return false;
                }
                pfad = dialog.FileName;
            }
            return speichereProjekt(pfad);
        }

        /// <summary>
        /// Schreibt das Projekt mit Preisliste und Artikelpool in die Datei.
        /// </summary>
        public bool speichereProjekt(string pfad)
        {
            try
            {
                // The current globals are copied into the project first, so the file always
                // carries the price list and article pool in use.
                projekt.plist = Konstante.AktPreisliste;
                projekt.artikelpool = Konstante.ArtikelPoolVomProjekt;
                using (StreamWriter writer = new StreamWriter(pfad))
                {
                    new XmlSerializer(typeof(Projekt)).Serialize(writer, projekt);
                }
            }
            catch (Exception ex)
            {
                FehlerLog.Fehlerberichten(Konstante.ARBEITSVERZEICHNIS, ex);
                MessageBox.Show(Resources.FehlerBeimSpeichern + "\r\n" + ex.Message, Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure projektDatei and the modified flag stay as they were.
                return false;
            }
            // After "Speichern unter" the new path becomes the current file.
            projektDatei = pfad;
            projekt.modifiziert = false;
            aktualisiereSchaltflaechen();
            return true;
        }

        private void frm_00_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing stops when the user cancels or when the requested save fails.
            e.Cancel = frageNachSpeichern() == DialogResult.Cancel;
        }

        #endregion

        #region Bericht

        private string berichtPfad(string zusatz)
        {
            // Example: the name "Haus A/B" with zusatz "_neutral" gives "Haus A_B_neutral.pdf" in
            // the report folder; an empty name gives "TELLAREX_neutral.pdf".
            string name = projekt.projektdaten.projektName;
            if (string.IsNullOrEmpty(name))
            {
                name = "TELLAREX";
            }
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            // Creates the report folder if it is missing; an existing folder is left as it is.
            Directory.CreateDirectory(speicherOption.BerichtSpeicherpfad);
            return Path.Combine(speicherOption.BerichtSpeicherpfad, name + zusatz + ".pdf");
        }

        /// <summary>
        /// Erstellt den Bericht als PDF und gibt seinen Pfad zurück.
        /// </summary>
        public string erstelleBericht(bool mitPreisliste, bool neutralHalten)
        {
            // Calculates the project and rebuilds the material list first, so the report matches
            // the current inputs and price list.
            projekt.berechneProjekt();
            projekt.materialliste.baueMateriallisteNeuAuf(projekt, jsonLG, woPreisliste, woUeb);
            string pfad = berichtPfad(neutralHalten ? "_neutral" : "");
            new Bericht(projekt, woUeb, woPreisliste, jsonLG).erstelleBericht(pfad, mitPreisliste, neutralHalten);
            return pfad;
        }

        /// <summary>
        /// Erstellt die Materialliste als PDF und gibt ihren Pfad zurück.
        /// </summary>
        public string erstelleMaterialauflistung(bool preise)
        {
            projekt.berechneProjekt();
            projekt.materialliste.baueMateriallisteNeuAuf(projekt, jsonLG, woPreisliste, woUeb);
            // The suffix is the translated text, so the file name depends on the UI language.
            string pfad = berichtPfad("_" + woUeb.gibText(354, "Materialliste"));
            new Bericht(projekt, woUeb, woPreisliste, jsonLG).erstelleMaterialauflistung(preise, pfad);
            return pfad;
        }

        private void berichtErstellen(bool mitPreisliste, bool neutralHalten)
        {
            oeffnePdf(erstelleBericht(mitPreisliste, neutralHalten));
        }

        private void materiallisteErstellen(bool preise)
        {
            oeffnePdf(erstelleMaterialauflistung(preise));
        }

        private void oeffnePdf(string pfad)
        {
            // Nothing is opened if no PDF was written to the path.
            if (File.Exists(pfad))
            {
                GeneralMethods.runCMDCommand(pfad);
            }
        }

        #endregion

        #region Einstellungen und Dialoge

        private void einstellungen()
        {
            // The globals are captured before the dialog, so a changed pool or price list can mark
            // the project as modified.
            string pool = Konstante.ArtikelPoolVomProjekt;
            string liste = Konstante.AktPreisliste;
            new frm_00a_Speichermanagement(speicherOption, woUeb, jsonObjekt).ShowDialog();
            if (pool != Konstante.ArtikelPoolVomProjekt || liste != Konstante.AktPreisliste)
            {
                projekt.modifiziert = true;
            }
            // The values are copied into the project and woPreisliste even when they did not
            // change.
            projekt.artikelpool = Konstante.ArtikelPoolVomProjekt;
            projekt.plist = Konstante.AktPreisliste;
            woPreisliste.setzePreisliste(Konstante.AktPreisliste, Konstante.StandardPreisliste_EUR);
            // Shows the current page again so it picks up the changed price list.
            zeigeSeite(aktuelleSeitenNummer());
        }

        private void infobox()
        {
            frm_00b_Infobox info = new frm_00b_Infobox(Konstante.hvh, projekt, woUeb);
            // Lets the info box ask the save question before it goes on.
            info.DialogZumProjektSpeichernAnzeigen += frageNachSpeichern;
            // Abort: die Aktualisierung wurde gestartet, das Programm endet (wie beim Schließen des Fensters).
            if (info.ShowDialog() == DialogResult.Abort)
            {
                Close();
            }
        }

        private void spracheWaehlen()
        {
            frm_00e_Erststart sprache = new frm_00e_Erststart();
            sprache.gewaehlteSprache = Konstante.UISprache;
            sprache.ShowDialog();
            // With the same language nothing is written.
            if (sprache.gewaehlteSprache == Konstante.UISprache)
            {
                return;
            }
            // Only the ini changes; UISprache and the running texts stay as they are until the
            // next start.
            GeneralMethods.WritePrivateProfileString("Option", "Sprache", sprache.gewaehlteSprache, speicherOption.EinstellungenSpeicherpfad + "BelriZo.ini");
            MessageBox.Show(Resources.Hinweis_Neustarten, woUeb.gibText(369, "Sprache"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Setzt den Berechnungskern des Projekts und berechnet neu.
        /// </summary>
        public void setzeBerechnungskern(Berechnungskern kern)
        {
            projekt.berechnungskern = kern;
            // Both copies of the kernel are set, as in legeProjektAn and after loading.
            projekt.gebaeudedaten._berechnungskern = kern;
            projekt.modifiziert = true;
            zeigeSeite(aktuelleSeitenNummer());
        }

        private void waehleSchlauchsystem(Schlauchsysteme system)
        {
            int id = EnumHelper.GetWertVonEnum(system);
            frm_05a_Schlauchdialog dialog = new frm_05a_Schlauchdialog(id, woUeb);
            dialog.ShowDialog();
            // An empty text from the dialog falls back to the translated name of the enum value.
            string text = dialog.gesamtSchlauchtext == "" ? EnumHelper.GetUebersetzungsText(system) : dialog.gesamtSchlauchtext;
            projekt.schlauchsystem = new SchlauchDetails(text, dialog.bAntistatischAntibakteriell, id);
            projekt.modifiziert = true;
            zeigeSeite(aktuelleSeitenNummer());
        }

        private void eingabenAufzeichnen()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text (*.txt)|*.txt";
            // Needs a page on screen; every control of aktSeite is written with the system default
            // encoding.
            if (aktSeite != null && dialog.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter writer = new StreamWriter(dialog.FileName, false, System.Text.Encoding.Default))
                {
                    FormHelper.ControlsAusgeben(writer, aktSeite, "");
                }
            }
        }

        private void eingabenEinlesen()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text (*.txt)|*.txt";
            if (aktSeite != null && dialog.ShowDialog() == DialogResult.OK)
            {
                FormHelper.ControldatenEinlesen(dialog.FileName, aktSeite);
                // Shows the page again after reading, which recalculates the project with the
                // inputs just read.
                zeigeSeite(aktuelleSeitenNummer());
            }
        }

        private int aktuelleSeitenNummer()
        {
            // Looks up the number of the page on screen; with no page shown it returns 1.
            foreach (KeyValuePair<int, Form> eintrag in seiten)
            {
                if (eintrag.Value == aktSeite)
                {
                    return eintrag.Key;
                }
            }
            return 1;
        }

        #endregion
    }
}
