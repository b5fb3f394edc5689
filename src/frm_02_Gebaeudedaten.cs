/*
 * Lets the user edit a project's building data: which of five storeys are in use and their
 * heights, wind exposure and location, a combustion appliance flag, envelope airtightness, the
 * calculation basis, persons and air volume per person, thermal protection class and the maximum
 * valve flow. projektdatenAktualisieren copies a Projekt's Gebaeudedaten into the controls. After
 * that, control events write every change back into that same object, mostly through
 * schreibeEingabenInObjekt_Gebaeudedaten, which picks a branch by comparing the sender. Storey
 * heights are edited in an embedded frm_03b_HoeheFestlegen shown inside pHoehenAngabe, which calls
 * uebernehmeHoeheFuerEtage when done. Storeys are addressed by the fixed indices 0 to 4 (KG, EG,
 * OG1, OG2, DG) in meineGebaeudedaten.etagen, so the list order must match that sequence.
 */
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TELLAREX {
    public partial class frm_02_Gebaeudedaten : Form {

        /// <summary>
        /// Project passed to projektdatenAktualisieren; supplies the modified flag, logging,
        /// geraetedaten for the valve flow, and the storeys read by fixed index.
        /// </summary>
        private Projekt meinProjekt = null;
        /// <summary>
        /// Shortcut to meinProjekt.gebaeudedaten. It stays null until a project is loaded, and the
        /// null checks on it are what keep schreibeEingabenInObjekt_Gebaeudedaten and
        /// setzeWaermeschutzfaktor from writing before then.
        /// </summary>
        private Gebaeudedaten meineGebaeudedaten = null;
        /// <summary>
        /// Source of every translated text through gibText with a numeric key and a German text;
        /// only the second constructor assigns it.
        /// </summary>
        private QuadaRo woUebersetzung = null;

        /// <summary>
        /// Blocks a second height editor while one is open; set in click_oeffneHoeheFestlegen and
        /// cleared in uebernehmeHoeheFuerEtage, or at once when the sender matched no height label.
        /// </summary>
        private bool _HoehenAngabeBereitsOffen = false;

        /// <summary>
        /// Leaves woUebersetzung null and keeps the designer resource texts, so methods that call
        /// gibText, such as passeViewAnBerechnungskern from projektdatenAktualisieren, need the
        /// translating constructor.
        /// </summary>
        public frm_02_Gebaeudedaten() {
            InitializeComponent();
            // Runs after InitializeComponent because it sets properties on the designer's
            // controls; with no project loaded yet, the change events it raises find
            // meineGebaeudedaten null and write nothing.
            initialisieren();
        }

        public frm_02_Gebaeudedaten(QuadaRo woue) {
            InitializeComponent();
            initialisieren();
            if (woue != null) {
                this.woUebersetzung = woue;
            }
            // Runs after initialisieren so the translated texts replace the designer texts; it
            // appends to lblKatRechnung, so it must run only once per instance.
            LadeUebersetzungen();
        }

        #region *** Initialisierung ***

        /// <summary>
        /// Puts the view into its empty state: every storey tile shows general_unable2, which
        /// differs from general_unselect2 used once storeys are loaded. Valve and height labels are
        /// blank, wind is weak, the DIN basis is chosen with factor 1, the persons combos are
        /// disabled and the first thermal protection option is checked. Called again by neu, it
        /// runs while meineGebaeudedaten still holds the last loaded object, so any change events
        /// raised here write the reset values into that object.
        /// </summary>
        private void initialisieren() {
            pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            pic_Dach.Image = global::TELLAREX.Properties.Resources.general_dach2;

            // Supply-air and extract-air markers for each storey take their colours from
            // Konstante, so the legend panels and storey markers always match.
            panelZuluft.BackColor = Konstante.FARBE_ZULUFT;
            pZ_DG.BackColor = Konstante.FARBE_ZULUFT;
            pZ_OG2.BackColor = Konstante.FARBE_ZULUFT;
            pZ_OG1.BackColor = Konstante.FARBE_ZULUFT;
            pZ_EG.BackColor = Konstante.FARBE_ZULUFT;
            pZ_KG.BackColor = Konstante.FARBE_ZULUFT;


            panelAbluft.BackColor = Konstante.FARBE_ABLUFT;
            pA_DG.BackColor = Konstante.FARBE_ABLUFT;
            pA_OG2.BackColor = Konstante.FARBE_ABLUFT;
            pA_OG1.BackColor = Konstante.FARBE_ABLUFT;
            pA_EG.BackColor = Konstante.FARBE_ABLUFT;
            pA_KG.BackColor = Konstante.FARBE_ABLUFT;

            // The measured value and exponent boxes stay disabled until the cbVorgabe or
            // cbMesswert branch finds variante set to mitMesswert.
            cbMesswert.Checked = false;
            edMesswert.Enabled = false;
            edDruckexponent.Enabled = false;


            // Checking the radio raises CheckedChanged only if it was unchecked; the direct call
            // also covers the case where it was already checked and no event fires.
            rbWindSchwach.Checked = true;
            passeViewAnWindStarkSchwachAn();

            lblVentilinfoKeller.Text = "";
            lblVentilinfoErdgeschoss.Text = "";
            lblVentilinfo1Obergeschoss.Text = "";
            lblVentilinfo2Obergeschoss.Text = "";
            lblVentilinfoDachgeschoss.Text = "";

            cbFeuerstaette.Checked = false;

            rbBerechnungDIN1946_6.Checked = true;
            edLuftwechselfaktor.Enabled = false;
            // Assigning the text raises TextChanged, which stores the factor whenever a
            // Gebaeudedaten object is present.
            edLuftwechselfaktor.Text = "1";

            schalteEnableFuerPersonenAnzahlberechnung(false);

            lblHoeheKG.Text = "";
            lblHoeheEG.Text = "";
            lblHoeheOG1.Text = "";
            lblHoeheOG2.Text = "";
            lblHoeheDG.Text = "";

            // All four radios share gbWaermeschutz, so checking this one already unchecks the
            // others and the three false assignments change nothing; the check raises
            // setzeWaermeschutzfaktor.
            rbWSGeringBelegungHoch.Checked = true;
            rbWSGeringBelegungGering.Checked = false;
            rbWSHochBelegungHoch.Checked = false;
            rbWSHochBelegungGering.Checked = false;

        }

        /// <summary>
        /// Both the person count and the per-person volume feed berechneZuluftAnhandPersonen, so
        /// they are enabled or disabled as a pair.
        /// </summary>
        private void schalteEnableFuerPersonenAnzahlberechnung(bool _enable) {
            cbPersonenanzahl.Enabled = _enable;
            cbMinVolProPerson.Enabled = _enable;
        }


        /// <summary>
        /// Each control text is looked up by a numeric key. label23, label25, label27, label26 and
        /// label24 repeat the storey names for the second set of storey tiles. The factors in
        /// parentheses on the thermal protection radios are literal text and are not translated.
        /// </summary>
        private void LadeUebersetzungen() {

            this.rbEinfamilienhaus.Text = woUebersetzung.gibText(414, "Einfamilienhaus") + " / " + woUebersetzung.gibText(415, "Etagenwohnung");
            this.gbGebaeude.Text = woUebersetzung.gibText(347, "Gebäudedaten");
            this.lblKellergeschoss.Text = woUebersetzung.gibText(417, "Keller");
            this.lblErdgeschoss.Text = woUebersetzung.gibText(418, "Erdgeschoss");
            this.lblObergeschoss1.Text = woUebersetzung.gibText(419, "1. Obergeschoss");
            this.lblObergeschoss2.Text = woUebersetzung.gibText(420, "2. Obergeschoss");
            this.lblDachgeschoss.Text = woUebersetzung.gibText(421, "Dachgeschoss");

            this.label23.Text = woUebersetzung.gibText(417, "Keller");
            this.label25.Text = woUebersetzung.gibText(418, "Erdgeschoss");
            this.label27.Text = woUebersetzung.gibText(419, "1. Obergeschoss");
            this.label26.Text = woUebersetzung.gibText(420, "2. Obergeschoss");
            this.label24.Text = woUebersetzung.gibText(421, "Dachgeschoss");

            this.lblVHeader.Text = woUebersetzung.gibText(736, "Ventil");
            this.lblZHeader.Text = woUebersetzung.gibText(567, "Zuluft");
            this.lblAHeader.Text = woUebersetzung.gibText(568, "Abluft");

            this.gbGebaeudelage.Text = woUebersetzung.gibText(424, "Gebäudelage");
            this.lblWind.Text = woUebersetzung.gibText(425, "Wind");
            this.rbWindSchwach.Text = woUebersetzung.gibText(426, "schwach"); ;
            this.rbWindStark.Text = woUebersetzung.gibText(427, "stark"); ;
            this.lblOrtFuerWindstark.Text = woUebersetzung.gibText(428, "Auswahlort für windstark");

            this.lblFeuerstaette.Text = woUebersetzung.gibText(430, "raumluftabhängige Feuerstätte");
            this.gbLuftdichtheit.Text = woUebersetzung.gibText(431, "Luftdichtheit der Gebäudehülle");
            this.cbMesswert.Text = woUebersetzung.gibText(432, "Messwert bei vorhandener MEssung");
            this.lblLuftwechsel.Text = woUebersetzung.gibText(433, "Luftwechsel bei 50 Pa");
            this.lblDurckexponent.Text = woUebersetzung.gibText(434, "Druckexponent");
            this.cbVorgabe.Text = woUebersetzung.gibText(435, "Vorgabe (mit Druckexponent n = 2/3)");
            this.lblKategorie.Text = woUebersetzung.gibText(436, "Kategorie A");
            // Appends to the text the designer loaded instead of replacing it, which is why a
            // second call would double the suffix.
            lblKatRechnung.Text += " " + woUebersetzung.gibText(437, "ventilatorgestützt") + " )";



            this.gbBerechnungsart.Text = woUebersetzung.gibText(762, "Berechnungsart");
            this.rbBerechnungDIN1946_6.Text = woUebersetzung.gibText(763, "Berechnung nach");
            // The Luftwechsel option reuses key 763 and adds two more keys, so its label reads as
            // one sentence asking for a factor.
            this.rbBerechnungLuftwechsel.Text = woUebersetzung.gibText(763, "Berechnung nach") + " " + woUebersetzung.gibText(764, "Luftwechsel") + " (" + woUebersetzung.gibText(765, "Bitte Faktor eingeben!") + ")";
            this.rbBerechnungFreieEingabe.Text = woUebersetzung.gibText(766, "Freie Eingabe");


            this.lbl_Nennlueftung.Text = "(" + woUebersetzung.gibText(488, "Nennlüftung") + ")";
            this.lblVolumenstromHinweis1.Text = woUebersetzung.gibText(917, "maximal zugelassener Volumenstrom am Ventil");
            this.lblVolumenstromHinweis2.Text = "(" + woUebersetzung.gibText(918, "Grundlage zur Berechnung der Ventil- und Schlauchmengen.") + ")";

            this.lblPersonenZahlHinweis.Text = woUebersetzung.gibText(915, "ständig im Gebäude lebende Personen");
            this.lblVolStromProPersonHinweis.Text = woUebersetzung.gibText(920, "Mindestvolumenstrom pro Person");

            this.lblHoehenAngabe.Text = woUebersetzung.gibText(443, "Höhe") + " [m]";

            gbWaermeschutz.Text = woUebersetzung.gibText( 936,"Wärmeschutz");
            rbWSGeringBelegungHoch.Text = woUebersetzung.gibText( 937,"gering") + " - " + woUebersetzung.gibText( 940,"Belastung hoch") + " (0,4)";
            rbWSGeringBelegungGering.Text = woUebersetzung.gibText( 937,"gering") + " - " + woUebersetzung.gibText( 939,"Belastung gering") + " (0,3)";
            rbWSHochBelegungHoch.Text = woUebersetzung.gibText( 938,"hoch") + " - " + woUebersetzung.gibText( 940,"Belastung hoch") + " (0,3)";
            rbWSHochBelegungGering.Text = woUebersetzung.gibText( 938,"hoch") + " - " + woUebersetzung.gibText( 939,"Belastung gering") + " (0,2)";

            lblWaermeschutzhinweis.Text = woUebersetzung.gibText( 941,"Geringe Belegung liegt üblicherweise in selbstgenutztem Eigentum >= 40 m² pro Person wie z.B.Einfamilenhaus vor.") + " " + woUebersetzung.gibText( 942,"Bei Neubau ist eine Bedarfsanalyse entsprechend Bauvertragsrecht erforderlich.");

        }


        /// <summary>
        /// Shows or hides the location label, combo and map button. Once a project with a
        /// gebaeudeLage is loaded, the model's windStark decides and the radio state is ignored;
        /// before that, or when gebaeudeLage is null, rbWindStark.Checked decides.
        /// </summary>
        private void passeViewAnWindStarkSchwachAn() {

            if (meineGebaeudedaten != null && meineGebaeudedaten.gebaeudeLage != null) {
                if (meineGebaeudedaten.gebaeudeLage.windStark == true) {
                    lblOrtFuerWindstark.Visible = true;
                    comboWindstark.Visible = true;
                    btnKarteWindstark.Visible = true;
                } else {
                    lblOrtFuerWindstark.Visible = false;
                    comboWindstark.Visible = false;
                    btnKarteWindstark.Visible = false;
                }
            } else {
                if (rbWindStark.Checked) {
                    lblOrtFuerWindstark.Visible = true;
                    comboWindstark.Visible = true;
                    btnKarteWindstark.Visible = true;
                } else {
                    lblOrtFuerWindstark.Visible = false;
                    comboWindstark.Visible = false;
                    btnKarteWindstark.Visible = false;
                }
            }

        }

        /// <summary>
        /// Chooses the standard named in the DIN radio's label by calculation core: es_ES and ru_RU
        /// each get their own text, and every other value gets the DIN text. This replaces the text
        /// LadeUebersetzungen set for that radio.
        /// </summary>
        private void passeViewAnBerechnungskern(Berechnungskern kern) {
            switch (kern) {
                case Berechnungskern.es_ES:
                    rbBerechnungDIN1946_6.Text = woUebersetzung.gibText(763, "Berechnung nach") + ": CTE DB HS 3-2017";
                    break;
                case Berechnungskern.ru_RU:
                    rbBerechnungDIN1946_6.Text = woUebersetzung.gibText(763, "Berechnung nach") + ": SP 60.13330.2016 (AVOK 2.1-2017)";
                    break;
                default:
                    rbBerechnungDIN1946_6.Text = woUebersetzung.gibText(763, "Berechnung nach") + ": DIN 1946-6:2019-12";
                    break;
            }
        }

        #endregion

        #region *** Basisfunktionen ***

        /// <summary>
        /// Resets only the controls through initialisieren; meinProjekt and meineGebaeudedaten keep
        /// their previous objects.
        /// </summary>
        public void neu() {
            initialisieren();
        }

        /// <summary>
        /// Does nothing for null. Otherwise it stores the project, sets the controls from its data
        /// in this order: house type, thermal protection, storeys, wind, appliance, airtightness,
        /// basis, persons and maximum valve flow. Many of these assignments raise change events
        /// that write the same values back into the model and set meinProjekt.modifiziert.
        /// </summary>
        public void projektdatenAktualisieren(Projekt daten) {
            string vtzu = "-";
            string vtab = "-";

            if (daten != null) {
                meinProjekt = daten;
                meineGebaeudedaten = meinProjekt.gebaeudedaten;

                // *** Gebaeudeauswahl ***
                Haustypen ht = meineGebaeudedaten.gebaeudeTyp;
                // Only the einfamilienhaus type changes the radio; any other type leaves it as it
                // was.
                if (ht == Haustypen.einfamilienhaus) {
                    rbEinfamilienhaus.Checked = true;
                }

                // An unknown value leaves the current radio checked; each case raises
                // setzeWaermeschutzfaktor, which writes the same value back.
                Waermeschutz waermeschutz = meineGebaeudedaten.waermeschutz;
                switch (waermeschutz) {
                    case Waermeschutz.WSGering_LastHoch:
                        rbWSGeringBelegungHoch.Checked = true;
                        break;
                    case Waermeschutz.WSGering_LastGering:
                        rbWSGeringBelegungGering.Checked = true;
                        break;
                    case Waermeschutz.WSHoch_LastHoch:
                        rbWSHochBelegungHoch.Checked = true;
                        break;
                    case Waermeschutz.WSHoch_LastGering:
                        rbWSHochBelegungGering.Checked = true;
                        break;
                    default:
                        break;
                }


                // Each storey is first reset to the unselected look with height and valve displays
                // off, then switched on if gewaehlt, so a storey deselected since the last load is
                // shown correctly.
                foreach (Etage etage in meineGebaeudedaten.etagen) {
                    vtzu = etage.getAnzahlVentile(Lufttyp.zuluft).ToString();
                    vtab = etage.getAnzahlVentile(Lufttyp.abluft).ToString();

                    // Writes a default of 2.5 into the model for a zero height before any label
                    // reads it, so a selected storey never shows 0 m.
                    if (etage.getHoehe() == 0) {
                        etage.setHoehe(2.5f);
                    }

                    switch (etage.stockwerk) {
                        case Stockwerke.Keller:
                            lblVentilinfoKeller.Text = vtzu + " / " + vtab;
                            pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
                            GeneralMethods.schalteHoehenAngabe(false, pHoeheKG, lblHoeheKG);
                            GeneralMethods.schalteVentilanzeige(false, pZ_KG, pA_KG, lblVentilinfoKeller);


                            if (etage.gewaehlt) {
                                pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                                // Reads the height through fixed index 0 rather than the loop
                                // variable, which only agrees when the Keller storey is first in
                                // etagen; the other cases use 1 to 4 the same way.
                                lblHoeheKG.Text = meinProjekt.gebaeudedaten.etagen[0].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, pHoeheKG, lblHoeheKG);
                                GeneralMethods.schalteVentilanzeige(true, pZ_KG, pA_KG, lblVentilinfoKeller);
                            }
                            break;
                        case Stockwerke.Erdgeschoss:
                            lblVentilinfoErdgeschoss.Text = vtzu + " / " + vtab;
                            pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;


                            GeneralMethods.schalteHoehenAngabe(false, pHoeheEG, lblHoeheEG);
                            GeneralMethods.schalteVentilanzeige(false, pZ_EG, pA_EG, lblVentilinfoErdgeschoss);


                            if (etage.gewaehlt) {
                                pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                                lblHoeheEG.Text = meinProjekt.gebaeudedaten.etagen[1].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, pHoeheEG, lblHoeheEG);
                                GeneralMethods.schalteVentilanzeige(true, pZ_EG, pA_EG, lblVentilinfoErdgeschoss);
                            }
                            break;
                        case Stockwerke.Erstes_Obergeschoss:
                            lblVentilinfo1Obergeschoss.Text = vtzu + " / " + vtab;
                            pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;

                            GeneralMethods.schalteHoehenAngabe(false, pHoeheOG1, lblHoeheOG1);
                            GeneralMethods.schalteVentilanzeige(false, pZ_OG1, pA_OG1, lblVentilinfo1Obergeschoss);


                            if (etage.gewaehlt) {
                                pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                                lblHoeheOG1.Text = meinProjekt.gebaeudedaten.etagen[2].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, pHoeheOG1, lblHoeheOG1);
                                GeneralMethods.schalteVentilanzeige(true, pZ_OG1, pA_OG1, lblVentilinfo1Obergeschoss);
                            }
                            break;
                        case Stockwerke.Zweites_Obergeschoss:
                            lblVentilinfo2Obergeschoss.Text = vtzu + " / " + vtab;
                            pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;

                            GeneralMethods.schalteHoehenAngabe(false, pHoeheOG2, lblHoeheOG2);
                            GeneralMethods.schalteVentilanzeige(false, pZ_OG2, pA_OG2, lblVentilinfo2Obergeschoss);


                            if (etage.gewaehlt) {
                                pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                                lblHoeheOG2.Text = meinProjekt.gebaeudedaten.etagen[3].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, pHoeheOG2, lblHoeheOG2);
                                GeneralMethods.schalteVentilanzeige(true, pZ_OG2, pA_OG2, lblVentilinfo2Obergeschoss);
                            }
                            break;
                        case Stockwerke.Dachgeschoss:
                            lblVentilinfoDachgeschoss.Text = vtzu + " / " + vtab;
                            pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;

                            GeneralMethods.schalteHoehenAngabe(false, pHoeheDG, lblHoeheDG);
                            GeneralMethods.schalteVentilanzeige(false, pZ_DG, pA_DG, lblVentilinfoDachgeschoss);


                            if (etage.gewaehlt) {
                                pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                                lblHoeheDG.Text = meinProjekt.gebaeudedaten.etagen[4].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, pHoeheDG, lblHoeheDG);
                                GeneralMethods.schalteVentilanzeige(true, pZ_DG, pA_DG, lblVentilinfoDachgeschoss);
                            }
                            break;
                        default:
                            break;
                    }
                }

                // A null gebaeudeLage leaves the wind radios and the location controls as
                // initialisieren set them.
                if (meineGebaeudedaten.gebaeudeLage != null) {
                    gebaeudeLage lage = meineGebaeudedaten.gebaeudeLage;
                    if (lage.windStark) {
                        // Because the model already says windStark, the CheckedChanged handler
                        // this raises shows the location controls correctly.
                        rbWindStark.Checked = true;

                        lblOrtFuerWindstark.Visible = true;
                        comboWindstark.Visible = true;
                        if (!string.IsNullOrEmpty(lage.ort)) {
                            // A stored location that is not in the list gives IndexOf -1, which
                            // leaves no selection. Changing the selection raises TextChanged,
                            // whose comboWindstark branch writes the selected text back to ort.
                            comboWindstark.SelectedIndex = comboWindstark.Items.IndexOf(lage.ort);
                        }
                        btnKarteWindstark.Visible = true;
                    } else {
                        rbWindSchwach.Checked = true;

                        lblOrtFuerWindstark.Visible = false;
                        comboWindstark.Visible = false;
                        // Clearing the selection raises TextChanged, which stores an empty ort in
                        // the model.
                        comboWindstark.SelectedIndex = -1;
                        btnKarteWindstark.Visible = false;
                    }
                }

                // If this changes the box, its handler runs; when the box becomes checked, the
                // Hinweis_Feuer message appears during loading.
                cbFeuerstaette.Checked = meineGebaeudedaten.feuerstaette;

                if (meineGebaeudedaten.luftdichtheit != null) {
                    // The three values are copied first because checking the boxes below runs the
                    // cbVorgabe and cbMesswert branches, which reset the model's messwert and
                    // druckexponent to 0. Setting edMesswert.Text and edDruckexponent.Text then
                    // fires TextChanged, which writes the copied values back.
                    Luftdichtheit dicht = new Luftdichtheit();
                    dicht.variante = meineGebaeudedaten.luftdichtheit.variante;
                    dicht.druckexponent = meineGebaeudedaten.luftdichtheit.druckexponent;
                    dicht.messwert = meineGebaeudedaten.luftdichtheit.messwert;


                    Luftdichtheitsrechnung rechnungsart = dicht.variante;
                    if (rechnungsart == Luftdichtheitsrechnung.mitMesswert) {
                        cbVorgabe.Checked = false;
                        cbMesswert.Checked = true;
                        // Round-trips the number through text: ToString in the current culture,
                        // Parse with Konstante.FORMATINFO, then ToString again in the current
                        // culture for display.
                        double msw = double.Parse(dicht.messwert.ToString(), Konstante.FORMATINFO);
                        edMesswert.Text = msw.ToString();
                        double dex = double.Parse(dicht.druckexponent.ToString(), Konstante.FORMATINFO);
                        edDruckexponent.Text = dex.ToString();
                    } else if (rechnungsart == Luftdichtheitsrechnung.mitVorgabe) {
                        // Checking cbVorgabe unchecks cbMesswert through its branch, and
                        // setzeVorgabe_KategorieA is applied to the model.
                        cbVorgabe.Checked = true;
                    }

                }

                // The factor box is editable only for the luftwechsel basis; the text assignment
                // raises TextChanged, which parses the factor back into the model.
                edLuftwechselfaktor.Enabled = (meineGebaeudedaten.berechnungsbasis == Berechnungsbasis.luftwechsel);
                edLuftwechselfaktor.Text = meineGebaeudedaten.luftwechselfaktor.ToString();

                passeViewAnBerechnungskern(meinProjekt.berechnungskern);



                // Each branch sets infiltration to 0, so after loading infiltration is 0 whatever
                // the basis. The checked radio's event also sets the enabled state of the factor
                // box and the persons combos.
                if (meineGebaeudedaten.berechnungsbasis == Berechnungsbasis.din_1946_6) {
                    rbBerechnungDIN1946_6.Checked = true;
                    meineGebaeudedaten.infiltration = 0;
                } else if (meineGebaeudedaten.berechnungsbasis == Berechnungsbasis.luftwechsel) {
                    rbBerechnungLuftwechsel.Checked = true;
                    meineGebaeudedaten.infiltration = 0;
                } else {
                    rbBerechnungFreieEingabe.Checked = true;
                    meineGebaeudedaten.infiltration = 0;
                }


                // Each SelectedIndex change raises berechneZuluftAnhandPersonen, which stores
                // SelectedIndex + 1 as the count. Item i must therefore hold the text of count i +
                // 1; a count with no matching item gives index -1 and stores 0.
                if (rbBerechnungDIN1946_6.Checked) {
                    schalteEnableFuerPersonenAnzahlberechnung(true);
                    // Each combo's handler writes both values into the model, so the count is read first.
                    int personenAnzahl = meineGebaeudedaten.personenAnzahl;
                    cbMinVolProPerson.SelectedIndex = cbMinVolProPerson.Items.IndexOf(EnumHelper.GetWertVonEnum(meineGebaeudedaten.luftmengeProPerson).ToString());
                    cbPersonenanzahl.SelectedIndex = cbPersonenanzahl.Items.IndexOf(personenAnzahl.ToString());
                    // Covers the case where neither index changed, so no event fired and the model
                    // was not written.
                    berechneZuluftAnhandPersonen(null, null);
                } else {
                    // Outside the DIN basis the combos only get default selections, but their
                    // SelectedIndexChanged still runs berechneZuluftAnhandPersonen and writes its
                    // result into the model.
                    cbPersonenanzahl.SelectedIndex = cbPersonenanzahl.Items.IndexOf(3);
                    cbMinVolProPerson.SelectedIndex = cbMinVolProPerson.Items.IndexOf(EnumHelper.GetWertVonEnum(LuftmengeProPerson._30).ToString());
                }

                // Matches the item text against the enum's numeric value; the selection change
                // stores it back through cbMaxVolStrom_SelectedIndexChanged.
                cbMaxVolStrom.SelectedIndex = cbMaxVolStrom.Items.IndexOf(EnumHelper.GetWertVonEnum(meinProjekt.geraetedaten.maximalerVentilVolumenstrom).ToString());

            }
        }

        #endregion

        #region *** Event-Handler ***

        /// <summary>
        /// Shared by most input controls; the sender chooses the branch in
        /// schreibeEingabenInObjekt_Gebaeudedaten.
        /// </summary>
        private void eingabeTextWurdeGeaendert_Gebaeudedaten(object sender, EventArgs e) {
            schreibeEingabenInObjekt_Gebaeudedaten(sender);
        }

        /// <summary>
        /// Wind radio CheckedChanged only refreshes visibility; the wind value is written on Click.
        /// </summary>
        private void eingabeTextWurdeGeaendert_Gebaeudelage(object sender, EventArgs e) {
            passeViewAnWindStarkSchwachAn();
        }

        /// <summary>
        /// A radio raises CheckedChanged before Click, so the first visibility update still sees
        /// the old windStark in the model. This handler writes the new value first, then refreshes
        /// visibility again so it matches.
        /// </summary>
        private void clickAufWindlage(object sender, EventArgs e) {
            schreibeEingabenInObjekt_Gebaeudedaten(sender);
            passeViewAnWindStarkSchwachAn();
        }

        /// <summary>
        /// Übernimmt die Eingaben des Kunden und schreibt sie in das Gebaeudedaten-Objekt.
        /// </summary>
        private void schreibeEingabenInObjekt_Gebaeudedaten(object sender = null) {
            // Without loaded data nothing happens. Otherwise the project is marked modified on
            // every call, even when the value did not change, and a list of fewer than five
            // storeys is rebuilt through initEtagen so indices 0 to 4 exist. Only one branch runs,
            // chosen by the sender; any sender not listed changes nothing beyond the modified
            // flag.
            if (meineGebaeudedaten != null) {
                meinProjekt.modifiziert = true;

                if (meineGebaeudedaten.etagen.Count < 5) {
                    meineGebaeudedaten.initEtagen(null);
                }

                // Runs on every CheckedChanged of that radio, whether it became checked or
                // unchecked, and always stores einfamilienhaus.
                if (sender.Equals(rbEinfamilienhaus)) {
                    meineGebaeudedaten.gebaeudeTyp = Haustypen.einfamilienhaus;
                } else if (sender.Equals(pic_KG)) {
                    // Clicking a tile toggles gewaehlt. For example, an unselected Keller becomes
                    // selected, gets general_select2, shows its height from etagen[0] and shows
                    // its valve display. The enum value used as the index must equal the fixed 0
                    // used for the label.
                    int keller = EnumHelper.GetWertVonEnum(Stockwerke.Keller);
                    bool select = meineGebaeudedaten.etagen[keller].gewaehlt;
                    select = !(select);
                    meineGebaeudedaten.etagen[keller].gewaehlt = select;
                    // Runs after the toggle so it sees the new state; deselecting a storey clears
                    // its rooms.
                    entferneRaeumeDerEtageFallsAbgewaehlt(meineGebaeudedaten.etagen[keller]);
                    if (select) {
                        pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                        lblHoeheKG.Text = meinProjekt.gebaeudedaten.etagen[0].getHoeheFormatted() + " m";
                        GeneralMethods.schalteHoehenAngabe(true, pHoeheKG, lblHoeheKG);
                        GeneralMethods.schalteVentilanzeige(true, pZ_KG, pA_KG, lblVentilinfoKeller);
                    } else {
                        pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
                        GeneralMethods.schalteHoehenAngabe(false, pHoeheKG, lblHoeheKG);
                        GeneralMethods.schalteVentilanzeige(false, pZ_KG, pA_KG, lblVentilinfoKeller);
                    }
                } else if (sender.Equals(pic_EG)) {
                    int erdgeschoss = EnumHelper.GetWertVonEnum(Stockwerke.Erdgeschoss);
                    bool select = meineGebaeudedaten.etagen[erdgeschoss].gewaehlt;
                    select = !(select);
                    meineGebaeudedaten.etagen[erdgeschoss].gewaehlt = select;
                    entferneRaeumeDerEtageFallsAbgewaehlt(meineGebaeudedaten.etagen[erdgeschoss]);
                    if (select) {
                        pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                        lblHoeheEG.Text = meinProjekt.gebaeudedaten.etagen[1].getHoeheFormatted() + " m";
                        GeneralMethods.schalteHoehenAngabe(true, pHoeheEG, lblHoeheEG);
                        GeneralMethods.schalteVentilanzeige(true, pZ_EG, pA_EG, lblVentilinfoErdgeschoss);
                    } else {
                        pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
                        GeneralMethods.schalteHoehenAngabe(false, pHoeheEG, lblHoeheEG);
                        GeneralMethods.schalteVentilanzeige(false, pZ_EG, pA_EG, lblVentilinfoErdgeschoss);
                    }
                } else if (sender.Equals(pic_OG1)) {
                    int erstesOG = EnumHelper.GetWertVonEnum(Stockwerke.Erstes_Obergeschoss);
                    bool select = meineGebaeudedaten.etagen[erstesOG].gewaehlt;
                    select = !(select);
                    meineGebaeudedaten.etagen[erstesOG].gewaehlt = select;
                    entferneRaeumeDerEtageFallsAbgewaehlt(meineGebaeudedaten.etagen[erstesOG]);
                    if (select) {
                        pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                        lblHoeheOG1.Text = meinProjekt.gebaeudedaten.etagen[2].getHoeheFormatted() + " m";
                        GeneralMethods.schalteHoehenAngabe(true, pHoeheOG1, lblHoeheOG1);
                        GeneralMethods.schalteVentilanzeige(true, pZ_OG1, pA_OG1, lblVentilinfo1Obergeschoss);
                    } else {
                        pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
                        GeneralMethods.schalteHoehenAngabe(false, pHoeheOG1, lblHoeheOG1);
                        GeneralMethods.schalteVentilanzeige(false, pZ_OG1, pA_OG1, lblVentilinfo1Obergeschoss);
                    }
                } else if (sender.Equals(pic_OG2)) {
                    int zweitesOG = EnumHelper.GetWertVonEnum(Stockwerke.Zweites_Obergeschoss);
                    bool select = meineGebaeudedaten.etagen[zweitesOG].gewaehlt;
                    select = !(select);
                    meineGebaeudedaten.etagen[zweitesOG].gewaehlt = select;
                    entferneRaeumeDerEtageFallsAbgewaehlt(meineGebaeudedaten.etagen[zweitesOG]);
                    if (select) {
                        pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                        lblHoeheOG2.Text = meinProjekt.gebaeudedaten.etagen[3].getHoeheFormatted() + " m";
                        GeneralMethods.schalteHoehenAngabe(true, pHoeheOG2, lblHoeheOG2);
                        GeneralMethods.schalteVentilanzeige(true, pZ_OG2, pA_OG2, lblVentilinfo2Obergeschoss);
                    } else {
                        pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
                        GeneralMethods.schalteHoehenAngabe(false, pHoeheOG2, lblHoeheOG2);
                        GeneralMethods.schalteVentilanzeige(false, pZ_OG2, pA_OG2, lblVentilinfo2Obergeschoss);
                    }
                } else if (sender.Equals(pic_DG)) {
                    int dachgeschoss = EnumHelper.GetWertVonEnum(Stockwerke.Dachgeschoss);
                    bool select = meineGebaeudedaten.etagen[dachgeschoss].gewaehlt;
                    select = !(select);
                    meineGebaeudedaten.etagen[dachgeschoss].gewaehlt = select;
                    entferneRaeumeDerEtageFallsAbgewaehlt(meineGebaeudedaten.etagen[dachgeschoss]);
                    if (select) {
                        pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                        lblHoeheDG.Text = meinProjekt.gebaeudedaten.etagen[4].getHoeheFormatted() + " m";
                        GeneralMethods.schalteHoehenAngabe(true, pHoeheDG, lblHoeheDG);
                        GeneralMethods.schalteVentilanzeige(true, pZ_DG, pA_DG, lblVentilinfoDachgeschoss);
                    } else {
                        pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
                        GeneralMethods.schalteHoehenAngabe(false, pHoeheDG, lblHoeheDG);
                        GeneralMethods.schalteVentilanzeige(false, pZ_DG, pA_DG, lblVentilinfoDachgeschoss);
                    }
                } else if (sender.Equals(rbWindSchwach)) {
                    // Requires gebaeudeLage to be non-null. Clearing the selection raises
                    // TextChanged, which runs the comboWindstark branch and stores an empty ort.
                    meineGebaeudedaten.gebaeudeLage.windStark = false;
                    comboWindstark.SelectedIndex = -1;
                } else if (sender.Equals(rbWindStark)) {
                    meineGebaeudedaten.gebaeudeLage.windStark = true;
                } else if (sender.Equals(comboWindstark)) {
                    // Reached through TextChanged; whenever no list item is selected, ort becomes
                    // an empty string.
                    if (comboWindstark.SelectedIndex >= 0) {
                        meineGebaeudedaten.gebaeudeLage.ort = comboWindstark.SelectedItem.ToString();
                    } else {
                        meineGebaeudedaten.gebaeudeLage.ort = "";
                    }
                } else if (sender.Equals(rbBerechnungDIN1946_6)) {
                    // Besides storing the basis, it sets which inputs are editable: the DIN basis
                    // uses the persons combos, Luftwechsel uses the factor box, and Freie Eingabe
                    // uses neither.
                    meineGebaeudedaten.berechnungsbasis = Berechnungsbasis.din_1946_6;
                    edLuftwechselfaktor.Enabled = false;
                    schalteEnableFuerPersonenAnzahlberechnung(true);
                } else if (sender.Equals(rbBerechnungLuftwechsel)) {
                    meineGebaeudedaten.berechnungsbasis = Berechnungsbasis.luftwechsel;
                    edLuftwechselfaktor.Enabled = true;
                    schalteEnableFuerPersonenAnzahlberechnung(false);
                } else if (sender.Equals(edLuftwechselfaktor)) {
                    // Text that fails to parse in the current culture stores 0 instead of keeping
                    // the old factor.
                    float faktor = 0f;
                    float.TryParse(edLuftwechselfaktor.Text, out faktor);
                    meineGebaeudedaten.luftwechselfaktor = faktor;
                } else if (sender.Equals(rbBerechnungFreieEingabe)) {
                    meineGebaeudedaten.berechnungsbasis = Berechnungsbasis.freie_eingabe;
                    edLuftwechselfaktor.Enabled = false;
                    schalteEnableFuerPersonenAnzahlberechnung(false);
                } else if (sender.Equals(cbFeuerstaette)) {
                    meineGebaeudedaten.feuerstaette = cbFeuerstaette.Checked;
                    // The notice appears every time the box becomes checked, also when the change
                    // comes from loading a project.
                    if (meineGebaeudedaten.feuerstaette) {
                        MessageBox.Show(Properties.Resources.Hinweis_Feuer);
                    }
                } else if (sender.Equals(cbVorgabe)) {
                    // cbVorgabe and cbMesswert mirror each other: each branch sets the other box
                    // to its inverse, which runs the other branch once more and then stops because
                    // the states agree. For example, checking cbVorgabe unchecks cbMesswert, whose
                    // branch applies setzeVorgabe_KategorieA, and this branch then applies it
                    // again. Clearing either box switches to mitMesswert with messwert and
                    // druckexponent reset to 0.
                    cbMesswert.Checked = !(cbVorgabe.Checked);
                    if (cbVorgabe.Checked) {
                        meineGebaeudedaten.luftdichtheit.setzeVorgabe_KategorieA();
                    } else {
                        meineGebaeudedaten.luftdichtheit.variante = Luftdichtheitsrechnung.mitMesswert;
                        meineGebaeudedaten.luftdichtheit.messwert = 0;
                        meineGebaeudedaten.luftdichtheit.druckexponent = 0;
                    }
                    // The measured value boxes follow variante and not the checkbox, so they are
                    // editable only when variante is mitMesswert.
                    edMesswert.Enabled = (meineGebaeudedaten.luftdichtheit.variante == Luftdichtheitsrechnung.mitMesswert);
                    edDruckexponent.Enabled = (meineGebaeudedaten.luftdichtheit.variante == Luftdichtheitsrechnung.mitMesswert);
                } else if (sender.Equals(cbMesswert)) {
                    if (cbVorgabe.Checked) {
                        meineGebaeudedaten.luftdichtheit.setzeVorgabe_KategorieA();
                    } else {
                        meineGebaeudedaten.luftdichtheit.variante = Luftdichtheitsrechnung.mitMesswert;
                        meineGebaeudedaten.luftdichtheit.messwert = 0;
                        meineGebaeudedaten.luftdichtheit.druckexponent = 0;
                    }
                    cbVorgabe.Checked = !(cbMesswert.Checked);
                    edMesswert.Enabled = (meineGebaeudedaten.luftdichtheit.variante == Luftdichtheitsrechnung.mitMesswert);
                    edDruckexponent.Enabled = (meineGebaeudedaten.luftdichtheit.variante == Luftdichtheitsrechnung.mitMesswert);
                } else if (sender.Equals(edMesswert)) {
                    float messwert = 0f;
                    // A value that fails to parse stores 0; the exponent below is handled the same
                    // way.
                    float.TryParse(edMesswert.Text, out messwert);
                    meineGebaeudedaten.luftdichtheit.messwert = messwert;
                } else if (sender.Equals(edDruckexponent)) {
                    float druckexp = 0f;
                    float.TryParse(edDruckexponent.Text, out druckexp);
                    meineGebaeudedaten.luftdichtheit.druckexponent = druckexp;
                }
            }
        }



        /// <summary>
        /// Logs the toggle through meinProjekt. On deselection the storey's rooms are discarded, so
        /// selecting it again starts without rooms.
        /// </summary>
        private void entferneRaeumeDerEtageFallsAbgewaehlt(Etage etage) {
            if (!etage.gewaehlt) {
                meinProjekt.schreibeLogInDatei("Etage abgewählt: " + etage.stockwerk);
                if (etage.raeume.Count > 0) {
                    etage.raeume.Clear();
                }
            } else {
                meinProjekt.schreibeLogInDatei("Etage gewählt: " + etage.stockwerk);
            }
        }


        /// <summary>
        /// Hands a fixed address string to GeneralMethods.runCMDCommand.
        /// </summary>
        private void btnKarteWindstark_Click(object sender, EventArgs e) {
            GeneralMethods.runCMDCommand("http://upload.wikimedia.org/wikipedia/commons/2/22/Windzonenkarte.png");
        }

        /// <summary>
        /// Maps the list index to the enum: 0 gives _40, 1 gives _50 and 2 gives _60. Index -1 or
        /// any other index leaves the stored value. meinProjekt must already be loaded when this
        /// fires.
        /// </summary>
        private void cbMaxVolStrom_SelectedIndexChanged(object sender, EventArgs e) {
            switch (cbMaxVolStrom.SelectedIndex) {
                case 0:
                    meinProjekt.geraetedaten.maximalerVentilVolumenstrom = MaxVolumenstromVentil._40;
                    break;
                case 1:
                    meinProjekt.geraetedaten.maximalerVentilVolumenstrom = MaxVolumenstromVentil._50;
                    break;
                case 2:
                    meinProjekt.geraetedaten.maximalerVentilVolumenstrom = MaxVolumenstromVentil._60;
                    break;
            }
        }

        /// <summary>
        /// Stores the person count as SelectedIndex + 1: index 2 gives 3, and no selection (-1)
        /// gives 0. The per-person volume maps index 0, 1, 2 to _20, _30, _40, and other indices
        /// keep the old value. There is no null check, so a project must be loaded before either
        /// combo changes.
        /// </summary>
        private void berechneZuluftAnhandPersonen(object sender, EventArgs e) {
            meineGebaeudedaten.personenAnzahl = this.cbPersonenanzahl.SelectedIndex + 1;

            switch (cbMinVolProPerson.SelectedIndex) {
                case 0:
                    meineGebaeudedaten.luftmengeProPerson = LuftmengeProPerson._20;
                    break;
                case 1:
                    meineGebaeudedaten.luftmengeProPerson = LuftmengeProPerson._30;
                    break;
                case 2:
                    meineGebaeudedaten.luftmengeProPerson = LuftmengeProPerson._40;
                    break;
            }
        }



        /// <summary>
        /// Opens one height editor at a time. Only the five height labels map to storey indices 0
        /// to 4; clicks on the pHoehe panels, which use the same handler, match none of them and
        /// just reset the flag.
        /// </summary>
        private void click_oeffneHoeheFestlegen(object sender, EventArgs e) {
            if (_HoehenAngabeBereitsOffen == false) {
                _HoehenAngabeBereitsOffen = true;
                int _keller = -1;
                Label welcheHoehe = null;
                if (sender.Equals(lblHoeheKG)) {
                    _keller = 0;
                    welcheHoehe = lblHoeheKG;
                } else if (sender.Equals(lblHoeheEG)) {
                    _keller = 1;
                    welcheHoehe = lblHoeheEG;
                } else if (sender.Equals(lblHoeheOG1)) {
                    _keller = 2;
                    welcheHoehe = lblHoeheOG1;
                } else if (sender.Equals(lblHoeheOG2)) {
                    _keller = 3;
                    welcheHoehe = lblHoeheOG2;
                } else if (sender.Equals(lblHoeheDG)) {
                    _keller = 4;
                    welcheHoehe = lblHoeheDG;
                }

                if (_keller >= 0 && welcheHoehe != null) {
                    // The editor receives the storey at the same index in etagen and reports back
                    // through uebernehmeHoeheFuerEtage.
                    frm_03b_HoeheFestlegen frmHoehe = new frm_03b_HoeheFestlegen(woUebersetzung, meinProjekt.gebaeudedaten.etagen[_keller]);
                    // A Form can only be added to another control's Controls when TopLevel is
                    // false; it is then sized to fill pHoehenAngabe and placed at its top-left
                    // corner.
                    frmHoehe.TopLevel = false;
                    frmHoehe.AutoScroll = true;
                    frmHoehe.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    frmHoehe.Height = pHoehenAngabe.Height;
                    frmHoehe.Width = pHoehenAngabe.Width;
                    frmHoehe.uebergabeFunktion_HoeheUebernehmen(uebernehmeHoeheFuerEtage);
                    pHoehenAngabe.Controls.Add(frmHoehe);
                    pHoehenAngabe.Visible = true;
                    frmHoehe.StartPosition = FormStartPosition.Manual; frmHoehe.Location = new Point(0, 0);
                    frmHoehe.Show();
                } else {
                    _HoehenAngabeBereitsOffen = false;
                }
            }
        }


        /// <summary>
        /// Callback from the height editor: hides the host panel, relabels every storey in etagen
        /// order and clears the open flag. For example, a stored 250 becomes 2.5 and is shown as a
        /// height in metres, while values of 4 or less are kept. The label list has five entries,
        /// so it handles at most five storeys.
        /// </summary>
        public void uebernehmeHoeheFuerEtage() {
            pHoehenAngabe.Visible = false;
            List<Label> listado_labels = new List<Label>();
            listado_labels.Add(lblHoeheKG);
            listado_labels.Add(lblHoeheEG);
            listado_labels.Add(lblHoeheOG1);
            listado_labels.Add(lblHoeheOG2);
            listado_labels.Add(lblHoeheDG);
            int laufKG = 0;
            foreach (Etage etage in meineGebaeudedaten.etagen) {
                if (etage.getHoehe() > 4) {
                    // frm_03b_HoeheFestlegen.cs wurde in alter Version gespeichert. Wert /100 umrechnen
                    etage.setHoehe(etage.getHoehe() / 100);
                }
                listado_labels[laufKG].Text = etage.getHoeheFormatted() + " m";
                laufKG++;
            }
            _HoehenAngabeBereitsOffen = false;
        }


        /// <summary>
        /// Runs for both the radio being unchecked and the one being checked; because it reads all
        /// four Checked states instead of the sender, each run stores whichever option is checked
        /// at that moment.
        /// </summary>
        private void setzeWaermeschutzfaktor(Object sender, EventArgs e) {
            if (meineGebaeudedaten != null) {
                if (rbWSGeringBelegungHoch.Checked) {
                    meineGebaeudedaten.waermeschutz = Waermeschutz.WSGering_LastHoch;
                } else if (rbWSGeringBelegungGering.Checked) {
                    meineGebaeudedaten.waermeschutz = Waermeschutz.WSGering_LastGering;
                } else if (rbWSHochBelegungHoch.Checked) {
                    meineGebaeudedaten.waermeschutz = Waermeschutz.WSHoch_LastHoch;
                } else if (rbWSHochBelegungGering.Checked) {
                    meineGebaeudedaten.waermeschutz = Waermeschutz.WSHoch_LastGering;
                }
            }
        }



        #endregion
    }
}
