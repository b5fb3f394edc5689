/*
 * Attaches up to five floor-plan drawings to a project, in slots keyed by record ids 1 to 5, and
 * hands them to an external editor program for conversion and editing. The records in meineSVGs
 * come from the project. Each one holds a file name inside the editor folder, the SVG text as a
 * list of lines, and the process id of a running editor. Importing converts the chosen file into
 * that folder and reads the result into its record. Editing writes the lines back to that file and
 * starts the editor, and a one-second poll reads the file in again once the process has ended.
 * Around both launches the editor's preferences.xml is swapped for the application's settings file
 * and later restored, and a red/green status, set by whether the executable exists, gates the
 * checkbox that enables the slot panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;

namespace TELLAREX
{
    public partial class frm_13_Verlegevorschlag : Form
    {
        #region private Members Auslegungsprogramm

        /// <summary>
        /// The project whose drawings this page edits. It is null until projektdatenAktualisieren
        /// runs, and handlers such as cbHinzufuegen_CheckedChanged and ladeDokument use it without
        /// a null check.
        /// </summary>
        Auslegungsdaten.Projekt meinProjekt;
        /// <summary>
        /// Translation source: gibText is called with a text number and a German default text for
        /// every user-visible string.
        /// </summary>
        QuadaRo woUebersetzung;

        /// <summary>
        /// Drawing records of the current project, one per slot id. Imports add to it, deletes
        /// remove from it, and the editor poll reads and rewrites the line lists of its records.
        /// </summary>
        List<Auslegungsdaten.InkScapeSVGData> meineSVGs;

        /// <summary>
        /// True only after schalteInkscapeAufGruen, that is, when the editor executable exists.
        /// While it is false, cbHinzufuegen_Click refuses to tick the checkbox.
        /// </summary>
        bool INKSCAPE;
        /// <summary>
        /// Status texts for the editor panel. LadeUebersetzungen fills them, and the red/green
        /// switches show them; they stay null until translations are loaded.
        /// </summary>
        string Text_Inkscape_Gefunden;
        string Text_Inkscape_ok;
        string Text_Inkscape_Nicht_Gefunden;
        string Text_Inkscape_bitte_waehlen;

        #endregion

        #region private Members ToolTip

        /// <summary>
        /// Caption painted onto the progress bar while a preview is built.
        /// </summary>
        string fortschrittstext;

        #endregion

        #region private Members prg en

        /// <summary>
        /// Executable that the availability check tested and that starteInkscapeMitParameter
        /// launches. It is set on every pruefeInkscapeVerfuegbarkeit call, from the chosen file or
        /// from the project.
        /// </summary>
        string eigenpfad;

        string eigenpfadFoxit;

        #endregion

        private System.ComponentModel.IContainer components;

        #region private controls

        private Label lblUeberschrift;
        private GroupBox gbFrame;
        /// <summary>
        /// The designer sets AutoCheck to false, so a click does not toggle this box on its own;
        /// cbHinzufuegen_Click decides what happens.
        /// </summary>
        private CheckBox cbHinzufuegen;
        private OpenFileDialog openDia;
        private ImageList bildListe;

        private GroupBox gbInkscape;
        private Button btnInkscapePfadWaehlen;
        private Label lblInk2;
        private Label lblInk1;
        private Panel pFarbe;
        private Panel pInk;

        private PictureBox picZeichnungsvorschau;
        private GroupBox gbInformation;
        private Label label4;
        private Label lblHinweis_4;
        private Label label5;
        private Label lblHinweis_3;
        private LinkLabel linkLabel1;
        private Label label3;
        private Label label2;
        private Label lblHinweis_2;
        private Label lblHinweis_1;
        private Panel gbZeichnung;
        private Button btnVorschau5;
        private Button btnSVGSave5;
        private Button btnVorschau4;
        private Button btnSVGSave4;
        private Button btnSVGSave3;
        private Button btnVorschau3;
        private Button btnSVGSave2;
        private Button btnSVGSave1;
        private Button btnVorschau2;
        private TextBox outputInk5;
        private TextBox outputInk4;
        private Button btnVorschau1;
        private TextBox outputInk3;
        private TextBox outputInk2;
        private TextBox outputInk1;
        private Button btnOeffnen5;
        private Button btnOeffnen4;
        private Button btnOpenInk5;
        private Button btnOpenInk4;
        private Button btnOeffnen3;
        private Button btnOeffnen2;
        private Button btnOeffnen1;
        private Button btnLoeschen5;
        private Button btnOpenInk3;
        private Button btnLoeschen4;
        private Button btnLoeschen3;
        private Button btnLoeschen2;
        private Button btnLoeschen1;
        private Button btnOpenInk2;
        private Button btnOpenInk1;
        private Label lblEditbeschreibung;
        private ProgressBar fortschrittsanzeige;
        /// <summary>
        /// Panel shown over the preview area while a preview loads, and hidden again afterwards.
        /// </summary>
        private Panel pAbdeckung;
        private GroupBox gbVorschau;
        private SaveFileDialog saveDia;
        private ToolTip Tooltip;
        private Panel bottombumper;
        private Button btnInkscapeHilfe;



        #endregion

        #region Properties

        /// <summary>
        /// Bitmap last loaded for the preview box; disposeVorschau releases it.
        /// </summary>
        private Image vorschau { get; set; }
        /// <summary>
        /// Slot id of the preview on screen, or -1 when none is shown. ladeVorschau skips all work
        /// when the requested id equals it.
        /// </summary>
        private int aktVorschau { get; set; }

        #endregion

        #region Ctor

        /// <summary>
        /// Initialisiert eine neue Instanz der frm_13_Verlegevorschlag-Klasse.
        /// </summary>
        public frm_13_Verlegevorschlag()
        {
            // Without a translation source LadeUebersetzungen is not called, so the status and
            // caption texts stay null.
            InitializeComponent();
            initialisieren();
        }

        public frm_13_Verlegevorschlag(QuadaRo woue)
        {
            InitializeComponent();
            // This runs before LadeUebersetzungen, so schalteInkscapeAufRot fills the status
            // labels from still-null texts. They get real text on the next red/green switch.
            initialisieren();
            if (woue != null)
            {
                woUebersetzung = woue;
            }
            LadeUebersetzungen();
        }

        #endregion

        #region Farben

        /// <summary>
        /// Colours used by both status switches for the frame panel and the first status label.
        /// </summary>
        Color nok = Color.Red;
        Color ok = Color.Green;

        #endregion

        #region private Methoden

        /// <summary>
        /// Initialisiert das Control neu.
        /// </summary>
        public void neu()
        {
            // Public reset: hides every slot's action buttons, clears the path boxes, resets the
            // preview id and switches the editor state to red. The record list itself is left
            // untouched.
            initialisieren();
        }

        /// <summary>
        /// Initialisiert das Control
        /// </summary>
        void initialisieren()
        {
            // Marks the editor as unavailable until pruefeInkscapeVerfuegbarkeit finds the
            // executable, so a freshly reset page does not let the checkbox be ticked.
            schalteInkscapeAufRot();

            // Each slot starts empty with its delete, edit, save and preview buttons hidden; only
            // its open button stays usable.
            SVG_1_Init();
            SVG_2_Init();
            SVG_3_Init();
            SVG_4_Init();
            SVG_5_Init();

            // Forces the next preview request to rebuild, whichever slot it names.
            aktVorschau = -1;

            // Resets the project's flag and the checkbox together. Setting Checked raises
            // CheckedChanged only when the value actually changes.
            if (this.meinProjekt != null)
            {
                meinProjekt.inkscapeHinzufuegen = false;
                cbHinzufuegen.Checked = meinProjekt.inkscapeHinzufuegen;
            }
        }

        /// <summary>
        /// Methode, um übersetzte Texte aus der Übersetzungsbibliothek abzufragen & anzuzeigen.
        /// </summary>
        void LadeUebersetzungen()
        {
            // The status texts are kept in fields rather than shown here, because the red/green
            // switches display them later.
            Text_Inkscape_Gefunden              = this.woUebersetzung.gibText( 801, "Programm wurde gefunden.");
            
            Text_Inkscape_ok                    = this.woUebersetzung.gibText( 802, "Bearbeitung der Grundrisszeichnungen verfügbar.");

            Text_Inkscape_Nicht_Gefunden        = this.woUebersetzung.gibText( 803, "Programm wurde nicht gefunden.");

            Text_Inkscape_bitte_waehlen         = this.woUebersetzung.gibText( 804, "Bitte den Installationspfad vom Programm ~InkScape~ wählen, damit eine Bearbeitung der Grundrisszeichnungen möglich wird.");

            fortschrittstext                    = this.woUebersetzung.gibText( 805, "Vorschau wird geladen...");

            //sonstige Texte
            lblUeberschrift.Text                = this.woUebersetzung.gibText(806,"Verlegevorschlag") + " (" + this.woUebersetzung.gibText(807,"keine Planung") + ")";
            // The heading and checkbox text are built from translated parts and replace the
            // designer defaults.
            cbHinzufuegen.Text                  = this.woUebersetzung.gibText(808,"Grundrisszeichnungen hinzufügen");

            // Tooltips
            Tooltip.SetToolTip(btnOeffnen1, this.woUebersetzung.gibText(809,"Hochladen"));
            // All five slot buttons of one kind get the same translated tooltip.
            Tooltip.SetToolTip(btnOeffnen2, this.woUebersetzung.gibText(809,"Hochladen"));
            Tooltip.SetToolTip(btnOeffnen3, this.woUebersetzung.gibText(809,"Hochladen"));
            Tooltip.SetToolTip(btnOeffnen4, this.woUebersetzung.gibText(809,"Hochladen"));
            Tooltip.SetToolTip(btnOeffnen5, this.woUebersetzung.gibText(809,"Hochladen"));

            Tooltip.SetToolTip(btnVorschau1, this.woUebersetzung.gibText(810,"Vorschau"));
            Tooltip.SetToolTip(btnVorschau2, this.woUebersetzung.gibText(810,"Vorschau"));
            Tooltip.SetToolTip(btnVorschau3, this.woUebersetzung.gibText(810,"Vorschau"));
            Tooltip.SetToolTip(btnVorschau4, this.woUebersetzung.gibText(810,"Vorschau"));
            Tooltip.SetToolTip(btnVorschau5, this.woUebersetzung.gibText(810,"Vorschau"));

            Tooltip.SetToolTip(btnLoeschen1, this.woUebersetzung.gibText(446,"Löschen"));
            Tooltip.SetToolTip(btnLoeschen2, this.woUebersetzung.gibText(446,"Löschen"));
            Tooltip.SetToolTip(btnLoeschen3, this.woUebersetzung.gibText(446,"Löschen"));
            Tooltip.SetToolTip(btnLoeschen4, this.woUebersetzung.gibText(446,"Löschen"));
            Tooltip.SetToolTip(btnLoeschen5, this.woUebersetzung.gibText(446,"Löschen"));

            // Edit and save tooltips join two translated texts with " / ".
            Tooltip.SetToolTip(btnOpenInk1, this.woUebersetzung.gibText(811,"Bearbeiten") + " / " + this.woUebersetzung.gibText(812,"mit InkScape öffnen"));
            Tooltip.SetToolTip(btnOpenInk2, this.woUebersetzung.gibText(811,"Bearbeiten") + " / " + this.woUebersetzung.gibText(812,"mit InkScape öffnen"));
            Tooltip.SetToolTip(btnOpenInk3, this.woUebersetzung.gibText(811,"Bearbeiten") + " / " + this.woUebersetzung.gibText(812,"mit InkScape öffnen"));
            Tooltip.SetToolTip(btnOpenInk4, this.woUebersetzung.gibText(811,"Bearbeiten") + " / " + this.woUebersetzung.gibText(812,"mit InkScape öffnen"));
            Tooltip.SetToolTip(btnOpenInk5, this.woUebersetzung.gibText(811,"Bearbeiten") + " / " + this.woUebersetzung.gibText(812,"mit InkScape öffnen"));

            Tooltip.SetToolTip(btnSVGSave1, this.woUebersetzung.gibText(813,"Herunterladen") + " / " + this.woUebersetzung.gibText(814,"Speichern der SVG-Datei"));
            Tooltip.SetToolTip(btnSVGSave2, this.woUebersetzung.gibText(813,"Herunterladen") + " / " + this.woUebersetzung.gibText(814,"Speichern der SVG-Datei"));
            Tooltip.SetToolTip(btnSVGSave3, this.woUebersetzung.gibText(813,"Herunterladen") + " / " + this.woUebersetzung.gibText(814,"Speichern der SVG-Datei"));
            Tooltip.SetToolTip(btnSVGSave4, this.woUebersetzung.gibText(813,"Herunterladen") + " / " + this.woUebersetzung.gibText(814,"Speichern der SVG-Datei"));
            Tooltip.SetToolTip(btnSVGSave5, this.woUebersetzung.gibText(813,"Herunterladen") + " / " + this.woUebersetzung.gibText(814,"Speichern der SVG-Datei"));

            // The caption above the path boxes says they show the converted file, not the file the
            // user picked.
            lblEditbeschreibung.Text            = this.woUebersetzung.gibText(822,"Bearbeitungsdatei") + " (" + this.woUebersetzung.gibText(823,"von InkScape konvertiert") + ")";

            //Info Box
            gbInformation.Text                                                  = this.woUebersetzung.gibText(815,"Information");
            
            lblHinweis_1.Text                                                   = this.woUebersetzung.gibText(816,"Anfügen von Etagen- bzw. Gesamthausplänen an das Dokument");
            lblHinweis_2.Text                                                   = this.woUebersetzung.gibText(817,"Möglichkeit der Bearbeitung dieser Pläne mit Hilfe von InkScape");
            lblHinweis_3.Text                                                   = this.woUebersetzung.gibText(818,"Einlesen von Zeichnungen aus PDF / JPEG / PNG");
            lblHinweis_4.Text                                                   = this.woUebersetzung.gibText(819,"Erstellung einer einzelnen kompletten PDF Datei.");

            //Öffnen Pfad wählen Button
            btnInkscapePfadWaehlen.Text                                     = this.woUebersetzung.gibText(821,"Pfad wählen...");

            btnInkscapeHilfe.Text                                           = this.woUebersetzung.gibText(857, "Tipps im Umgang mit InkScape") + " (" + this.woUebersetzung.gibText(858, "Öffnen eines PDF-Hilfe-Dokuments") + ")";

            //Vorschau Box
            gbVorschau.Text                                                     = this.woUebersetzung.gibText(820,"Zeichnungsvorschau");

            //Inkscape Link Sprachen
            string sprache                      = "";
            // Maps the UI language to the language segment of the project-site link. hu-HU uses
            // the English segment, and any other language leaves sprache empty, so the segment
            // between the slashes stays empty.
            switch (Konstante.UISprache)
            {
                case "de-DE": sprache = "de"; break;
                case "en-GB": sprache = "en"; break;
                case "es-ES": sprache = "es"; break;
                case "hu-HU": sprache = "en"; break;
                case "ru-RU": sprache = "ru"; break;
                    
            }
            // This label text is also the argument that linkLabel1_LinkClicked hands to the
            // started process.
            linkLabel1.Text                     = "https://inkscape.org/" + sprache + "/";
        }

        /// <summary>
        /// aktualisiert die verwendeten Projektdaten.
        /// </summary>
        public void projektdatenAktualisieren(Auslegungsdaten.Projekt daten)
        {
            // Starts from an unticked checkbox and a disabled slot panel. Any record found below
            // ticks the box again through its SVG_x_DatenAktualisieren call.
            cbHinzufuegen.Checked = false;
            gbZeichnung.Enabled = false;

            if (daten != null)
            {
                // With null data the previous project, records and editor state stay in place.
                this.meinProjekt = daten;

                // Later adds and removals on meineSVGs change the object that the project's
                // inkscapeDateien returned.
                meineSVGs = meinProjekt.inkscapeDateien;

                // Checked before the records are shown, so eigenpfad and INKSCAPE match this
                // project. A successful check also refreshes the symbols file.
                pruefeInkscapeVerfuegbarkeit();

                // Records with ids outside 1 to 5 stay in the list but get no slot on screen. If
                // two records share an id, both update that slot and the later one's path remains
                // shown.
                foreach (var item in meineSVGs)
                {
                    switch (item.id)
                    {
                        case 1: SVG_1_DatenAktualisieren(item); break;
                        case 2: SVG_2_DatenAktualisieren(item); break;
                        case 3: SVG_3_DatenAktualisieren(item); break;
                        case 4: SVG_4_DatenAktualisieren(item); break;
                        case 5: SVG_5_DatenAktualisieren(item); break;
                        default:break;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the file at svgpfad into speicherOrt: the list is emptied and refilled with the
        /// file's non-empty lines. For example, the lines "&lt;svg&gt;", "" and "&lt;/svg&gt;"
        /// become a two-item list. When the file is missing the list keeps its content, but the
        /// project is still marked modified.
        /// </summary>
        void SchreibeSvgInDatei(String svgpfad, List<String> speicherOrt)
        {
            meinProjekt.modifiziert = true;
            if (System.IO.File.Exists(svgpfad))
            {
                speicherOrt.Clear();

                String [] archiv = System.IO.File.ReadAllLines(svgpfad);
                foreach (var item in archiv)
                {
                    if (item.Length > 0)
                    {
                        speicherOrt.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the lines of quelle to svgpfad, replacing any existing file. An empty list writes
        /// nothing, so an existing file stays unchanged and a missing one stays missing;
        /// ladeVorschau checks for the file afterwards.
        /// </summary>
        void LeseSvgAusDatei(List<String> quelle, String svgpfad)
        {
            if (quelle.Count > 0)
            {
                // The list is copied into an array for File.WriteAllLines, which ends each entry
                // with a line break.
                String[] temp = new string[quelle.Count];
                int i = 0;
                foreach (String item in quelle)
                {
                    temp[i] = item;
                    i = i + 1;
                }
                System.IO.File.WriteAllLines(svgpfad, temp);
            }
        }

        #region SVG 1
        /// <summary>
        /// Resets slot 1 to empty: action buttons hidden and path box cleared, while meineSVGs is
        /// not touched. Slots 2 to 5 repeat this pattern with their own controls.
        /// </summary>
        void SVG_1_Init()
        {
            btnLoeschen1.Visible = false;
            btnOpenInk1.Visible = false;
            btnSVGSave1.Visible = false;
            btnVorschau1.Visible = false;

            outputInk1.Clear();
        }
        /// <summary>
        /// Shows a record in slot 1. It ticks the checkbox, which through CheckedChanged enables
        /// the slot panel and the project flag, and enables gbFrame. It then shows the record's
        /// full path in the editor folder and reveals the four action buttons. With a null record
        /// the path box keeps its old text, but the buttons still appear.
        /// </summary>
        void SVG_1_DatenAktualisieren(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            cbHinzufuegen.Checked = true;
            gbFrame.Enabled = true;

            if (svg != null)
            {
                outputInk1.Text = Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + svg.name;
            }

            btnLoeschen1.Visible = true;
            btnOpenInk1.Visible = true;
            btnSVGSave1.Visible = true;
            btnVorschau1.Visible = true;
        }
        /// <summary>
        /// Removes the given record from meineSVGs, if there is one, and empties slot 1. The
        /// converted file stays on disk.
        /// </summary>
        void SVG_1_VerweiseLoeschen(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            if (svg != null)
            {
                meineSVGs.Remove(svg);
            }

            outputInk1.Text = "";

            btnLoeschen1.Visible = false;
            btnOpenInk1.Visible = false;
            btnSVGSave1.Visible = false;
            btnVorschau1.Visible = false;
        }
        #endregion

        #region SVG 2
        /// <summary>
        /// Same reset as SVG_1_Init, for slot 2.
        /// </summary>
        void SVG_2_Init()
        {
            btnLoeschen2.Visible = false;
            btnOpenInk2.Visible = false;
            btnSVGSave2.Visible = false;
            btnVorschau2.Visible = false;

            outputInk2.Text = "";
        }
        /// <summary>
        /// Same as SVG_1_DatenAktualisieren, for slot 2.
        /// </summary>
        void SVG_2_DatenAktualisieren(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            cbHinzufuegen.Checked = true;
            gbFrame.Enabled = true;

            if (svg != null)
            {
                outputInk2.Text = Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + svg.name;
            }

            btnLoeschen2.Visible = true;
            btnOpenInk2.Visible = true;
            btnSVGSave2.Visible = true;
            btnVorschau2.Visible = true;
        }
        /// <summary>
        /// Same as SVG_1_VerweiseLoeschen, for slot 2.
        /// </summary>
        void SVG_2_VerweiseLoeschen(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            if (svg != null)
            {
                meineSVGs.Remove(svg);
            }

            outputInk2.Text = "";

            btnLoeschen2.Visible = false;
            btnOpenInk2.Visible = false;
            btnSVGSave2.Visible = false;
            btnVorschau2.Visible = false;
        }
        #endregion

        #region SVG 3
        /// <summary>
        /// Same reset as SVG_1_Init, for slot 3.
        /// </summary>
        void SVG_3_Init()
        {
            btnLoeschen3.Visible = false;
            btnOpenInk3.Visible = false;
            btnSVGSave3.Visible = false;
            btnVorschau3.Visible = false;

            outputInk3.Text = "";
        }
        /// <summary>
        /// Same as SVG_1_DatenAktualisieren, for slot 3.
        /// </summary>
        void SVG_3_DatenAktualisieren(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            cbHinzufuegen.Checked = true;
            gbFrame.Enabled = true;

            if (svg != null)
            {
                outputInk3.Text = Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + svg.name;
            }

            btnLoeschen3.Visible = true;
            btnOpenInk3.Visible = true;
            btnSVGSave3.Visible = true;
            btnVorschau3.Visible = true;
        }
        /// <summary>
        /// Same as SVG_1_VerweiseLoeschen, for slot 3.
        /// </summary>
        void SVG_3_VerweiseLoeschen(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            if (svg != null)
            {
                meineSVGs.Remove(svg);
            }

            outputInk3.Text = "";

            btnLoeschen3.Visible = false;
            btnOpenInk3.Visible = false;
            btnSVGSave3.Visible = false;
            btnVorschau3.Visible = false;
        }
        #endregion

        #region SVG 4
        /// <summary>
        /// Same reset as SVG_1_Init, for slot 4.
        /// </summary>
        void SVG_4_Init()
        {
            btnLoeschen4.Visible = false;
            btnOpenInk4.Visible = false;
            btnSVGSave4.Visible = false;
            btnVorschau4.Visible = false;

            outputInk4.Text = "";
        }
        /// <summary>
        /// Same as SVG_1_DatenAktualisieren, for slot 4.
        /// </summary>
        void SVG_4_DatenAktualisieren(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            cbHinzufuegen.Checked = true;
            gbFrame.Enabled = true;

            if (svg != null)
            {
                outputInk4.Text = Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + svg.name;
            }

            btnLoeschen4.Visible = true;
            btnOpenInk4.Visible = true;
            btnSVGSave4.Visible = true;
            btnVorschau4.Visible = true;
        }
        /// <summary>
        /// Same as SVG_1_VerweiseLoeschen, for slot 4.
        /// </summary>
        void SVG_4_VerweiseLoeschen(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            if (svg != null)
            {
                meineSVGs.Remove(svg);
            }

            outputInk4.Text = "";

            btnLoeschen4.Visible = false;
            btnOpenInk4.Visible = false;
            btnSVGSave4.Visible = false;
            btnVorschau4.Visible = false;
        }
        #endregion

        #region SVG 5
        /// <summary>
        /// Same reset as SVG_1_Init, for slot 5.
        /// </summary>
        void SVG_5_Init()
        {
            btnLoeschen5.Visible = false;
            btnOpenInk5.Visible = false;
            btnSVGSave5.Visible = false;
            btnVorschau5.Visible = false;

            outputInk5.Text = "";
        }
        /// <summary>
        /// Same as SVG_1_DatenAktualisieren, for slot 5.
        /// </summary>
        void SVG_5_DatenAktualisieren(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            cbHinzufuegen.Checked = true;
            gbFrame.Enabled = true;

            if (svg != null)
            {
                outputInk5.Text = Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + svg.name;
            }

            btnLoeschen5.Visible = true;
            btnOpenInk5.Visible = true;
            btnSVGSave5.Visible = true;
            btnVorschau5.Visible = true;
        }
        /// <summary>
        /// Same as SVG_1_VerweiseLoeschen, for slot 5.
        /// </summary>
        void SVG_5_VerweiseLoeschen(Auslegungsdaten.InkScapeSVGData svg = null)
        {
            if (svg != null)
            {
                meineSVGs.Remove(svg);
            }

            outputInk5.Text = "";

            btnLoeschen5.Visible = false;
            btnOpenInk5.Visible = false;
            btnSVGSave5.Visible = false;
            btnVorschau5.Visible = false;
        }
        #endregion

        /// <summary>
        /// Saves a slot's stored SVG lines to a file the user picks. The dialog opens in the editor
        /// folder with the record's name. Its filter has a single entry, so FilterIndex is 1
        /// whenever the user confirms. If the record's line list is empty, no file is written.
        /// </summary>
        void SVG_Speichern(int id)
        {
            saveDia.InitialDirectory = Konstante.PfadZuEigeneDateienTELLAREXInkscape;
            saveDia.FileName = sucheDokument(id).name;
            saveDia.Filter = "SVG - Scalable Vector Graphic|*.svg";
            if (saveDia.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (saveDia.FilterIndex == 1)
            {
                LeseSvgAusDatei(sucheDokument(id).data, saveDia.FileName);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Keeps the project's flag in step with the checkbox and enables or disables the slot
        /// panel. It runs on user clicks and whenever code sets Checked to a new value, and it
        /// marks the project modified in both cases.
        /// </summary>
        private void cbHinzufuegen_CheckedChanged(object sender, EventArgs e)
        {
            meinProjekt.modifiziert = true;

            if (cbHinzufuegen.Checked)
            {
                gbZeichnung.Enabled = true;
                meinProjekt.inkscapeHinzufuegen = true;
            }
            else
            {
                gbZeichnung.Enabled = false;
                meinProjekt.inkscapeHinzufuegen = false;
            }
        }

        /// <summary>
        /// Because AutoCheck is off, this handler does the toggling. When the editor is available
        /// it flips Checked, which fires CheckedChanged. Otherwise it forces the box off, disables
        /// the panel and shows a translated error.
        /// </summary>
        private void cbHinzufuegen_Click(object sender, EventArgs e)
        {
            if (INKSCAPE == true)
            {
                cbHinzufuegen.Checked = !cbHinzufuegen.Checked;
                return;
            }
            cbHinzufuegen.Checked = false;
            gbZeichnung.Enabled = false;
            MessageBox.Show(woUebersetzung.gibText(828,"Hinzufügen ohne InkScape-Verknüpfung nicht möglich!") + " " +
            woUebersetzung.gibText(829,"Bitte überprüfen Sie die Verfügbarkeit von ~InkScape~ und versuchen Sie es erneut."),
            woUebersetzung.gibText(830,"Funktion fehlgeschlagen!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Shared handler of the five open buttons; the sender decides the slot. For that slot it
        /// drops any existing record, creates a new record from the id and the converted name,
        /// shows it and adds it to meineSVGs. The record's lines are filled only after the delayed
        /// conversion. A cancelled dialog changes nothing.
        /// </summary>
        private void ladeDokument(object sender, EventArgs e)
        {
            Auslegungsdaten.InkScapeSVGData neuerInkscapeDatensatz = null;

            openDia.Title = woUebersetzung.gibText(359,"Laden");
            openDia.FileName = "";
            // The first filter entry accepts any file, and conversion is attempted whatever the
            // extension.
            openDia.Filter = "Alle Dateien (*.*)|*.*|" +
                "Inkscape-Import SVG (*.svg)|*.svg|" +
                "Inkscape-Import PDF (*.pdf)|*.pdf|" +
                "Inkscape-Import JPEG/JPG (*.jpeg; *.jpg)|*.jpeg; *.jpg|" +
                "Inkscape-Import PNG (*.png)|*.png";

            if (openDia.ShowDialog() == DialogResult.OK)
            {
                // Kept in a field because konvertiere reads it later, after the delay.
                zu_konvertierende_Datei = openDia.FileName;

                // If the sender matches none of the five buttons, no record is added, but the
                // preference swap and the delayed conversion below still run.
                if (sender.Equals(btnOeffnen1))
                {
                    loescheDokumentWennVorhanden(1);
                    // The stored name comes from the same conversion that builds the output path
                    // in konvertiere. That is how schreibeSVGDateienInTELLAREXDatei later finds the
                    // converted file under this name.
                    neuerInkscapeDatensatz = new Auslegungsdaten.InkScapeSVGData(1, meinProjekt.wandelPfadDatenNameInInkscapeTellarexUm(zu_konvertierende_Datei));
                    SVG_1_DatenAktualisieren(neuerInkscapeDatensatz);
                    meineSVGs.Add(neuerInkscapeDatensatz);
                }
                else if (sender.Equals(btnOeffnen2))
                {
                    loescheDokumentWennVorhanden(2);
                    neuerInkscapeDatensatz = new Auslegungsdaten.InkScapeSVGData(2, meinProjekt.wandelPfadDatenNameInInkscapeTellarexUm(zu_konvertierende_Datei));
                    SVG_2_DatenAktualisieren(neuerInkscapeDatensatz);
                    meineSVGs.Add(neuerInkscapeDatensatz);
                }
                else if (sender.Equals(btnOeffnen3))
                {
                    loescheDokumentWennVorhanden(3);
                    neuerInkscapeDatensatz = new Auslegungsdaten.InkScapeSVGData(3, meinProjekt.wandelPfadDatenNameInInkscapeTellarexUm(zu_konvertierende_Datei));
                    SVG_3_DatenAktualisieren(neuerInkscapeDatensatz);
                    meineSVGs.Add(neuerInkscapeDatensatz);
                }
                else if (sender.Equals(btnOeffnen4))
                {
                    loescheDokumentWennVorhanden(4);
                    neuerInkscapeDatensatz = new Auslegungsdaten.InkScapeSVGData(4, meinProjekt.wandelPfadDatenNameInInkscapeTellarexUm(zu_konvertierende_Datei));
                    SVG_4_DatenAktualisieren(neuerInkscapeDatensatz);
                    meineSVGs.Add(neuerInkscapeDatensatz);
                }
                else if (sender.Equals(btnOeffnen5))
                {
                    loescheDokumentWennVorhanden(5);
                    neuerInkscapeDatensatz = new Auslegungsdaten.InkScapeSVGData(5, meinProjekt.wandelPfadDatenNameInInkscapeTellarexUm(zu_konvertierende_Datei));
                    SVG_5_DatenAktualisieren(neuerInkscapeDatensatz);
                    meineSVGs.Add(neuerInkscapeDatensatz);
                }

                // The import runs after the dialog: preferences are swapped at once, conversion
                // starts at 500 ms, and once the converter has ended the user's preferences come
                // back and the converted file is read into the slot.
                aktiviereTellarexPreferenceFile();
                GeneralMethods.runVoidMethodeAfterDelay(500, () => { konvertiere(); deaktiviereTellarexPreferenceFile(); schreibeSVGDateienInTELLAREXDatei(); });
            }
        }

        /// <summary>
        /// Reloads every record's line list from its file in the editor folder, not only the newest
        /// one. Records whose file does not exist keep their lines.
        /// </summary>
        void schreibeSVGDateienInTELLAREXDatei()
        {
            meinProjekt.modifiziert = true;
            foreach (var item in meineSVGs)
            {
                SchreibeSvgInDatei(Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + item.name, item.data);
            }
        }

        /// <summary>
        /// sucht ein Dokument anhand der ID und gibt es zurück
        /// </summary>
        /// <param name="id">ID entspricht der SVG-Figurnummer</param>
        /// <returns></returns>
        Auslegungsdaten.InkScapeSVGData sucheDokument(int id)
        {
            // Returns the first record with the given id, or null when none matches or meineSVGs
            // is unset.
            if (this.meineSVGs != null)
            {
                foreach (var item in meineSVGs)
                {
                    if (item.id == id)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Removes the first record that carries the id, so a slot loaded again starts clean; if
        /// there are duplicates, only the first goes. The project is marked modified even when
        /// nothing was found.
        /// </summary>
        void loescheDokumentWennVorhanden(int id)
        {
            meinProjekt.modifiziert = true;

            bool gefunden = false;

            if (this.meineSVGs != null)
            {
                foreach (var item in meineSVGs)
                {
                    if (item.id == id)
                    {
                        gefunden = true;
                    }
                }
            }
            if (gefunden == true)
            {
                if (sucheDokument(id) != null)
                {
                    meineSVGs.Remove(sucheDokument(id));
                }
            }
        }

        /// <summary>
        /// Puts the application's settings in place of the editor's user preferences before a
        /// launch; deaktiviereTellarexPreferenceFile undoes it. Without an existing preferences.xml
        /// nothing changes. File.Copy does not overwrite, so if preferences_.xml already exists the
        /// first copy throws, the message box appears, and preferences.xml stays as it was.
        /// </summary>
        void aktiviereTellarexPreferenceFile()
        {
            try
            {
                var prefPath = Konstante.AppDataUmgebung + "\\inkscape\\";
                //Wechseln auf TELLAREX Preference
                if (System.IO.Directory.Exists(prefPath) && System.IO.File.Exists(prefPath + "preferences.xml"))
                {
                    //vorhandene Datei umbenennen
                    var alterDateiNameVorhanden = prefPath + "preferences.xml";
                    var neuerDateiNameInkVorhanden = prefPath + "preferences_.xml";
                    // The backup is taken by copy-then-delete, so the original is removed only
                    // after the copy succeeded.
                    System.IO.File.Copy(alterDateiNameVorhanden, neuerDateiNameInkVorhanden);
                    System.IO.File.Delete(alterDateiNameVorhanden);
                    //andere Datei kopieren
                    var alterDateiNameTELLAREX = Konstante.PfadZuEigeneDateien + @"Config\TELLAREX_Inkscape_Settings.xml";
                    var neuerDateiNameInkTELLAREX = prefPath + "preferences.xml";
                    // When the application's settings file is missing, no preferences.xml exists
                    // until deaktiviereTellarexPreferenceFile copies the backup back.
                    if (System.IO.File.Exists(alterDateiNameTELLAREX))
                    {
                        System.IO.File.Copy(alterDateiNameTELLAREX, neuerDateiNameInkTELLAREX);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the user's preferences when a backup exists: the current preferences.xml is
        /// deleted, the backup copied back and then removed. Without a backup nothing happens.
        /// Exceptions are not caught here and reach the caller.
        /// </summary>
        void deaktiviereTellarexPreferenceFile()
        {
            var prefPath = Konstante.AppDataUmgebung + "\\inkscape\\";
            //Zurückwechseln auf die Benutzer-Preference
            if (System.IO.Directory.Exists(prefPath) && System.IO.File.Exists(prefPath + "preferences_.xml"))
            {
                //userspezifische Datei umbenennen
                var alterDateiNameVorhanden = prefPath + "preferences_.xml";
                var neuerDateiNameInkVorhanden = prefPath + "preferences.xml";
                System.IO.File.Delete(neuerDateiNameInkVorhanden);
                System.IO.File.Copy(alterDateiNameVorhanden, neuerDateiNameInkVorhanden);
                System.IO.File.Delete(alterDateiNameVorhanden);
            }
        }

        /// <summary>
        /// Source file of the next conversion. ladeDokument sets it and konvertiere reads it when
        /// it runs; a second import before then replaces it.
        /// </summary>
        string zu_konvertierende_Datei = "";

        /// <summary>
        /// Process ids of editors still running; startBackgroundTimer rebuilds this list from
        /// meineSVGs on each poll.
        /// </summary>
        List<int> pids = new List<int>();

        /// <summary>
        /// Converts the selected file into the editor folder under the name built by
        /// wandelPfadDatenNameInInkscapeTellarexUm. This call uses the project's inkscapePfad, while
        /// editing uses eigenpfad. It returns once the converter has ended.
        /// </summary>
        void konvertiere()
        {
            // The source file is checked when the delayed call runs, not when it was chosen.
            if (System.IO.File.Exists(zu_konvertierende_Datei))
            {
                //Wir sortieren den Namen des Inkscape-Files nach Pfad vs. Name (Nach TELLAREX-Laufwerk) um

                string uebergabePfad = meinProjekt.wandelPfadDatenNameInInkscapeTellarexUm(zu_konvertierende_Datei);

                // Example: editor folder D:\Data\Ink and converted name plan.svg give the target
                // D:\Data\Ink\plan.svg.
                string speichervorschrift = Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + uebergabePfad;
                
                // The argument string starts with the word inkscape, followed by the quoted
                // source, the -l switch and the quoted target. The quotes keep paths with spaces
                // in one argument.
                string parameter = @"inkscape " + "\"" + zu_konvertierende_Datei + "\"" + @" -l " + "\"" + speichervorschrift + "\"";

                // The editor folder is created on demand before the converter writes into it.
                if (!Directory.Exists(Konstante.PfadZuEigeneDateienTELLAREXInkscape))
                {
                    Directory.CreateDirectory(Konstante.PfadZuEigeneDateienTELLAREXInkscape);
                }
                // When runCMDCommand returns null, the method returns at once without waiting, so
                // the following read may find no file.
                Process konverter = GeneralMethods.runCMDCommand(meinProjekt.inkscapePfad, parameter);
                if (konverter != null) konverter.WaitForExit();
            }
            else
            {
                // This message is fixed English text and is not translated.
                MessageBox.Show("File not found!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared delete handler; the sender decides the slot. The project is marked modified and
        /// the record removed only after the user answers Yes.
        /// </summary>
        private void loescheDokument(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(woUebersetzung.gibText(824,"Möchten Sie den Verweis auf die Datei wirklich aus dem Projekt entfernen?"), woUebersetzung.gibText(825,"Wirklich entfernen?"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                meinProjekt.modifiziert = true;

                if (sender.Equals(btnLoeschen1))
                {
                    SVG_1_VerweiseLoeschen(sucheDokument(1));
                }
                else if (sender.Equals(btnLoeschen2))
                {
                    SVG_2_VerweiseLoeschen(sucheDokument(2));
                }
                else if (sender.Equals(btnLoeschen3))
                {
                    SVG_3_VerweiseLoeschen(sucheDokument(3));
                }
                else if (sender.Equals(btnLoeschen4))
                {
                    SVG_4_VerweiseLoeschen(sucheDokument(4));
                }
                else if (sender.Equals(btnLoeschen5))
                {
                    SVG_5_VerweiseLoeschen(sucheDokument(5));
                }
            }
        }

        /// <summary>
        /// Opens a slot's drawing in the editor. The preview is released, the settings file swapped
        /// in, the record's lines written to its file, and the editor started with eigenpfad; the
        /// user's preferences come back 5000 ms later. The returned process id is stored on the
        /// record, and polling reads the file back into the record once that process ends.
        /// </summary>
        void starteInkscapeMitParameter(object sender, EventArgs e)
        {
            string parameter = "";
            int id = -1;

            // This also resets aktVorschau, so the next preview click rebuilds the image from the
            // edited file.
            disposeVorschau();

            aktiviereTellarexPreferenceFile();

            if (sender.Equals(btnOpenInk1))
            {
                parameter                   += Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + sucheDokument(1).name;
                id                           = 1;
            }
            else if (sender.Equals(btnOpenInk2))
            {
                parameter                   += Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + sucheDokument(2).name;
                id                           = 2;

            }
            else if (sender.Equals(btnOpenInk3))
            {
                parameter                   += Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + sucheDokument(3).name;
                id                           = 3;

            }
            else if (sender.Equals(btnOpenInk4))
            {
                parameter                   += Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + sucheDokument(4).name;
                id                           = 4;

            }
            else if (sender.Equals(btnOpenInk5))
            {
                parameter                   += Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + sucheDokument(5).name;
                id                           = 5;

            }

            // Writes the project's stored lines over the file before launch, so the editor opens
            // the project's version rather than an older file on disk. An empty line list leaves
            // the file as it is.
            LeseSvgAusDatei(sucheDokument(id).data, parameter);
            int pid = GeneralMethods.runCMDCommandWithPID(eigenpfad, parameter);
            
            // This restore is time-based and not tied to the process, unlike the conversion path
            // in ladeDokument.
            GeneralMethods.runVoidMethodeAfterDelay(5000, deaktiviereTellarexPreferenceFile);

            //umstellung auf mehrere Speicherstände
            sucheDokument(id).pid = pid;

            startBackgroundTimer();
        }

        /// <summary>
        /// Polls the editor processes. It collects every record's pid above zero; for each one no
        /// longer running, it clears the pid and syncs the record with its file. While at least one
        /// remains it schedules itself again after 1000 ms; when none remain, polling stops.
        /// Example: slots 1 and 3 hold pids 4100 and 4200; once 4100 ends, slot 1 is reloaded and
        /// only 4200 is polled a second later.
        /// </summary>
        void startBackgroundTimer()
        {
            pids.Clear();

            bool pidEntfernt = false;
            foreach (var item in meineSVGs)
            {
                if (item.pid > 0)
                {
                    pids.Add(item.pid);
                }
            }
            if (pids.Count > 0)
            {
                //Untersuche laufende Prozesse
                foreach (var item in pids)
                {
                    if (GeneralMethods.isProcessRunning(item) == false)
                    {
                        pidEntfernt = true;
                        entfernePidAusSVGObjekt(item);
                    }
                }
                // The list is rebuilt so that the decision below counts only processes still open.
                if (pidEntfernt == true)
                {
                    pids.Clear();
                    foreach (var item in meineSVGs)
                    {
                        if (item.pid > 0)
                        {
                            pids.Add(item.pid);
                        }
                    }
                }
                if (pids.Count > 0)
                {
                    GeneralMethods.runVoidMethodeAfterDelay(1000, startBackgroundTimer);
                }
            }
        }

        /// <summary>
        /// Marks every record owned by the ended process as closed. It then reads the edited file
        /// into the record's lines and writes them back, which also strips blank lines from the
        /// file.
        /// </summary>
        void entfernePidAusSVGObjekt(int pid)
        {
            foreach (var item in meineSVGs)
            {
                if (item.pid == pid)
                {
                    // Zero keeps the record out of the next poll's collection.
                    item.pid = 0;
                    //Schreibe SVG zurück in Projektdatei
                    SchreibeSvgInDatei(Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + item.name, item.data);
                    LeseSvgAusDatei(item.data, Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + item.name);
                }
            }
        }

        /// <summary>
        /// Red state, meaning no usable editor: shows the not-found and please-choose texts and
        /// sets INKSCAPE to false, which blocks the checkbox.
        /// </summary>
        void schalteInkscapeAufRot()
        {
            pFarbe.BackColor = nok;
            lblInk1.ForeColor = nok;
            
            lblInk1.Text = Text_Inkscape_Nicht_Gefunden;
            lblInk2.Text = Text_Inkscape_bitte_waehlen;
            
            INKSCAPE = false;
        }
        /// <summary>
        /// Green state, meaning the executable exists: shows the found and editing-available texts
        /// and sets INKSCAPE to true.
        /// </summary>
        void schalteInkscapeAufGruen()
        {
            pFarbe.BackColor = ok;
            lblInk1.ForeColor = ok;

            lblInk1.Text = Text_Inkscape_Gefunden;
            lblInk2.Text = Text_Inkscape_ok;

            INKSCAPE = true;
        }

        /// <summary>
        /// Tests an editor executable and sets the status. With neupfad the chosen file is tested,
        /// otherwise the path the project resolves. Either way that path becomes eigenpfad, even
        /// when the file is missing.
        /// </summary>
        void pruefeInkscapeVerfuegbarkeit(string neupfad = null)
        {
            if (neupfad != null)
            {
                this.eigenpfad = neupfad;
            }
            else
            {
                this.eigenpfad = meinProjekt.ermittleZuVerwendendenInkscapePfad();
            }

            // The symbol file is copied on every successful check and replaces any existing one,
            // so the editor always sees the application's current TELLAREXSymbols.svg. Copy errors are
            // shown but leave the state green.
            if (System.IO.File.Exists(eigenpfad))
            {
                schalteInkscapeAufGruen();

                //Inkscape-Build-In-Symbole hinzumachen
                var appDataInkscapePfadUmgebung = Konstante.AppDataUmgebung + "\\inkscape\\symbols\\";
                var eigenserPfadInkscapeSymbole = Konstante.PfadZuEigeneDateienTELLAREXConfig + "\\";
                //sicherstellen, dassd as Inkscape.AppData-Config.Symbols-Verzeichnis exisitert
                if (!System.IO.Directory.Exists(appDataInkscapePfadUmgebung))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(appDataInkscapePfadUmgebung);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("TELLAREX Error (create directory - AppData\\inkscape\\symbols\\): " + ex.Message);
                    }
                }

                if (System.IO.Directory.Exists(appDataInkscapePfadUmgebung))
                {
                    if (!System.IO.File.Exists(appDataInkscapePfadUmgebung + "TELLAREXSymbols.svg"))
                    {
                        try
                        {
                            System.IO.File.Copy(eigenserPfadInkscapeSymbole + "TELLAREXSymbols.svg", appDataInkscapePfadUmgebung + "TELLAREXSymbols.svg");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("TELLAREX Error (copy file - AppData\\TELLAREXSymbols): " + ex.Message);
                        }
                    }
                    else
                    {
                        // File.Copy does not overwrite, so the existing copy is deleted first.
                        try
                        {
                            System.IO.File.Delete(appDataInkscapePfadUmgebung + "TELLAREXSymbols.svg");
                            System.IO.File.Copy(eigenserPfadInkscapeSymbole + "TELLAREXSymbols.svg", appDataInkscapePfadUmgebung + "TELLAREXSymbols.svg");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("TELLAREX Error (copy file - AppData\\TELLAREXSymbols): " + ex.Message);
                        }
                    }
                }


            }
            else
            {
                // A missing executable only switches to red; the symbols file is left alone.
                schalteInkscapeAufRot();
            }
        }

        #endregion

        #region GroupBox2

        /// <summary>
        /// Lets the user pick the editor executable and stores its path in the ini file under
        /// section Ink, key Pfad. The project is marked modified before the dialog opens, even if
        /// it is cancelled. Cancelling re-runs the check with the project's own path, so the status
        /// reflects that path again.
        /// </summary>
        private void btnInkscapePfadWaehlen_Click(object sender, EventArgs e)
        {
            meinProjekt.modifiziert = true;

            string ini_name = @"Config\", ini_file = "TELLAREX_Inkscape.ini";
            // Example: with PfadZuEigeneDateien P, the ini file is P followed by
            // Config\TELLAREX_Inkscape.ini.
            string inipfad = ini_name + ini_file;

            string eigenpfad_inkscape = "inkscape.exe";
            string eigenpfad_inkscape_zwo = "inkscape.exe";
            string eigenpfad_inkscape_win8 = @"bin\inkscape.exe";

            openDia.Title = woUebersetzung.gibText(821,"Pfad wählen...");
            // The filter lists only files named inkscape.exe.
            openDia.Filter = "InkScape|inkscape.exe";

            if (openDia.ShowDialog() == DialogResult.OK)
            {
                // If the user's ini file is missing, the template from the working directory is
                // copied in first, creating the Config folder when needed, so the write below has
                // a file to update.
                if (!System.IO.File.Exists(Konstante.PfadZuEigeneDateien + inipfad))
                {
                    if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateien + ini_name))
                        System.IO.Directory.CreateDirectory(Konstante.PfadZuEigeneDateien + ini_name);

                    if (!System.IO.File.Exists(Konstante.PfadZuEigeneDateien + inipfad))
                        System.IO.File.Copy(Konstante.ARBEITSVERZEICHNIS + ini_file, Konstante.PfadZuEigeneDateien + inipfad);
                }

                // String.Contains compares case-sensitively, so a chosen name spelled with other
                // casing goes to the error branch and switches to red.
                if (openDia.FileName.Contains(eigenpfad_inkscape))
                {
                    GeneralMethods.WritePrivateProfileString("Ink", "Pfad", openDia.FileName, Konstante.PfadZuEigeneDateien + inipfad);
                    pruefeInkscapeVerfuegbarkeit(openDia.FileName);
                }
                else if (openDia.FileName.Contains(eigenpfad_inkscape_zwo))
                {
                    GeneralMethods.WritePrivateProfileString("Ink", "Pfad", openDia.FileName, Konstante.PfadZuEigeneDateien + inipfad);
                    pruefeInkscapeVerfuegbarkeit(openDia.FileName);
                }
                else if (openDia.FileName.Contains(eigenpfad_inkscape_win8))
                {
                    GeneralMethods.WritePrivateProfileString("Ink", "Pfad", openDia.FileName, Konstante.PfadZuEigeneDateien + inipfad);
                    pruefeInkscapeVerfuegbarkeit(openDia.FileName);
                }
                else
                {
                    MessageBox.Show(woUebersetzung.gibText(826,"Falsche Anwendung!"),woUebersetzung.gibText(827,"Bitte nach dem Programm ~inkscape.exe~ suchen!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    schalteInkscapeAufRot();
                }
            }
            else
            {
                pruefeInkscapeVerfuegbarkeit();
            }
        }

        /// <summary>
        /// Each save button passes its own slot number; slots 2 to 5 follow the same pattern.
        /// </summary>
        private void btnSVGSave1_Click(object sender, EventArgs e)
        {
            SVG_Speichern(1);
        }

        private void btnSVGSave2_Click(object sender, EventArgs e)
        {
            SVG_Speichern(2);
        }

        private void btnSVGSave3_Click(object sender, EventArgs e)
        {
            SVG_Speichern(3);
        }

        private void btnSVGSave4_Click(object sender, EventArgs e)
        {
            SVG_Speichern(4);
        }

        private void btnSVGSave5_Click(object sender, EventArgs e)
        {
            SVG_Speichern(5);
        }

        #endregion

        #region GroupBox3
        /// <summary>
        /// Releases the preview: clears aktVorschau, disposes the stored bitmap and the one in the
        /// picture box, and empties the box.
        /// </summary>
        private void disposeVorschau()
        {
            aktVorschau = -1;
            if (vorschau != null)
            {
                vorschau.Dispose();
            }
            if (picZeichnungsvorschau.Image != null)
            {
                picZeichnungsvorschau.Image.Dispose();
                picZeichnungsvorschau.Image = null;
            }
        }

        /// <summary>
        /// Paints fortschrittstext centred on the progress bar. Drawing through CreateGraphics is
        /// not kept, so the next repaint of the bar erases it; ladeVorschau therefore redraws it
        /// after each value change. Example: a 267×23 bar and a 100×13 text give x = 133 − 50 = 83
        /// and y = 11 − 6.5 = 4.5, since Width/2 and Height/2 are integer divisions.
        /// </summary>
        private void initFortschrittsanzeige()
        {
            Graphics g              = fortschrittsanzeige.CreateGraphics();

            g.DrawString(fortschrittstext, SystemFonts.DefaultFont, Brushes.Black, new PointF(fortschrittsanzeige.Width / 2 - g.MeasureString(fortschrittstext, SystemFonts.DefaultFont).Width / 2.0F,
                fortschrittsanzeige.Height / 2 - g.MeasureString(fortschrittstext, SystemFonts.DefaultFont).Height / 2.0F));
        }

        /// <summary>
        /// Builds and shows the preview for one slot; a request for the slot already shown does
        /// nothing. Otherwise the bar and the cover panel appear, the old image is released, and
        /// the first record with that id is used. Its SVG file is recreated from the stored lines
        /// when missing, then a temporary PNG is built and loaded. If no record matches or a file
        /// is missing, the box stays empty and aktVorschau stays at -1.
        /// </summary>
        private void ladeVorschau(int dokumentID)
        {
            if (aktVorschau != dokumentID)
            {
                fortschrittsanzeige.Value = 1;
                fortschrittsanzeige.Visible = true;
                pAbdeckung.Visible = true;

                // The old bitmap and its file handle are released before a new image is built.
                disposeVorschau();

                for (int i = 0; i < meineSVGs.Count; i++)
                {
                    if (meineSVGs[i].id == dokumentID)
                    {
                        if (!System.IO.File.Exists(Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + meineSVGs[i].name))
                        {
                            LeseSvgAusDatei(meineSVGs[i].data, Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + meineSVGs[i].name);

                            bool FileLocked = true;
                            // Waits for the recreated file. The loop ends when the file opens
                            // exclusively and has content, or when opening throws. A file that
                            // opens but is empty keeps it looping. With an empty line list no file
                            // was written, so Open throws FileNotFoundException and the loop ends
                            // at once.
                            while (FileLocked == true)
                            {
                                try
                                {
                                    using (System.IO.FileStream stream = System.IO.File.Open(Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + meineSVGs[i].name, FileMode.Open, FileAccess.Read, FileShare.None))
                                    {
                                        if (stream.Length > 0)
                                        {
                                            FileLocked = false;
                                        }
                                        else
                                        {
                                            FileLocked = true;
                                        }
                                    }
                                    // File is not locked
                                }
                                catch (Exception)
                                {
                                    FileLocked = false;
                                }
                            }
                        }

                        // Continues only when the file exists. Otherwise no preview is shown.
                        if (!System.IO.File.Exists(Konstante.PfadZuEigeneDateienTELLAREXInkscape + @"\" + meineSVGs[i].name))
                        {
                            break;
                        }

                        // baueTmpPNGFile renders the record to an image; only the returned path is
                        // used here.
                        string pfad = meinProjekt.baueTmpPNGFile(meineSVGs[i]);
                        // The converter can end without an image; then no preview is shown either.
                        if (!System.IO.File.Exists(pfad))
                        {
                            break;
                        }
                        // Eleven steps, 0 to 100 in tens with 250 ms each, hold the calling thread
                        // about 2.75 s before the bitmap loads. The caption is redrawn after each
                        // value change.
                        for (int progress = 0; progress <= 100; progress += 10)
                        {
                            fortschrittsanzeige.Value = progress;
                            initFortschrittsanzeige();
                            Thread.Sleep(250);
                        }
                        // A Bitmap built from a file keeps that file open until the Bitmap is
                        // disposed, which disposeVorschau does. System.Drawing opens the file
                        // itself (Mono: natively, past MONO_IOMAP), so it gets the native separator.
                        this.vorschau = new Bitmap(pfad.Replace('\\', Path.DirectorySeparatorChar));

                        picZeichnungsvorschau.Image = vorschau;
                        aktVorschau = dokumentID;
                        // Only the first record with the id is shown.
                        break;
                    }
                }

                // Reached on every path, including the breaks above, so the cover and the bar are
                // always hidden again.
                pAbdeckung.Visible = false;
                fortschrittsanzeige.Visible = false;
            }
        }


        /// <summary>
        /// Each preview button passes its slot number to ladeVorschau; slots 2 to 5 follow the same
        /// pattern.
        /// </summary>
        private void btnVorschau1_Click(object sender, EventArgs e)
        {
            ladeVorschau(1);
        }
        private void btnVorschau2_Click(object sender, EventArgs e)
        {
            ladeVorschau(2);
        }
        private void btnVorschau3_Click(object sender, EventArgs e)
        {
            ladeVorschau(3);
        }
        private void btnVorschau4_Click(object sender, EventArgs e)
        {
            ladeVorschau(4);
        }
        private void btnVorschau5_Click(object sender, EventArgs e)
        {
            ladeVorschau(5);
        }

        #endregion

        /// <summary>
        /// Drops the preview when the page loses focus. vorschau is cleared first, so
        /// disposeVorschau disposes only the picture box's image, which is the same bitmap while
        /// one is shown, and aktVorschau returns to -1.
        /// </summary>
        private void frm_13_ErweitertesDokument_Leave(object sender, EventArgs e)
        {
            vorschau = null;
            disposeVorschau();
            picZeichnungsvorschau.Image = null;
        }

        /// <summary>
        /// Opens the help PDF: the Spanish file for es-ES, the default file otherwise. A local copy
        /// under ARBEITSVERZEICHNIS\pdf is opened through runCMDCommand. Without one, the process
        /// named in StartInfo.FileName is started with a remote address that ends in the file name.
        /// </summary>
        private void btnInkscapeHilfe_Click(object sender, EventArgs e)
        {
            string pdfHilfedatei                             = "";

            string uisprache                                 = Konstante.UISprache;

            if (uisprache == "es-ES")
            {
                pdfHilfedatei                                = "How_To_Use_Inkscape_Correctly_ES.pdf";
            }
            else
            {
                pdfHilfedatei                                = "How_To_Use_Inkscape_Correctly.pdf";
            }

            if (System.IO.File.Exists(Konstante.ARBEITSVERZEICHNIS + @"\pdf\" + pdfHilfedatei))
            {
                GeneralMethods.runCMDCommand(Konstante.ARBEITSVERZEICHNIS + @"\pdf\" + pdfHilfedatei);
            }
            else
            {
                System.Diagnostics.Process prc = new System.Diagnostics.Process();
                prc.StartInfo.FileName = "iexplore";
                prc.StartInfo.Arguments = "http://downloads.example/klima/update/pdfcwl/" + pdfHilfedatei;
                prc.Start();
            }
        }

        /// <summary>
        /// Starts the same process with the label's text as its argument, that is, the
        /// language-specific address built in LadeUebersetzungen.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process prc = new System.Diagnostics.Process();
            prc.StartInfo.FileName = "iexplore";
            prc.StartInfo.Arguments = this.linkLabel1.Text;
            prc.Start();
        }

        #region Designer

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the image list and the tooltip, which were created with it, so both
            // are disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_13_Verlegevorschlag));
            this.lblUeberschrift = new System.Windows.Forms.Label();
            this.gbFrame = new System.Windows.Forms.GroupBox();
            this.cbHinzufuegen = new System.Windows.Forms.CheckBox();
            this.gbZeichnung = new System.Windows.Forms.Panel();
            this.lblEditbeschreibung = new System.Windows.Forms.Label();
            this.btnVorschau5 = new System.Windows.Forms.Button();
            this.bildListe = new System.Windows.Forms.ImageList(this.components);
            this.btnSVGSave5 = new System.Windows.Forms.Button();
            this.btnVorschau4 = new System.Windows.Forms.Button();
            this.btnSVGSave4 = new System.Windows.Forms.Button();
            this.btnSVGSave3 = new System.Windows.Forms.Button();
            this.btnVorschau3 = new System.Windows.Forms.Button();
            this.btnSVGSave2 = new System.Windows.Forms.Button();
            this.btnSVGSave1 = new System.Windows.Forms.Button();
            this.btnVorschau2 = new System.Windows.Forms.Button();
            this.outputInk5 = new System.Windows.Forms.TextBox();
            this.outputInk4 = new System.Windows.Forms.TextBox();
            this.btnVorschau1 = new System.Windows.Forms.Button();
            this.outputInk3 = new System.Windows.Forms.TextBox();
            this.outputInk2 = new System.Windows.Forms.TextBox();
            this.outputInk1 = new System.Windows.Forms.TextBox();
            this.btnOeffnen5 = new System.Windows.Forms.Button();
            this.btnOeffnen4 = new System.Windows.Forms.Button();
            this.btnOpenInk5 = new System.Windows.Forms.Button();
            this.btnOpenInk4 = new System.Windows.Forms.Button();
            this.btnOeffnen3 = new System.Windows.Forms.Button();
            this.btnOeffnen2 = new System.Windows.Forms.Button();
            this.btnOeffnen1 = new System.Windows.Forms.Button();
            this.btnLoeschen5 = new System.Windows.Forms.Button();
            this.btnOpenInk3 = new System.Windows.Forms.Button();
            this.btnLoeschen4 = new System.Windows.Forms.Button();
            this.btnLoeschen3 = new System.Windows.Forms.Button();
            this.btnLoeschen2 = new System.Windows.Forms.Button();
            this.btnLoeschen1 = new System.Windows.Forms.Button();
            this.btnOpenInk2 = new System.Windows.Forms.Button();
            this.btnOpenInk1 = new System.Windows.Forms.Button();
            this.openDia = new System.Windows.Forms.OpenFileDialog();
            this.gbInkscape = new System.Windows.Forms.GroupBox();
            this.btnInkscapePfadWaehlen = new System.Windows.Forms.Button();
            this.lblInk2 = new System.Windows.Forms.Label();
            this.lblInk1 = new System.Windows.Forms.Label();
            this.pFarbe = new System.Windows.Forms.Panel();
            this.pInk = new System.Windows.Forms.Panel();
            this.picZeichnungsvorschau = new System.Windows.Forms.PictureBox();
            this.gbInformation = new System.Windows.Forms.GroupBox();
            this.btnInkscapeHilfe = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblHinweis_4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblHinweis_3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblHinweis_2 = new System.Windows.Forms.Label();
            this.lblHinweis_1 = new System.Windows.Forms.Label();
            this.fortschrittsanzeige = new System.Windows.Forms.ProgressBar();
            this.pAbdeckung = new System.Windows.Forms.Panel();
            this.gbVorschau = new System.Windows.Forms.GroupBox();
            this.saveDia = new System.Windows.Forms.SaveFileDialog();
            this.Tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.bottombumper = new System.Windows.Forms.Panel();
            this.gbFrame.SuspendLayout();
            this.gbZeichnung.SuspendLayout();
            this.gbInkscape.SuspendLayout();
            this.pFarbe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZeichnungsvorschau)).BeginInit();
            this.gbInformation.SuspendLayout();
            this.gbVorschau.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUeberschrift
            // 
            this.lblUeberschrift.AutoSize = true;
            this.lblUeberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUeberschrift.Location = new System.Drawing.Point(17, 16);
            this.lblUeberschrift.Name = "lblUeberschrift";
            this.lblUeberschrift.Size = new System.Drawing.Size(254, 17);
            this.lblUeberschrift.TabIndex = 0;
            this.lblUeberschrift.Text = "Verlegevorschlag (keine Planung)";
            // 
            // gbFrame
            // 
            this.gbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFrame.Controls.Add(this.cbHinzufuegen);
            this.gbFrame.Controls.Add(this.gbZeichnung);
            this.gbFrame.Location = new System.Drawing.Point(20, 42);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new System.Drawing.Size(759, 227);
            this.gbFrame.TabIndex = 11;
            this.gbFrame.TabStop = false;
            // 
            // cbHinzufuegen
            // 
            this.cbHinzufuegen.AutoCheck = false;
            this.cbHinzufuegen.AutoSize = true;
            this.cbHinzufuegen.Location = new System.Drawing.Point(15, 19);
            this.cbHinzufuegen.Name = "cbHinzufuegen";
            this.cbHinzufuegen.Size = new System.Drawing.Size(186, 17);
            this.cbHinzufuegen.TabIndex = 13;
            this.cbHinzufuegen.Text = "Grundrisszeichnungen hinzufügen";
            this.cbHinzufuegen.UseVisualStyleBackColor = true;
            this.cbHinzufuegen.CheckedChanged += new System.EventHandler(this.cbHinzufuegen_CheckedChanged);
            this.cbHinzufuegen.Click += new System.EventHandler(this.cbHinzufuegen_Click);
            // 
            // gbZeichnung
            // 
            this.gbZeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZeichnung.Controls.Add(this.lblEditbeschreibung);
            this.gbZeichnung.Controls.Add(this.btnVorschau5);
            this.gbZeichnung.Controls.Add(this.btnSVGSave5);
            this.gbZeichnung.Controls.Add(this.btnVorschau4);
            this.gbZeichnung.Controls.Add(this.btnSVGSave4);
            this.gbZeichnung.Controls.Add(this.btnSVGSave3);
            this.gbZeichnung.Controls.Add(this.btnVorschau3);
            this.gbZeichnung.Controls.Add(this.btnSVGSave2);
            this.gbZeichnung.Controls.Add(this.btnSVGSave1);
            this.gbZeichnung.Controls.Add(this.btnVorschau2);
            this.gbZeichnung.Controls.Add(this.outputInk5);
            this.gbZeichnung.Controls.Add(this.outputInk4);
            this.gbZeichnung.Controls.Add(this.btnVorschau1);
            this.gbZeichnung.Controls.Add(this.outputInk3);
            this.gbZeichnung.Controls.Add(this.outputInk2);
            this.gbZeichnung.Controls.Add(this.outputInk1);
            this.gbZeichnung.Controls.Add(this.btnOeffnen5);
            this.gbZeichnung.Controls.Add(this.btnOeffnen4);
            this.gbZeichnung.Controls.Add(this.btnOpenInk5);
            this.gbZeichnung.Controls.Add(this.btnOpenInk4);
            this.gbZeichnung.Controls.Add(this.btnOeffnen3);
            this.gbZeichnung.Controls.Add(this.btnOeffnen2);
            this.gbZeichnung.Controls.Add(this.btnOeffnen1);
            this.gbZeichnung.Controls.Add(this.btnLoeschen5);
            this.gbZeichnung.Controls.Add(this.btnOpenInk3);
            this.gbZeichnung.Controls.Add(this.btnLoeschen4);
            this.gbZeichnung.Controls.Add(this.btnLoeschen3);
            this.gbZeichnung.Controls.Add(this.btnLoeschen2);
            this.gbZeichnung.Controls.Add(this.btnLoeschen1);
            this.gbZeichnung.Controls.Add(this.btnOpenInk2);
            this.gbZeichnung.Controls.Add(this.btnOpenInk1);
            this.gbZeichnung.Location = new System.Drawing.Point(1, 42);
            this.gbZeichnung.Name = "gbZeichnung";
            this.gbZeichnung.Size = new System.Drawing.Size(755, 182);
            this.gbZeichnung.TabIndex = 44;
            // 
            // lblEditbeschreibung
            // 
            this.lblEditbeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEditbeschreibung.Location = new System.Drawing.Point(36, 10);
            this.lblEditbeschreibung.Name = "lblEditbeschreibung";
            this.lblEditbeschreibung.Size = new System.Drawing.Size(555, 33);
            this.lblEditbeschreibung.TabIndex = 75;
            this.lblEditbeschreibung.Text = "(von Inkscape konvertiert -> zur Verarbeitung vorbereitet)";
            this.lblEditbeschreibung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnVorschau5
            // 
            this.btnVorschau5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVorschau5.ImageKey = "vorschau_tellarex_neu.png";
            this.btnVorschau5.ImageList = this.bildListe;
            this.btnVorschau5.Location = new System.Drawing.Point(644, 148);
            this.btnVorschau5.Name = "btnVorschau5";
            this.btnVorschau5.Size = new System.Drawing.Size(24, 24);
            this.btnVorschau5.TabIndex = 73;
            this.btnVorschau5.UseVisualStyleBackColor = true;
            this.btnVorschau5.Click += new System.EventHandler(this.btnVorschau5_Click);
            // 
            // bildListe
            // 
            this.bildListe.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("bildListe.ImageStream")));
            this.bildListe.TransparentColor = System.Drawing.Color.Transparent;
            this.bildListe.Images.SetKeyName(0, "ordner.png");
            this.bildListe.Images.SetKeyName(1, "PDF.bmp");
            this.bildListe.Images.SetKeyName(2, "Projekt.jpg");
            this.bildListe.Images.SetKeyName(3, "Gebaude.jpg");
            this.bildListe.Images.SetKeyName(4, "raumplan.jpg");
            this.bildListe.Images.SetKeyName(5, "Drucken.jpg");
            this.bildListe.Images.SetKeyName(6, "Uebersicht.jpg");
            this.bildListe.Images.SetKeyName(7, "Raum.jpg");
            this.bildListe.Images.SetKeyName(8, "Luftmenge.jpg");
            this.bildListe.Images.SetKeyName(9, "drosselscheiben.jpg");
            this.bildListe.Images.SetKeyName(10, "Konzept.jpg");
            this.bildListe.Images.SetKeyName(11, "LufteinAus.jpg");
            this.bildListe.Images.SetKeyName(12, "Lueftugnsgeraet.bmp");
            this.bildListe.Images.SetKeyName(13, "liste.jpg");
            this.bildListe.Images.SetKeyName(14, "muelleimer.png");
            this.bildListe.Images.SetKeyName(15, "runterladen.png");
            this.bildListe.Images.SetKeyName(16, "oeffnen_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(17, "speichern_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(18, "speichern_runterladen_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(19, "inkscape.png");
            this.bildListe.Images.SetKeyName(20, "vorschau_tellarex_neu.png");
            // 
            // btnSVGSave5
            // 
            this.btnSVGSave5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSVGSave5.ImageKey = "speichern_runterladen_tellarex_neu.png";
            this.btnSVGSave5.ImageList = this.bildListe;
            this.btnSVGSave5.Location = new System.Drawing.Point(719, 148);
            this.btnSVGSave5.Name = "btnSVGSave5";
            this.btnSVGSave5.Size = new System.Drawing.Size(24, 24);
            this.btnSVGSave5.TabIndex = 68;
            this.btnSVGSave5.UseVisualStyleBackColor = true;
            this.btnSVGSave5.Click += new System.EventHandler(this.btnSVGSave5_Click);
            // 
            // btnVorschau4
            // 
            this.btnVorschau4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVorschau4.ImageKey = "vorschau_tellarex_neu.png";
            this.btnVorschau4.ImageList = this.bildListe;
            this.btnVorschau4.Location = new System.Drawing.Point(644, 122);
            this.btnVorschau4.Name = "btnVorschau4";
            this.btnVorschau4.Size = new System.Drawing.Size(24, 24);
            this.btnVorschau4.TabIndex = 72;
            this.btnVorschau4.UseVisualStyleBackColor = true;
            this.btnVorschau4.Click += new System.EventHandler(this.btnVorschau4_Click);
            // 
            // btnSVGSave4
            // 
            this.btnSVGSave4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSVGSave4.ImageKey = "speichern_runterladen_tellarex_neu.png";
            this.btnSVGSave4.ImageList = this.bildListe;
            this.btnSVGSave4.Location = new System.Drawing.Point(719, 122);
            this.btnSVGSave4.Name = "btnSVGSave4";
            this.btnSVGSave4.Size = new System.Drawing.Size(24, 24);
            this.btnSVGSave4.TabIndex = 67;
            this.btnSVGSave4.UseVisualStyleBackColor = true;
            this.btnSVGSave4.Click += new System.EventHandler(this.btnSVGSave4_Click);
            // 
            // btnSVGSave3
            // 
            this.btnSVGSave3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSVGSave3.ImageKey = "speichern_runterladen_tellarex_neu.png";
            this.btnSVGSave3.ImageList = this.bildListe;
            this.btnSVGSave3.Location = new System.Drawing.Point(719, 96);
            this.btnSVGSave3.Name = "btnSVGSave3";
            this.btnSVGSave3.Size = new System.Drawing.Size(24, 24);
            this.btnSVGSave3.TabIndex = 66;
            this.btnSVGSave3.UseVisualStyleBackColor = true;
            this.btnSVGSave3.Click += new System.EventHandler(this.btnSVGSave3_Click);
            // 
            // btnVorschau3
            // 
            this.btnVorschau3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVorschau3.ImageKey = "vorschau_tellarex_neu.png";
            this.btnVorschau3.ImageList = this.bildListe;
            this.btnVorschau3.Location = new System.Drawing.Point(644, 96);
            this.btnVorschau3.Name = "btnVorschau3";
            this.btnVorschau3.Size = new System.Drawing.Size(24, 24);
            this.btnVorschau3.TabIndex = 71;
            this.btnVorschau3.UseVisualStyleBackColor = true;
            this.btnVorschau3.Click += new System.EventHandler(this.btnVorschau3_Click);
            // 
            // btnSVGSave2
            // 
            this.btnSVGSave2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSVGSave2.ImageKey = "speichern_runterladen_tellarex_neu.png";
            this.btnSVGSave2.ImageList = this.bildListe;
            this.btnSVGSave2.Location = new System.Drawing.Point(719, 70);
            this.btnSVGSave2.Name = "btnSVGSave2";
            this.btnSVGSave2.Size = new System.Drawing.Size(24, 24);
            this.btnSVGSave2.TabIndex = 65;
            this.btnSVGSave2.UseVisualStyleBackColor = true;
            this.btnSVGSave2.Click += new System.EventHandler(this.btnSVGSave2_Click);
            // 
            // btnSVGSave1
            // 
            this.btnSVGSave1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSVGSave1.ImageKey = "speichern_runterladen_tellarex_neu.png";
            this.btnSVGSave1.ImageList = this.bildListe;
            this.btnSVGSave1.Location = new System.Drawing.Point(719, 44);
            this.btnSVGSave1.Name = "btnSVGSave1";
            this.btnSVGSave1.Size = new System.Drawing.Size(24, 24);
            this.btnSVGSave1.TabIndex = 60;
            this.btnSVGSave1.UseVisualStyleBackColor = true;
            this.btnSVGSave1.Click += new System.EventHandler(this.btnSVGSave1_Click);
            // 
            // btnVorschau2
            // 
            this.btnVorschau2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVorschau2.ImageKey = "vorschau_tellarex_neu.png";
            this.btnVorschau2.ImageList = this.bildListe;
            this.btnVorschau2.Location = new System.Drawing.Point(644, 70);
            this.btnVorschau2.Name = "btnVorschau2";
            this.btnVorschau2.Size = new System.Drawing.Size(24, 24);
            this.btnVorschau2.TabIndex = 70;
            this.btnVorschau2.UseVisualStyleBackColor = true;
            this.btnVorschau2.Click += new System.EventHandler(this.btnVorschau2_Click);
            // 
            // outputInk5
            // 
            this.outputInk5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputInk5.Location = new System.Drawing.Point(39, 148);
            this.outputInk5.Multiline = true;
            this.outputInk5.Name = "outputInk5";
            this.outputInk5.ReadOnly = true;
            this.outputInk5.Size = new System.Drawing.Size(552, 24);
            this.outputInk5.TabIndex = 64;
            this.outputInk5.WordWrap = false;
            // 
            // outputInk4
            // 
            this.outputInk4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputInk4.Location = new System.Drawing.Point(39, 122);
            this.outputInk4.Multiline = true;
            this.outputInk4.Name = "outputInk4";
            this.outputInk4.ReadOnly = true;
            this.outputInk4.Size = new System.Drawing.Size(552, 24);
            this.outputInk4.TabIndex = 63;
            this.outputInk4.WordWrap = false;
            // 
            // btnVorschau1
            // 
            this.btnVorschau1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVorschau1.ImageKey = "vorschau_tellarex_neu.png";
            this.btnVorschau1.ImageList = this.bildListe;
            this.btnVorschau1.Location = new System.Drawing.Point(644, 44);
            this.btnVorschau1.Name = "btnVorschau1";
            this.btnVorschau1.Size = new System.Drawing.Size(24, 24);
            this.btnVorschau1.TabIndex = 69;
            this.btnVorschau1.UseVisualStyleBackColor = true;
            this.btnVorschau1.Click += new System.EventHandler(this.btnVorschau1_Click);
            // 
            // outputInk3
            // 
            this.outputInk3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputInk3.Location = new System.Drawing.Point(39, 96);
            this.outputInk3.Multiline = true;
            this.outputInk3.Name = "outputInk3";
            this.outputInk3.ReadOnly = true;
            this.outputInk3.Size = new System.Drawing.Size(552, 24);
            this.outputInk3.TabIndex = 62;
            this.outputInk3.WordWrap = false;
            // 
            // outputInk2
            // 
            this.outputInk2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputInk2.Location = new System.Drawing.Point(39, 70);
            this.outputInk2.Multiline = true;
            this.outputInk2.Name = "outputInk2";
            this.outputInk2.ReadOnly = true;
            this.outputInk2.Size = new System.Drawing.Size(552, 24);
            this.outputInk2.TabIndex = 61;
            this.outputInk2.WordWrap = false;
            // 
            // outputInk1
            // 
            this.outputInk1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.outputInk1.Location = new System.Drawing.Point(39, 44);
            this.outputInk1.Multiline = true;
            this.outputInk1.Name = "outputInk1";
            this.outputInk1.ReadOnly = true;
            this.outputInk1.Size = new System.Drawing.Size(552, 24);
            this.outputInk1.TabIndex = 59;
            this.outputInk1.WordWrap = false;
            // 
            // btnOeffnen5
            // 
            this.btnOeffnen5.ImageKey = "oeffnen_tellarex_neu.png";
            this.btnOeffnen5.ImageList = this.bildListe;
            this.btnOeffnen5.Location = new System.Drawing.Point(8, 148);
            this.btnOeffnen5.Name = "btnOeffnen5";
            this.btnOeffnen5.Size = new System.Drawing.Size(24, 24);
            this.btnOeffnen5.TabIndex = 53;
            this.btnOeffnen5.UseVisualStyleBackColor = true;
            this.btnOeffnen5.Click += new System.EventHandler(this.ladeDokument);
            // 
            // btnOeffnen4
            // 
            this.btnOeffnen4.ImageKey = "oeffnen_tellarex_neu.png";
            this.btnOeffnen4.ImageList = this.bildListe;
            this.btnOeffnen4.Location = new System.Drawing.Point(8, 122);
            this.btnOeffnen4.Name = "btnOeffnen4";
            this.btnOeffnen4.Size = new System.Drawing.Size(24, 24);
            this.btnOeffnen4.TabIndex = 52;
            this.btnOeffnen4.UseVisualStyleBackColor = true;
            this.btnOeffnen4.Click += new System.EventHandler(this.ladeDokument);
            // 
            // btnOpenInk5
            // 
            this.btnOpenInk5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenInk5.ImageKey = "inkscape.png";
            this.btnOpenInk5.ImageList = this.bildListe;
            this.btnOpenInk5.Location = new System.Drawing.Point(674, 148);
            this.btnOpenInk5.Name = "btnOpenInk5";
            this.btnOpenInk5.Size = new System.Drawing.Size(24, 24);
            this.btnOpenInk5.TabIndex = 58;
            this.btnOpenInk5.UseVisualStyleBackColor = true;
            this.btnOpenInk5.Visible = false;
            this.btnOpenInk5.Click += new System.EventHandler(this.starteInkscapeMitParameter);
            // 
            // btnOpenInk4
            // 
            this.btnOpenInk4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenInk4.ImageKey = "inkscape.png";
            this.btnOpenInk4.ImageList = this.bildListe;
            this.btnOpenInk4.Location = new System.Drawing.Point(674, 122);
            this.btnOpenInk4.Name = "btnOpenInk4";
            this.btnOpenInk4.Size = new System.Drawing.Size(24, 24);
            this.btnOpenInk4.TabIndex = 57;
            this.btnOpenInk4.UseVisualStyleBackColor = true;
            this.btnOpenInk4.Visible = false;
            this.btnOpenInk4.Click += new System.EventHandler(this.starteInkscapeMitParameter);
            // 
            // btnOeffnen3
            // 
            this.btnOeffnen3.ImageKey = "oeffnen_tellarex_neu.png";
            this.btnOeffnen3.ImageList = this.bildListe;
            this.btnOeffnen3.Location = new System.Drawing.Point(8, 96);
            this.btnOeffnen3.Name = "btnOeffnen3";
            this.btnOeffnen3.Size = new System.Drawing.Size(24, 24);
            this.btnOeffnen3.TabIndex = 51;
            this.btnOeffnen3.UseVisualStyleBackColor = true;
            this.btnOeffnen3.Click += new System.EventHandler(this.ladeDokument);
            // 
            // btnOeffnen2
            // 
            this.btnOeffnen2.ImageKey = "oeffnen_tellarex_neu.png";
            this.btnOeffnen2.ImageList = this.bildListe;
            this.btnOeffnen2.Location = new System.Drawing.Point(8, 70);
            this.btnOeffnen2.Name = "btnOeffnen2";
            this.btnOeffnen2.Size = new System.Drawing.Size(24, 24);
            this.btnOeffnen2.TabIndex = 50;
            this.btnOeffnen2.UseVisualStyleBackColor = true;
            this.btnOeffnen2.Click += new System.EventHandler(this.ladeDokument);
            // 
            // btnOeffnen1
            // 
            this.btnOeffnen1.ImageKey = "oeffnen_tellarex_neu.png";
            this.btnOeffnen1.ImageList = this.bildListe;
            this.btnOeffnen1.Location = new System.Drawing.Point(8, 44);
            this.btnOeffnen1.Name = "btnOeffnen1";
            this.btnOeffnen1.Size = new System.Drawing.Size(24, 24);
            this.btnOeffnen1.TabIndex = 49;
            this.btnOeffnen1.UseVisualStyleBackColor = true;
            this.btnOeffnen1.Click += new System.EventHandler(this.ladeDokument);
            // 
            // btnLoeschen5
            // 
            this.btnLoeschen5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoeschen5.ImageKey = "muelleimer.png";
            this.btnLoeschen5.ImageList = this.bildListe;
            this.btnLoeschen5.Location = new System.Drawing.Point(597, 148);
            this.btnLoeschen5.Name = "btnLoeschen5";
            this.btnLoeschen5.Size = new System.Drawing.Size(24, 24);
            this.btnLoeschen5.TabIndex = 48;
            this.btnLoeschen5.UseVisualStyleBackColor = true;
            this.btnLoeschen5.Visible = false;
            this.btnLoeschen5.Click += new System.EventHandler(this.loescheDokument);
            // 
            // btnOpenInk3
            // 
            this.btnOpenInk3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenInk3.ImageKey = "inkscape.png";
            this.btnOpenInk3.ImageList = this.bildListe;
            this.btnOpenInk3.Location = new System.Drawing.Point(674, 96);
            this.btnOpenInk3.Name = "btnOpenInk3";
            this.btnOpenInk3.Size = new System.Drawing.Size(24, 24);
            this.btnOpenInk3.TabIndex = 56;
            this.btnOpenInk3.UseVisualStyleBackColor = true;
            this.btnOpenInk3.Visible = false;
            this.btnOpenInk3.Click += new System.EventHandler(this.starteInkscapeMitParameter);
            // 
            // btnLoeschen4
            // 
            this.btnLoeschen4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoeschen4.ImageKey = "muelleimer.png";
            this.btnLoeschen4.ImageList = this.bildListe;
            this.btnLoeschen4.Location = new System.Drawing.Point(597, 122);
            this.btnLoeschen4.Name = "btnLoeschen4";
            this.btnLoeschen4.Size = new System.Drawing.Size(24, 24);
            this.btnLoeschen4.TabIndex = 47;
            this.btnLoeschen4.UseVisualStyleBackColor = true;
            this.btnLoeschen4.Visible = false;
            this.btnLoeschen4.Click += new System.EventHandler(this.loescheDokument);
            // 
            // btnLoeschen3
            // 
            this.btnLoeschen3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoeschen3.ImageKey = "muelleimer.png";
            this.btnLoeschen3.ImageList = this.bildListe;
            this.btnLoeschen3.Location = new System.Drawing.Point(597, 96);
            this.btnLoeschen3.Name = "btnLoeschen3";
            this.btnLoeschen3.Size = new System.Drawing.Size(24, 24);
            this.btnLoeschen3.TabIndex = 46;
            this.btnLoeschen3.UseVisualStyleBackColor = true;
            this.btnLoeschen3.Visible = false;
            this.btnLoeschen3.Click += new System.EventHandler(this.loescheDokument);
            // 
            // btnLoeschen2
            // 
            this.btnLoeschen2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoeschen2.ImageKey = "muelleimer.png";
            this.btnLoeschen2.ImageList = this.bildListe;
            this.btnLoeschen2.Location = new System.Drawing.Point(597, 70);
            this.btnLoeschen2.Name = "btnLoeschen2";
            this.btnLoeschen2.Size = new System.Drawing.Size(24, 24);
            this.btnLoeschen2.TabIndex = 45;
            this.btnLoeschen2.UseVisualStyleBackColor = true;
            this.btnLoeschen2.Visible = false;
            this.btnLoeschen2.Click += new System.EventHandler(this.loescheDokument);
            // 
            // btnLoeschen1
            // 
            this.btnLoeschen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoeschen1.ImageKey = "muelleimer.png";
            this.btnLoeschen1.ImageList = this.bildListe;
            this.btnLoeschen1.Location = new System.Drawing.Point(597, 44);
            this.btnLoeschen1.Name = "btnLoeschen1";
            this.btnLoeschen1.Size = new System.Drawing.Size(24, 24);
            this.btnLoeschen1.TabIndex = 44;
            this.btnLoeschen1.UseVisualStyleBackColor = true;
            this.btnLoeschen1.Visible = false;
            this.btnLoeschen1.Click += new System.EventHandler(this.loescheDokument);
            // 
            // btnOpenInk2
            // 
            this.btnOpenInk2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenInk2.ImageKey = "inkscape.png";
            this.btnOpenInk2.ImageList = this.bildListe;
            this.btnOpenInk2.Location = new System.Drawing.Point(674, 70);
            this.btnOpenInk2.Name = "btnOpenInk2";
            this.btnOpenInk2.Size = new System.Drawing.Size(24, 24);
            this.btnOpenInk2.TabIndex = 55;
            this.btnOpenInk2.UseVisualStyleBackColor = true;
            this.btnOpenInk2.Visible = false;
            this.btnOpenInk2.Click += new System.EventHandler(this.starteInkscapeMitParameter);
            // 
            // btnOpenInk1
            // 
            this.btnOpenInk1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenInk1.ImageKey = "inkscape.png";
            this.btnOpenInk1.ImageList = this.bildListe;
            this.btnOpenInk1.Location = new System.Drawing.Point(674, 44);
            this.btnOpenInk1.Name = "btnOpenInk1";
            this.btnOpenInk1.Size = new System.Drawing.Size(24, 24);
            this.btnOpenInk1.TabIndex = 54;
            this.btnOpenInk1.UseVisualStyleBackColor = true;
            this.btnOpenInk1.Visible = false;
            this.btnOpenInk1.Click += new System.EventHandler(this.starteInkscapeMitParameter);
            // 
            // gbInkscape
            // 
            this.gbInkscape.Controls.Add(this.btnInkscapePfadWaehlen);
            this.gbInkscape.Controls.Add(this.lblInk2);
            this.gbInkscape.Controls.Add(this.lblInk1);
            this.gbInkscape.Controls.Add(this.pFarbe);
            this.gbInkscape.Location = new System.Drawing.Point(20, 439);
            this.gbInkscape.Name = "gbInkscape";
            this.gbInkscape.Size = new System.Drawing.Size(475, 145);
            this.gbInkscape.TabIndex = 18;
            this.gbInkscape.TabStop = false;
            this.gbInkscape.Text = "InkScape";
            // 
            // btnInkscapePfadWaehlen
            // 
            this.btnInkscapePfadWaehlen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInkscapePfadWaehlen.ImageKey = "oeffnen_tellarex_neu.png";
            this.btnInkscapePfadWaehlen.ImageList = this.bildListe;
            this.btnInkscapePfadWaehlen.Location = new System.Drawing.Point(216, 107);
            this.btnInkscapePfadWaehlen.Name = "btnInkscapePfadWaehlen";
            this.btnInkscapePfadWaehlen.Size = new System.Drawing.Size(162, 22);
            this.btnInkscapePfadWaehlen.TabIndex = 21;
            this.btnInkscapePfadWaehlen.Text = "Pfad wählen ...";
            this.btnInkscapePfadWaehlen.UseVisualStyleBackColor = true;
            this.btnInkscapePfadWaehlen.Click += new System.EventHandler(this.btnInkscapePfadWaehlen_Click);
            // 
            // lblInk2
            // 
            this.lblInk2.Location = new System.Drawing.Point(124, 39);
            this.lblInk2.Name = "lblInk2";
            this.lblInk2.Size = new System.Drawing.Size(345, 65);
            this.lblInk2.TabIndex = 20;
            this.lblInk2.Text = "label1";
            this.lblInk2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInk1
            // 
            this.lblInk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInk1.Location = new System.Drawing.Point(121, 14);
            this.lblInk1.Name = "lblInk1";
            this.lblInk1.Size = new System.Drawing.Size(348, 25);
            this.lblInk1.TabIndex = 19;
            this.lblInk1.Text = "label1";
            this.lblInk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pFarbe
            // 
            this.pFarbe.BackColor = System.Drawing.Color.Red;
            this.pFarbe.Controls.Add(this.pInk);
            this.pFarbe.Location = new System.Drawing.Point(15, 29);
            this.pFarbe.Name = "pFarbe";
            this.pFarbe.Size = new System.Drawing.Size(100, 100);
            this.pFarbe.TabIndex = 18;
            // 
            // pInk
            // 
            this.pInk.BackColor = System.Drawing.Color.White;
            this.pInk.BackgroundImage = global::TELLAREX.Properties.Resources.inkscape;
            this.pInk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pInk.Location = new System.Drawing.Point(5, 5);
            this.pInk.Name = "pInk";
            this.pInk.Size = new System.Drawing.Size(90, 90);
            this.pInk.TabIndex = 15;
            // 
            // picZeichnungsvorschau
            // 
            this.picZeichnungsvorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picZeichnungsvorschau.Location = new System.Drawing.Point(5, 48);
            this.picZeichnungsvorschau.Name = "picZeichnungsvorschau";
            this.picZeichnungsvorschau.Size = new System.Drawing.Size(267, 270);
            this.picZeichnungsvorschau.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picZeichnungsvorschau.TabIndex = 20;
            this.picZeichnungsvorschau.TabStop = false;
            // 
            // gbInformation
            // 
            this.gbInformation.Controls.Add(this.btnInkscapeHilfe);
            this.gbInformation.Controls.Add(this.label4);
            this.gbInformation.Controls.Add(this.lblHinweis_4);
            this.gbInformation.Controls.Add(this.label5);
            this.gbInformation.Controls.Add(this.lblHinweis_3);
            this.gbInformation.Controls.Add(this.linkLabel1);
            this.gbInformation.Controls.Add(this.label3);
            this.gbInformation.Controls.Add(this.label2);
            this.gbInformation.Controls.Add(this.lblHinweis_2);
            this.gbInformation.Controls.Add(this.lblHinweis_1);
            this.gbInformation.Location = new System.Drawing.Point(20, 275);
            this.gbInformation.Name = "gbInformation";
            this.gbInformation.Size = new System.Drawing.Size(475, 158);
            this.gbInformation.TabIndex = 21;
            this.gbInformation.TabStop = false;
            this.gbInformation.Text = "Information";
            // 
            // btnInkscapeHilfe
            // 
            this.btnInkscapeHilfe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInkscapeHilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInkscapeHilfe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInkscapeHilfe.ImageKey = "(Keine)";
            this.btnInkscapeHilfe.ImageList = this.bildListe;
            this.btnInkscapeHilfe.Location = new System.Drawing.Point(6, 121);
            this.btnInkscapeHilfe.Name = "btnInkscapeHilfe";
            this.btnInkscapeHilfe.Size = new System.Drawing.Size(463, 31);
            this.btnInkscapeHilfe.TabIndex = 50;
            this.btnInkscapeHilfe.Text = "Wichtig: Verlegevorschlag korrekt bearbeiten! Öffnen eines PDF-Hilfe-Dokuments";
            this.btnInkscapeHilfe.UseVisualStyleBackColor = true;
            this.btnInkscapeHilfe.Click += new System.EventHandler(this.btnInkscapeHilfe_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "-";
            // 
            // lblHinweis_4
            // 
            this.lblHinweis_4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHinweis_4.AutoSize = true;
            this.lblHinweis_4.Location = new System.Drawing.Point(23, 94);
            this.lblHinweis_4.Name = "lblHinweis_4";
            this.lblHinweis_4.Size = new System.Drawing.Size(219, 13);
            this.lblHinweis_4.TabIndex = 19;
            this.lblHinweis_4.Text = "Generieren eines einzelnen kompletten PDFs";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "-";
            // 
            // lblHinweis_3
            // 
            this.lblHinweis_3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHinweis_3.AutoSize = true;
            this.lblHinweis_3.Location = new System.Drawing.Point(23, 78);
            this.lblHinweis_3.Name = "lblHinweis_3";
            this.lblHinweis_3.Size = new System.Drawing.Size(250, 13);
            this.lblHinweis_3.TabIndex = 17;
            this.lblHinweis_3.Text = "Einlesen von Zeichnungen aus PDF / JPEG / PNG";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(23, 62);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(126, 13);
            this.linkLabel1.TabIndex = 16;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "https://inkscape.org/de/";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "-";
            // 
            // lblHinweis_2
            // 
            this.lblHinweis_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHinweis_2.AutoSize = true;
            this.lblHinweis_2.Location = new System.Drawing.Point(23, 46);
            this.lblHinweis_2.Name = "lblHinweis_2";
            this.lblHinweis_2.Size = new System.Drawing.Size(310, 13);
            this.lblHinweis_2.TabIndex = 12;
            this.lblHinweis_2.Text = "Möglichkeit der Bearbeitung dieser Pläne mit Hilfe von InkScape";
            // 
            // lblHinweis_1
            // 
            this.lblHinweis_1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHinweis_1.AutoSize = true;
            this.lblHinweis_1.Location = new System.Drawing.Point(23, 29);
            this.lblHinweis_1.Name = "lblHinweis_1";
            this.lblHinweis_1.Size = new System.Drawing.Size(314, 13);
            this.lblHinweis_1.TabIndex = 11;
            this.lblHinweis_1.Text = "Anfügen von Etagen- bzw. Gesamthausplänen an das Dokument";
            // 
            // fortschrittsanzeige
            // 
            this.fortschrittsanzeige.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.fortschrittsanzeige.Location = new System.Drawing.Point(5, 19);
            this.fortschrittsanzeige.Name = "fortschrittsanzeige";
            this.fortschrittsanzeige.Size = new System.Drawing.Size(267, 23);
            this.fortschrittsanzeige.TabIndex = 45;
            this.fortschrittsanzeige.Visible = false;
            // 
            // pAbdeckung
            // 
            this.pAbdeckung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pAbdeckung.Location = new System.Drawing.Point(5, 47);
            this.pAbdeckung.Name = "pAbdeckung";
            this.pAbdeckung.Size = new System.Drawing.Size(267, 271);
            this.pAbdeckung.TabIndex = 46;
            // 
            // gbVorschau
            // 
            this.gbVorschau.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVorschau.Controls.Add(this.pAbdeckung);
            this.gbVorschau.Controls.Add(this.fortschrittsanzeige);
            this.gbVorschau.Controls.Add(this.picZeichnungsvorschau);
            this.gbVorschau.Location = new System.Drawing.Point(501, 275);
            this.gbVorschau.Name = "gbVorschau";
            this.gbVorschau.Size = new System.Drawing.Size(278, 324);
            this.gbVorschau.TabIndex = 47;
            this.gbVorschau.TabStop = false;
            this.gbVorschau.Text = "Zeichnungsvorschau";
            // 
            // saveDia
            // 
            this.saveDia.DefaultExt = "svg";
            // 
            // bottombumper
            // 
            this.bottombumper.Location = new System.Drawing.Point(20, 590);
            this.bottombumper.Name = "bottombumper";
            this.bottombumper.Size = new System.Drawing.Size(475, 8);
            this.bottombumper.TabIndex = 48;
            // 
            // frm_13_Verlegevorschlag
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(791, 611);
            this.Controls.Add(this.bottombumper);
            this.Controls.Add(this.gbVorschau);
            this.Controls.Add(this.gbInkscape);
            this.Controls.Add(this.gbFrame);
            this.Controls.Add(this.gbInformation);
            this.Controls.Add(this.lblUeberschrift);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_13_Verlegevorschlag";
            this.Text = "frm_13_Druckeinstellungen";
            this.Leave += new System.EventHandler(this.frm_13_ErweitertesDokument_Leave);
            this.gbFrame.ResumeLayout(false);
            this.gbFrame.PerformLayout();
            this.gbZeichnung.ResumeLayout(false);
            this.gbZeichnung.PerformLayout();
            this.gbInkscape.ResumeLayout(false);
            this.pFarbe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picZeichnungsvorschau)).EndInit();
            this.gbInformation.ResumeLayout(false);
            this.gbInformation.PerformLayout();
            this.gbVorschau.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
