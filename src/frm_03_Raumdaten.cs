/*
 * Shows the rooms of one building floor in a grid and writes the user's edits back into the
 * project's Raum objects. projektdatenAktualisieren takes a Projekt, applies the kernel-dependent
 * room-type adjustments, styles the five floor panels from gebaeudedaten.etagen, picks the first
 * selected floor as aktEtage and fills the grid through tabellendatenAktualisieren; clicking a
 * floor panel runs wechselEtage, which switches aktEtage and refills the grid. Grid row i always
 * stands for aktEtage.raeume[i], and aktRaum follows the row last entered or created. Cell edits
 * travel CellValidated → schreibeEingabenInObjekt_Raumdaten → Raum, while the delete, split and
 * close buttons change the Etage and then clear and rebuild the whole grid. Methods that build
 * texts read woUebersetzung, which only the QuadaRo constructor assigns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;

namespace TELLAREX
{
    /// <summary>
    /// Formular für die Eingabemaske "1. Raumdaten"
    /// 
    /// == Funktionen ==
    /// - Anzeige einer DataGridView (Tabelle) mit allen anzugebenden Raumdaten. Es können Daten manuell
    ///   in der DataGridView verändert werden.
    /// - Formular komplett anzeigen (Seite: 1. Raumdaten)
    /// - Eingabeformular mit allen Werten aktualisieren
    /// - Berechneter Wert der zu belüftenden Gesamtfläche wird angezeigt 
    /// - Berechneter Wert des zu belüftenden Gesamtvolumens wird angezeigt 
    /// </summary>
    public class frm_03_Raumdaten : Form
    {
        // ===============================
        // --- ATTRIBUTE ------------------

        /// <summary>
        /// Gesamtprojekt
        /// </summary>
        private Projekt meinProjekt;
        /// <summary>
        /// Gebäudedaten
        /// </summary>
        private Gebaeudedaten meineGebaeudedaten;
        /// <summary>
        /// zurzeit angewählte Etage des Gebäudes
        /// </summary>
        private Etage aktEtage;
        /// <summary>
        /// zurzeit ausgewählter Raum des Etage
        /// </summary>
        private Raum aktRaum;
        /// <summary>
        /// Übersetzungstabelle
        /// </summary>
        QuadaRo woUebersetzung;
        
        // ===============================
        // --- METHODEN -------------------

        /// <summary>
        /// Konstruktor
        /// 
        /// Automatisch generiert von DoubleClick auf Designoberfläche
        /// </summary>
        public frm_03_Raumdaten()
        {
            // InitializeComponent has to run first, because initialisieren sets images, rows and
            // labels on the controls it creates.
            InitializeComponent();
            this.initialisieren();
        }//Ende Konstruktor

        /// <summary>
        /// Konstruktor, wenn Formular später aufgerufen werden soll.
        /// </summary>
        public frm_03_Raumdaten(QuadaRo woue)    //Konstruktor: frm_03_Raumdaten
        {
            //Generierten Standardkonstruktor mit Code aus Methoden aus Formnew ausfüllen
            InitializeComponent();
            this.initialisieren();
            // A null table is simply not stored, and LadeUebersetzungen below reads the field
            // either way, so this constructor is only usable with a table.
            if (woue != null)
            {
                woUebersetzung = woue;
            }
            // Runs after initialisieren, so the translated headers, tooltips and floor labels
            // replace the texts the designer resources applied in InitializeComponent.
            this.LadeUebersetzungen();
        }//Ende Konstruktor: frm_03_Raumdaten
                
        /// <summary>
        /// Initialisieren des Formulars
        /// </summary>
        private void initialisieren()
        {
            //Bilder laden
            this.pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            // All five floor panels start with the same disabled image and only the roof panel
            // gets its own; projektdatenAktualisieren later switches selected floors to the
            // unselected and selected images.
            this.pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            this.pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            this.pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            this.pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unable2;
            this.pic_Dach.BackgroundImage = global::TELLAREX.Properties.Resources.general_dach2;
            
            //DataGrid-Combobox mit neuen Werten auffüllen
            baueRaumtypenComboboxMitNeuenWertenAuf();

            //DataGrid sperren und alle relevanten Daten rücksetzen
            this.dataGrid.Enabled = false;
            // With aktEtage and aktRaum null, tabellendatenAktualisieren, verwalteRaum and
            // dataGrid_RowEnter do nothing until a project with a selected floor is loaded.
            this.aktEtage = null;
            this.aktRaum = null;
            this.dataGrid.Rows.Clear();
            // The total labels are blanked here because berechneGesamtflaecheUndVolumen only
            // refills them once a floor is active.
            this.lblFlaeche.Text = "";
            this.lblVolumen.Text = "";

            //Zellenbreite und Standard-Zellenfarbe im DataGrid
            GeneralMethods.setTableDefaultStyle(this.dataGrid);
            
            //Schalte Höhen aus, da wir keine Angaben haben
            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheKG, this.lblHoeheKG);
            // All five height readouts stay hidden until projektdatenAktualisieren finds a floor
            // marked gewaehlt and writes its height into the matching label.
            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheEG, this.lblHoeheEG);
            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheOG1, this.lblHoeheOG1);
            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheOG2, this.lblHoeheOG2);
            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheDG, this.lblHoeheDG);
        }//Ende Methode: initialisieren

        /// <summary>
        /// Beschriftungen mit Übersetzungstabelle laden
        /// </summary>
        private void LadeUebersetzungen()
        {
            //columns
            dataGrid_Nr.HeaderText = this.woUebersetzung.gibText(438, "Nr.");
            // Each header takes its text from the translation table with the German fallback as
            // the default, and the bracketed unit is appended outside the lookup so the same unit
            // shows in every language.
            dataGrid_Raumtyp.HeaderText = this.woUebersetzung.gibText(439, "Raumtyp");
            dataGrid_Raumbezeichnung.HeaderText = this.woUebersetzung.gibText(440, "Raumbez.");
            dataGrid_Raumlaenge.HeaderText = this.woUebersetzung.gibText(441, "Länge") + " [m]";
            dataGrid_Raumbreite.HeaderText = this.woUebersetzung.gibText(442, "Breite") + " [m]";
            dataGrid_Raumhoehe.HeaderText = this.woUebersetzung.gibText(443, "Höhe") + " [m]";
            dataGrid_Flaeche.HeaderText = this.woUebersetzung.gibText(444, "Fläche") + " [m²]";
            dataGrid_Volumen.HeaderText = this.woUebersetzung.gibText(445, "Volumen") + " [m³]";

            //tooltips
            btnTeilen.ToolTipText = this.woUebersetzung.gibText(455, "Raum aufteilen (z.B für bessere Durchlüftung)");
            btnSchliessen.ToolTipText = this.woUebersetzung.gibText(733, "Raum schließen");
            // The limits named in these tooltips match the clamps in
            // schreibeEingabenInObjekt_Raumdaten: 20 m for length and width, 4 m for height and
            // 400 m² for area. The volume cell is read-only and is never parsed back, so no volume
            // clamp exists in this form.
            dataGrid_Raumlaenge.ToolTipText = this.woUebersetzung.gibText(450, "Bitte beachten Sie die maximale Länge von 20m.");
            dataGrid_Raumbreite.ToolTipText = this.woUebersetzung.gibText(451, "Bitte beachten Sie die maximale Breite von 20m.");
            dataGrid_Raumhoehe.ToolTipText = this.woUebersetzung.gibText(452, "Bitte beachten Sie die maximale Höhe von 4m.");
            dataGrid_Flaeche.ToolTipText = this.woUebersetzung.gibText(453, "Bitte beachten Sie die maximale Fläche von 400m².");
            dataGrid_Volumen.ToolTipText = this.woUebersetzung.gibText(454, "Bitte beachten Sie das maximale Volumen von 1600m³.");

            //labels
            this.lblFlaeche.Text = "";
            this.lblVolumen.Text = "";
            // The floor names sit inside the clickable floor panels, and projektdatenAktualisieren
            // and wechselEtage pass these labels to setzeEtagenBild together with their panel.
            this.lblKellergeschoss.Text = this.woUebersetzung.gibText(417, "Keller");
            this.lblErdgeschoss.Text = this.woUebersetzung.gibText(418, "Erdgeschoss");
            this.lblObergeschoss1.Text = this.woUebersetzung.gibText(419, "1. Obergeschoss");
            this.lblObergeschoss2.Text = this.woUebersetzung.gibText(420, "2. Obergeschoss");
            this.lblDachgeschoss.Text = this.woUebersetzung.gibText(421, "Dachgeschoss");
            this.lblHoehenAngabe.Text = this.woUebersetzung.gibText(443, "Höhe") + " [m]";
        }


        /// <summary>
        /// Combobox mit neuen Werten aufbauen
        /// </summary>
        private void baueRaumtypenComboboxMitNeuenWertenAuf()
        {
            // The list is cleared first, so calling this again after each project load does not
            // duplicate entries. Items are stored as translated display texts, not enum values,
            // and verwalteRaum maps a chosen text back to a Raumtyp.
            dataGrid_Raumtyp.Items.Clear();
            bool allesOK;

            // Walks every Raumtyp value and decides per value whether the current calculation
            // kernel offers it. Trace: with kernel es_ES, kinderzimmer is left out; with ru_RU,
            // kueche_mit_gasherd is kept; with any other kernel, kueche_mit_gasherd is left out
            // and kinderzimmer kept. All remaining values are always offered.
            foreach (Lüftungsgerät.Raumtyp tempRaumtyp in EnumHelper.GetEnumAlsArray<Lüftungsgerät.Raumtyp>())
            {
                allesOK = false;
                //switch reinsetzen für an-/ausgeschaltete Werte (Berechnungskern)
                if (meinProjekt == null)
                {
                    allesOK = true; //Beim ersten Durchlauf das Projekt übergeben, aber noch nicht zugewiesen.
                }
                else
                {
                    if (tempRaumtyp == Lüftungsgerät.Raumtyp.kinderzimmer)
                    {
                        if (meinProjekt.berechnungskern != Lüftungsgerät.Berechnungskern.es_ES)
                        {
                            allesOK = true; //Kinderzimmer nicht für Spanien
                        }
                    }
                    else if (tempRaumtyp == Lüftungsgerät.Raumtyp.kueche_mit_gasherd)
                    {
                        if(meinProjekt.berechnungskern == Lüftungsgerät.Berechnungskern.ru_RU)
                        {
                            allesOK = true; //Küche mit Gasherd nur für Russland
                        }
                    }
                    else
                    {
                        allesOK = true; //default: alle erlaubt
                    }

                    // The Add sits inside the branch that has a project, so with meinProjekt null
                    // the column stays empty; projektdatenAktualisieren calls this method again at
                    // its end, after the project has been assigned.
                    if (allesOK)
                    {
                        dataGrid_Raumtyp.Items.Add(tempRaumtyp.GetUebersetzungsText());
                    }
                }                
            }
        }//Ende Methode: baueRaumtypenComboboxMitNeuenWertenAuf

        
        /// <summary>
        /// Methode, um Formular neu zu initialisieren.
        /// </summary>
        public void neu()
        {
            // initialisieren resets the grid, the images and aktEtage/aktRaum, but it leaves
            // meinProjekt and meineGebaeudedaten set, so the rebuilt room-type list still follows
            // the previous project's kernel.
            this.initialisieren();
        }//Ende neu

        /// <summary>
        /// Methode, um Formular mit (schon) vorhandenen Daten zu belegen.
        /// </summary>
        public void projektdatenAktualisieren(TELLAREX.Auslegungsdaten.Projekt daten)
        {
            // Holds the panel of the first selected floor in list order; it both marks the floor
            // that gets the selected image and stops later floors from replacing aktEtage.
            Panel tempEtage = null;

            // The room data is adjusted through Projekt before anything is displayed, so the rows
            // are built from the already adjusted model; each adjustment runs only for the kernels
            // named in its condition.
            if (daten != null && daten.berechnungskern == Lüftungsgerät.Berechnungskern.es_ES)
            {
                //aenderRaumdatenWennKinderzimmerInSpanienkern
                daten.aenderRaumdatenWennKinderzimmerInSpanienkern();
            }
            
            //aenderRaumdatenWennKuecheMitGasherdUndKernNichtRussland
            if (daten != null && daten.berechnungskern != Lüftungsgerät.Berechnungskern.ru_RU)
            {
                daten.aenderRaumdatenWennKuecheMitGasherdUndKernNichtRussland();
            }

            //DataGrid sperren
            this.dataGrid.Enabled = false;

            //Daten übernehmen
            if (daten != null)
            {
                //Daten zuweisen und alle Höhenwerte (gewählt/nicht gewählt) aktualisieren
                this.meinProjekt = daten;
                // From here on meineGebaeudedaten is what wechselEtage, RaumSchliessen, the
                // PushPull recalculation and the icon painting iterate, so a project must be
                // loaded before any of them runs.
                this.meineGebaeudedaten = this.meinProjekt.gebaeudedaten;

                //Gebäudedaten einlesen
                foreach (Etage lEtage in this.meineGebaeudedaten.etagen)
                {
                    // Every floor is first reset to the disabled image and a hidden height, then
                    // switched to the unselected image with a hand cursor and a visible height
                    // when gewaehlt is set. The height text is read from etagen[0] to etagen[4] by
                    // fixed position, not from lEtage, so the list must hold the floors in the
                    // order Keller, EG, OG1, OG2, DG.
                    switch (lEtage.stockwerk)
                    {
                        case Stockwerke.Keller:
                            GeneralMethods.setzeEtagenBild(this.pic_KG, global::TELLAREX.Properties.Resources.general_unable2, this.lblKellergeschoss, false, Cursors.Default);
                            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheKG, this.lblHoeheKG);
                            if (lEtage.gewaehlt)
                            {
                                GeneralMethods.setzeEtagenBild(this.pic_KG, global::TELLAREX.Properties.Resources.general_unselect2, this.lblKellergeschoss, true, Cursors.Hand);
                                this.lblHoeheKG.Text = this.meinProjekt.gebaeudedaten.etagen[0].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, this.pHoeheKG, this.lblHoeheKG);
                                // Only the first selected floor in list order becomes the active
                                // one. Example: Keller not selected, EG and OG1 selected → EG is
                                // active and OG1 only gets the unselected image.
                                if(tempEtage == null)
                                {
                                    tempEtage = this.pic_KG;
                                    this.aktEtage = lEtage; //Aktuelle Etage auf Keller setzen, wenn noch keine von den anderen angewälht wurde
                                }
                            }
                            break;
                        case Stockwerke.Erdgeschoss:
                            GeneralMethods.setzeEtagenBild(this.pic_EG, global::TELLAREX.Properties.Resources.general_unable2, this.lblErdgeschoss, false, Cursors.Default);
                            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheEG, this.lblHoeheEG);
                            if (lEtage.gewaehlt)
                            {
                                GeneralMethods.setzeEtagenBild(this.pic_EG, global::TELLAREX.Properties.Resources.general_unselect2, this.lblErdgeschoss, true, Cursors.Hand);
                                this.lblHoeheEG.Text = this.meinProjekt.gebaeudedaten.etagen[1].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, this.pHoeheEG, this.lblHoeheEG);
                                if(tempEtage == null)
                                {
                                    tempEtage = this.pic_EG;
                                    this.aktEtage = lEtage; //Aktuelle Etage auf Erdgeschoss setzen, wenn noch keine von den anderen angewälht wurde
                                }
                            }
                            break;
                        case Stockwerke.Erstes_Obergeschoss:
                            GeneralMethods.setzeEtagenBild(this.pic_OG1, global::TELLAREX.Properties.Resources.general_unable2, this.lblObergeschoss1, false, Cursors.Default);
                            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheOG1, this.lblHoeheOG1);
                            if (lEtage.gewaehlt)
                            {
                                GeneralMethods.setzeEtagenBild(this.pic_OG1, global::TELLAREX.Properties.Resources.general_unselect2, this.lblObergeschoss1, true, Cursors.Hand);
                                this.lblHoeheOG1.Text = this.meinProjekt.gebaeudedaten.etagen[2].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, this.pHoeheOG1, this.lblHoeheOG1);
                                if(tempEtage == null)
                                {
                                    tempEtage = this.pic_OG1;
                                    this.aktEtage = lEtage; //Aktuelle Etage auf I. Obergeschoss setzen, wenn noch keine von den anderen angewälht wurde
                                }
                            }
                            break;
                        case Stockwerke.Zweites_Obergeschoss:
                            GeneralMethods.setzeEtagenBild(this.pic_OG2, global::TELLAREX.Properties.Resources.general_unable2, this.lblObergeschoss2, false, Cursors.Default);
                            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheOG2, this.lblHoeheOG2);
                            if (lEtage.gewaehlt)
                            {
                                GeneralMethods.setzeEtagenBild(this.pic_OG2, global::TELLAREX.Properties.Resources.general_unselect2, this.lblObergeschoss2, true, Cursors.Hand);
                                this.lblHoeheOG2.Text = this.meinProjekt.gebaeudedaten.etagen[3].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, this.pHoeheOG2, this.lblHoeheOG2);
                                if(tempEtage == null)
                                {
                                    tempEtage = this.pic_OG2;
                                    this.aktEtage = lEtage; //Aktuelle Etage auf II. Obergeschoss setzen, wenn noch keine von den anderen angewälht wurde
                                }
                            }
                            break;
                        case Stockwerke.Dachgeschoss:
                            GeneralMethods.setzeEtagenBild(this.pic_DG, global::TELLAREX.Properties.Resources.general_unable2, this.lblDachgeschoss, false, Cursors.Default);
                            GeneralMethods.schalteHoehenAngabe(false, this.pHoeheDG, this.lblHoeheDG);
                            if (lEtage.gewaehlt)
                            {
                                GeneralMethods.setzeEtagenBild(this.pic_DG, global::TELLAREX.Properties.Resources.general_unselect2, this.lblDachgeschoss, true, Cursors.Hand);
                                this.lblHoeheDG.Text = this.meinProjekt.gebaeudedaten.etagen[4].getHoeheFormatted() + " m";
                                GeneralMethods.schalteHoehenAngabe(true, this.pHoeheDG, this.lblHoeheDG);
                                if(tempEtage == null)
                                {
                                    tempEtage = this.pic_DG;
                                    this.aktEtage = lEtage; //Aktuelle Etage auf Dachgeschoss setzen, wenn noch keine von den anderen angewälht wurde
                                }
                            }
                            break;
                    }
                }//foreach (Etage tempEtage in this.meineGebaeudedaten.etagen)

                //Wenn eine Etage gewählt wurde, dann Bild aktualisieren
                if (tempEtage != null)
                {
                    // The selected image is set only after the loop, so the per-floor resets above
                    // cannot overwrite it; the grid is enabled only when at least one floor was
                    // selected and otherwise stays locked.
                    tempEtage.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                    this.dataGrid.Enabled = true;
                }
                //Tabelle aktualisieren
                this.tabellendatenAktualisieren();
            }
            // Runs even when daten is null, and only now does meinProjekt hold a project, so the
            // room-type list is filtered by the kernel of the project just loaded.
            baueRaumtypenComboboxMitNeuenWertenAuf();
        }//Ende Methode: projektdatenAktualisieren

        /// <summary>
        /// DataGrid anhand Raumdaten aktualisieren
        /// </summary>
        private void tabellendatenAktualisieren()
        {
            // Rebuilds all rows from aktEtage.raeume, so grid row i is raeume[i]. Each RowCount++
            // adds a row and raises RowsAdded, whose handler writes default read-only flags and a
            // number into the last row; the second loop then writes the real values over them.
            dataGrid.Rows.Clear();
            // Without an active floor the grid stays empty and the total labels keep their last
            // text.
            if (this.aktEtage != null)
            {
                if (this.aktEtage.raeume.Count > 0)
                {
                    //Räume in die DataGridView eintragen
                    foreach (Raum tempRaum in this.aktEtage.raeume)
                    {
                        dataGrid.RowCount++;
                    }

                    int anz = 0;
                    foreach (Raum tempRaum in this.aktEtage.raeume)
                    {
                        bool raumGeteiltGeschlossen = false;
                        // A positive split or closed group id marks the room as part of a group,
                        // and for such rows the type, width, height, area and the split and close
                        // buttons become read-only. Length is read-only in every row built here.
                        if (tempRaum.GeteilterRaumGruppeId > 0 || tempRaum.geschlossenerRaumGruppeId > 0)
                        {
                            raumGeteiltGeschlossen = true;
                        }

                        //Vorrausgesetzt, Raum 1 im Kg heisst K1 ...
                        tempRaum.nr = aktEtage.getEtagenKuerzel() + Convert.ToString(anz + 1);
                        dataGrid[(int)RaumdatenGrid.nr, anz].Value = tempRaum.nr;
                        dataGrid[(int)RaumdatenGrid.raumTyp, anz].Value = tempRaum.raumtyp.GetUebersetzungsText();  
                        dataGrid[(int)RaumdatenGrid.raumTyp, anz].ReadOnly = raumGeteiltGeschlossen;
                        // The cell shows the name and its suffix joined by a space; the raumBez
                        // case in schreibeEingabenInObjekt_Raumdaten cuts that suffix off again
                        // before storing the name.
                        dataGrid[(int)RaumdatenGrid.raumBez, anz].Value = tempRaum.raumbezeichnung + " " + tempRaum.raumbezeichnungZusatz;
                        dataGrid[(int)RaumdatenGrid.laenge, anz].Value = tempRaum.laenge;
                        dataGrid[(int)RaumdatenGrid.laenge, anz].ReadOnly = true;
                        dataGrid[(int)RaumdatenGrid.breite, anz].Value = tempRaum.breite;
                        dataGrid[(int)RaumdatenGrid.breite, anz].ReadOnly = raumGeteiltGeschlossen;
                        dataGrid[(int)RaumdatenGrid.hoehe, anz].Value = tempRaum.hoehe;
                        dataGrid[(int)RaumdatenGrid.hoehe, anz].ReadOnly = raumGeteiltGeschlossen;
                        dataGrid[(int)RaumdatenGrid.flaeche, anz].Value = tempRaum.flaeche;
                        dataGrid[(int)RaumdatenGrid.flaeche, anz].ReadOnly = raumGeteiltGeschlossen;
                        // A volume of zero or less is drawn in red bold as a visual warning; any
                        // positive volume resets the cell to black regular, because cell styles
                        // would otherwise survive from an earlier state.
                        if (tempRaum.volumen <= 0)
                        {
                            dataGrid[(int)RaumdatenGrid.volumen, anz].Style.ForeColor = Color.Red;
                            dataGrid[(int)RaumdatenGrid.volumen, anz].Style.Font = new Font(this.Font, FontStyle.Bold);
                        }
                        else
                        {
                            dataGrid[(int)RaumdatenGrid.volumen, anz].Style.ForeColor = Color.Black;
                            dataGrid[(int)RaumdatenGrid.volumen, anz].Style.Font = new Font(this.Font, FontStyle.Regular);
                        }
                        // The "≈ " prefix turns the cell into plain text; that is harmless because
                        // the volume column is read-only and no case in
                        // schreibeEingabenInObjekt_Raumdaten reads it back.
                        dataGrid[(int)RaumdatenGrid.volumen, anz].Value = "≈ " + GeneralMethods.gibNummerAls2DecimalString(tempRaum.volumen);
                        dataGrid[(int)RaumdatenGrid.volumen, anz].ReadOnly = true;

                        //toolTips
                        dataGrid[(int)RaumdatenGrid.loeschen, anz].ToolTipText = this.woUebersetzung.gibText(446, "Löschen");
                        dataGrid[(int)RaumdatenGrid.teilen, anz].ToolTipText = this.woUebersetzung.gibText(455, "Raum aufteilen (z.B für bessere Durchlüftung)");
                        dataGrid[(int)RaumdatenGrid.teilen, anz].ReadOnly = raumGeteiltGeschlossen;
                        DataGridViewButtonCell zelle = (DataGridViewButtonCell)dataGrid[(int)RaumdatenGrid.teilen, anz];

                        //toolTips
                        dataGrid[(int)RaumdatenGrid.schliessen, anz].ToolTipText = this.woUebersetzung.gibText(733, "Raum schließen");
                        dataGrid[(int)RaumdatenGrid.schliessen, anz].ReadOnly = raumGeteiltGeschlossen;
                        anz++;
                    }
                }//if (this.aktEtage.raeume.Count > 0)

                //Ausgabe Gesamtfläche/-volumen
                this.berechneGesamtflaecheUndVolumen();
            }//if (aktEtage != null)
        }//Ende Methode: tabellendatenAktualisieren

        /// <summary>
        /// Anzeigebereich der aktuellen Etage ändern
        /// </summary>
        private void wechselEtage(object sender, EventArgs e)
        {
            //Dialog mit Aktualisierung des Bildes
            Panel myImgSelected = null;

            foreach (Etage tempEtage in this.meineGebaeudedaten.etagen)
            {
                switch (tempEtage.stockwerk)
                {
                    case Stockwerke.Keller:
                        GeneralMethods.setzeEtagenBild(this.pic_KG, global::TELLAREX.Properties.Resources.general_unable2, this.lblKellergeschoss, false, Cursors.Default);
                        if (tempEtage.gewaehlt)
                        {
                            GeneralMethods.setzeEtagenBild(this.pic_KG, global::TELLAREX.Properties.Resources.general_unselect2, this.lblKellergeschoss, true, Cursors.Hand);
                            if (sender.Equals(this.pic_KG))
                            {
                                myImgSelected = this.pic_KG;
                                this.aktEtage = tempEtage;
                            }
                        }
                        break;
                    case Stockwerke.Erdgeschoss:
                        GeneralMethods.setzeEtagenBild(this.pic_EG, global::TELLAREX.Properties.Resources.general_unable2, this.lblErdgeschoss, false, Cursors.Default);
                        if (tempEtage.gewaehlt)
                        {
                            GeneralMethods.setzeEtagenBild(this.pic_EG, global::TELLAREX.Properties.Resources.general_unselect2, this.lblErdgeschoss, true, Cursors.Hand);
                            if (sender.Equals(this.pic_EG))
                            {
                                myImgSelected = this.pic_EG;
                                this.aktEtage = tempEtage;
                            }
                        }
                        break;
                    case Stockwerke.Erstes_Obergeschoss:
                        GeneralMethods.setzeEtagenBild(this.pic_OG1, global::TELLAREX.Properties.Resources.general_unable2, this.lblObergeschoss1, false, Cursors.Default);
                        if (tempEtage.gewaehlt)
                        {
                            GeneralMethods.setzeEtagenBild(this.pic_OG1, global::TELLAREX.Properties.Resources.general_unselect2, this.lblObergeschoss1, true, Cursors.Hand);
                            if (sender.Equals(this.pic_OG1))
                            {
                                myImgSelected = this.pic_OG1;
                                this.aktEtage = tempEtage;
                            }
                        }
                        break;
                    case Stockwerke.Zweites_Obergeschoss:
                        GeneralMethods.setzeEtagenBild(this.pic_OG2, global::TELLAREX.Properties.Resources.general_unable2, this.lblObergeschoss2, false, Cursors.Default);
                        if (tempEtage.gewaehlt)
                        {
                            GeneralMethods.setzeEtagenBild(this.pic_OG2, global::TELLAREX.Properties.Resources.general_unselect2, this.lblObergeschoss2, true, Cursors.Hand);
                            if (sender.Equals(this.pic_OG2))
                            {
                                myImgSelected = this.pic_OG2;
                                this.aktEtage = tempEtage;
                            }
                        }
                        break;
                    case Stockwerke.Dachgeschoss:
                        GeneralMethods.setzeEtagenBild(this.pic_DG, global::TELLAREX.Properties.Resources.general_unable2, this.lblDachgeschoss, false, Cursors.Default);
                        if (tempEtage.gewaehlt)
                        {
                            GeneralMethods.setzeEtagenBild(this.pic_DG, global::TELLAREX.Properties.Resources.general_unselect2, this.lblDachgeschoss, true, Cursors.Hand);
                            if (sender.Equals(this.pic_DG))
                            {
                                myImgSelected = this.pic_DG;
                                this.aktEtage = tempEtage;
                            }
                        }
                        break;
                }
            }//foreach (Etage tempEtage in this.meineGebaeudedaten.etagen)

            //Wenn ein Bild gefunden wurde, dann dieses auch aktualisieren
            if (myImgSelected != null)
            {
                myImgSelected.BackgroundImage = global::TELLAREX.Properties.Resources.general_select2;
                this.dataGrid.Enabled = true;
            }
            //Tabelle aktualisieren
            this.tabellendatenAktualisieren();
        }//Ende Methode: wechselEtage

        /// <summary>
        /// Boolean, ob alle Zellen bestätigt sind oder noch nicht
        /// </summary>
        /// <returns></returns>
        private bool alleZellenUebernommen()
        {
            if (this.dataGrid.IsCurrentCellDirty)
            {
                return false;
            }
            else
            {
                return true;
            }
        }//Ende Methode: alleZellenUebernommen

        /// <summary>
        /// Neue Zeile hinzufüen, wenn bereits vorhandene Zeile bearbeitet wurde.
        /// </summary>
        private void neueZeileHinzufuegen()
        {
            //Neue Daten füllen, wenn vorhandenen ausgefüllt wurden
            if (this.aktEtage != null)
            {
                // Numbers the last row with the floor abbreviation plus the row count, e.g. the
                // third row of a floor whose abbreviation is "E" becomes "E3". Only the type cell
                // is left editable, so a new line must get a room type first; verwalteRaum then
                // unlocks the rest through setzeBearbeitsungsmodusFuerZeile.
                if (this.dataGrid.RowCount > 0)
                {
                    dataGrid[(int)RaumdatenGrid.nr, this.dataGrid.RowCount-1].Value = this.aktEtage.getEtagenKuerzel() + this.dataGrid.RowCount.ToString();
                    dataGrid[(int)RaumdatenGrid.raumTyp, this.dataGrid.RowCount - 1].ReadOnly = false;   //Danach Raumtyp bearbeitbar
                    dataGrid[(int)RaumdatenGrid.raumBez, this.dataGrid.RowCount - 1].ReadOnly = true;   //Daach Raumbez noch nicht
                    dataGrid[(int)RaumdatenGrid.laenge, this.dataGrid.RowCount - 1].ReadOnly = true;    //Länge nicht zuweisbar
                    dataGrid[(int)RaumdatenGrid.breite, this.dataGrid.RowCount - 1].ReadOnly = true;    //Breite usw
                    dataGrid[(int)RaumdatenGrid.hoehe, this.dataGrid.RowCount - 1].ReadOnly = true;
                    dataGrid[(int)RaumdatenGrid.flaeche, this.dataGrid.RowCount - 1].ReadOnly = true;
                    dataGrid[(int)RaumdatenGrid.volumen, this.dataGrid.RowCount - 1].ReadOnly = true;
                    dataGrid[(int)RaumdatenGrid.loeschen, this.dataGrid.RowCount - 1].ReadOnly = true;
                    dataGrid[(int)RaumdatenGrid.loeschen, this.dataGrid.RowCount - 1].ToolTipText = this.woUebersetzung.gibText(446, "Löschen");
                    dataGrid[(int)RaumdatenGrid.teilen, this.dataGrid.RowCount - 1].ReadOnly = true;
                    dataGrid[(int)RaumdatenGrid.teilen, this.dataGrid.RowCount - 1].ToolTipText = this.woUebersetzung.gibText(455, "Raum aufteilen (z.B für bessere Durchlüftung)");
                    dataGrid[(int)RaumdatenGrid.schliessen, this.dataGrid.RowCount - 1].ReadOnly = true;
                    dataGrid[(int)RaumdatenGrid.schliessen, this.dataGrid.RowCount - 1].ToolTipText = this.woUebersetzung.gibText(733, "Raum schließen");
                }
            }//Ende if, wenn schon Daten vorhanden sind
        }//Ende Methode: neueZeileHinzufuegen

        /// <summary>
        /// Nach dem Hinzufügen einer neuen Zeile in der Tabelle Raumdaten von den Startwerten aus referenziert werden.
        /// </summary>
        private void dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            #region Schritt 1: Eintragungen in Tabelle("Raumdaten")
            // Fires for every added row, both when the user starts a new line and when
            // tabellendatenAktualisieren raises RowCount.
            this.neueZeileHinzufuegen();
            #endregion Schritt 1: Eintragungen in Tabelle("Raumdaten")
        }//Ende Methode: dataGrid_RowsAdded

        /// <summary>
        /// Verwaltet das aktuelle Raumobjekt.
        /// </summary>
        /// <param name="e">Parameter für verändernde Zelle in der DataGridView</param>
        private void verwalteRaum(DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            int col = e.ColumnIndex;
            if (this.aktEtage != null)
            {
                // Grid rows and aktEtage.raeume share indexes. A row at or beyond the end of the
                // list is the entry row, so once a type is set a new room is created and appended,
                // which puts it at that index when rows are filled in order.
                if (this.aktEtage.raeume.Count > row)
                {
                    this.aktRaum = this.aktEtage.raeume[row];
                }
                else if (this.dataGrid[col, row].EditedFormattedValue.ToString() != "")
                {
                    // A new Raum starts with the floor's height, and it is appended only when the
                    // edited type text is not empty, so leaving the empty entry row creates
                    // nothing.
                    this.aktRaum = new Raum(this.aktEtage);
                    this.aktRaum.hoehe = this.aktEtage.getHoehe();
                    this.aktEtage.raeume.Add(this.aktRaum);
                    meinProjekt.schreibeLogInDatei("Raum " + this.aktRaum.nr + ": angelegt (Grund: Eingabe)");
                }

                //Prüfen, ob Raumtyp bereits vorhanden und alles passend zuweisen
                // The edited text is read: Mono shows no value in the entry row until its edit
                // has ended (.NET already holds it as the value, and an empty cell shows "").
                string raumtypText = this.dataGrid[col, row].EditedFormattedValue.ToString();
                if (raumtypText != "")
                {
                    // Maps the translated display text back to the enum, which works only because
                    // the combo items were built from GetUebersetzungsText of the same values.
                    Raumtyp tempRaumtyp = (Raumtyp)EnumHelper.GetEnumVonBeschreibung(raumtypText, typeof(Raumtyp));

                    //Prüfen, ob Raumtyp ein "undef" trägt und zu einem korrekten Raumtyp konvertieren
                    if (!this.raumtypKorrekt(tempRaumtyp))
                    {
                        // Placeholder types are swapped for their concrete types: undefAlgZul →
                        // allgZuluftraum, undefAlgAbl → allgAbluftraum, undefAlgUeb →
                        // flurUebergang. kueche_mit_gasherd also fails raumtypKorrekt but matches
                        // no case, so it is kept as it is.
                        switch (tempRaumtyp)
                        {
                            case Raumtyp.undefAlgZul:
                                tempRaumtyp = Raumtyp.allgZuluftraum;
                                break;
                            case Raumtyp.undefAlgAbl:
                                tempRaumtyp = Raumtyp.allgAbluftraum;
                                break;
                            case Raumtyp.undefAlgUeb:
                                tempRaumtyp = Raumtyp.flurUebergang;
                                break;
                        }
                    }

                    //Raumtyp in Objekt schreiben
                    this.aktRaum.setzeRaumtypMitDazugehoerigemLufttyp(tempRaumtyp);
                    // Writes back the list item equal to the stored type's text, so a converted
                    // placeholder shows its replacement. IndexOf gives -1 for a text not in the
                    // list and the indexer then throws, so the stored type must be one the list
                    // currently offers.
                    this.dataGrid[col, row].Value = this.dataGrid_Raumtyp.Items[this.dataGrid_Raumtyp.Items.IndexOf(this.aktRaum.raumtyp.GetUebersetzungsText())];

                    //Weitere Raumdaten zulassen
                    this.setzeBearbeitsungsmodusFuerZeile(true, row);
                    meinProjekt.schreibeLogInDatei("Raum " + this.aktRaum.nr + ": Raumtyp geändert - " + this.aktRaum.raumtyp);
                }//if (raumtypText != "")
            }//if (this.aktEtage != null)
        }//Ende Methode: verwalteRaum

        /// <summary>
        /// Schreibe Eingabedaten im Formular aus der DataGridView in das Objekt Raum.
        /// </summary>
        private void schreibeEingabenInObjekt_Raumdaten(DataGridViewCellEventArgs e)
        {
            // modifiziert is set on every validated cell, and CellValidated fires on each cell
            // leave, so merely moving through the grid marks the project as modified.
            if (this.meinProjekt != null)
            {
                this.meinProjekt.modifiziert = true;

                int colNumber = e.ColumnIndex;
                switch (colNumber)
                {
                    case (int)RaumdatenGrid.raumTyp:                        
                        // The room and its type are captured before verwalteRaum, because
                        // verwalteRaum may create a new room or change the type, and the
                        // comparison below needs the earlier state.
                        Raum vorherRaum = (this.aktEtage != null && this.aktEtage.raeume.Count > e.RowIndex) ? this.aktEtage.raeume[e.RowIndex] : null;
                        Raumtyp vorherTyp = (vorherRaum != null) ? vorherRaum.raumtyp : default(Raumtyp);
                        this.verwalteRaum(e);
                        // Stops when no room exists for the row (empty type on the entry row) or
                        // when an existing room's type is unchanged. For a newly created room
                        // vorherRaum is null, so the reset below always runs for it.
                        if (this.aktEtage == null || this.aktEtage.raeume.Count <= e.RowIndex
                            || (vorherRaum != null && vorherRaum.raumtyp == vorherTyp))
                        {
                            break;
                        }
                        // A type change throws away the room's device lists, then builds the
                        // default PushPull setup for the new type and rounds its air volumes. The
                        // order matters: pushpullGeraet is cleared, then recreated, and only then
                        // used on the next lines.
                        this.aktRaum.tellarexDs.Clear();
                        this.aktRaum.pushpullGeraet = null;
                        this.aktRaum.fuegeRaumPPSystemAnhandStandardVorgabeHinzu(this.aktRaum.raumtyp);
                        this.aktRaum.pushpullGeraet.passePushPullLuftmengenAnUngeradeAnzahlenAn(this.meinProjekt);    //ggf. Luftmengen aufrunden

                        // Resetting manuellGeaendert and rewriting the height cell from the model
                        // drops manual detail values, so the row shows the model after the type
                        // change.
                        this.aktRaum.manuellGeaendert = false;
                        this.dataGrid[(int)RaumdatenGrid.hoehe, e.RowIndex].Value = aktRaum.hoehe; //Rückschreiben a-priori manuell vorgenommener Zellenänderungen (im Dialog Detaileingabe)

                        // The number cell (column 0) is coloured by air type, white for any type
                        // other than supply or exhaust; MaleNachRaumtypEineZelleFarbig applies the
                        // same colours on each paint.
                        Color tempColor = Konstante.FARBE_WEISS;
                        switch (aktRaum.lufttyp)
                        {
                            case Lufttyp.zuluft:
                                tempColor = Konstante.FARBE_ZULUFT;
                                break;
                            case Lufttyp.abluft:
                                tempColor = Konstante.FARBE_ABLUFT;
                                break;
                        }
                        //Hintergrund setzen
                        var tempCell = dataGrid[0, e.RowIndex];
                        tempCell.Style.BackColor = tempColor;
                        tempCell.Style.SelectionBackColor = tempColor;
                        break;


                    case (int)RaumdatenGrid.raumBez:
                        if (this.aktRaum != null)
                        {
                            // An emptied cell stores an empty name rather than null.
                            if (this.dataGrid[e.ColumnIndex, e.RowIndex].Value == null)
                            {
                                this.aktRaum.raumbezeichnung = "";
                            }
                            else
                            {
                                if (this.meinProjekt != null)
                                {
                                    // Cuts off the displayed suffix before storing the name.
                                    // Example: name "Flur", suffix "A" → cell "Flur A" → stored
                                    // "Flur". Without this, each rebuild and cell leave would
                                    // append the suffix to the stored name once more.
                                    string tempBezeichnung = this.dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                                    string tempZusatz = (this.aktRaum.raumbezeichnungZusatz ?? "").Trim();
                                    if (tempZusatz.Length > 0 && tempBezeichnung.EndsWith(tempZusatz))
                                    {
                                        tempBezeichnung = tempBezeichnung.Substring(0, tempBezeichnung.Length - tempZusatz.Length).Trim();
                                    }
                                    this.aktRaum.raumbezeichnung = tempBezeichnung;
                                }
                                else
                                {
                                    this.aktRaum.raumbezeichnung = this.dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
                                }
                            }
                        }//Ende if (this.aktRaum != null)
                        break;

                    case (int)RaumdatenGrid.laenge:
                    case (int)RaumdatenGrid.breite:
                    case (int)RaumdatenGrid.hoehe:
                    case (int)RaumdatenGrid.flaeche:
                        if (this.aktRaum != null)
                        {
                            if (this.dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
                            {
                                //Float-Variable bekommt den Wert mit . oder ,
                                //den alle Merkmale entfernt werden
                                float tempFWert;
                                // '.' is turned into ',' before parsing with Konstante.FORMATINFO,
                                // so "3.5" and "3,5" are read alike; text that still fails to
                                // parse counts as 0.
                                if (!float.TryParse(this.dataGrid[e.ColumnIndex, e.RowIndex].Value.ToString().Replace('.', ','), System.Globalization.NumberStyles.Float, Konstante.FORMATINFO, out tempFWert))
                                {
                                    //Bei Fehler auf 0 setzen
                                    tempFWert = 0f;
                                }

                                //Je nach dem Feld in welchem die Eingabe vorgenommen wurde,
                                //den entsprechenden Wert prüfen und dem Objekt zuweisen.
                                if (e.ColumnIndex == (int)RaumdatenGrid.laenge)
                                {
                                    //eingegebene Länge prüfen und übernehmen - max 20 m / min 0 m
                                    if (tempFWert > 20)
                                    {
                                        // Length is clamped to 0…20 and otherwise rounded to two
                                        // decimals. Example: 23.5 → 20, -1 → 0, 3.456 → 3.46.
                                        // Width, height (0…4) and area (0…400) follow the same
                                        // pattern below.
                                        this.aktRaum.laenge = 20f;
                                    }
                                    else if (tempFWert < 0)
                                    {
                                        this.aktRaum.laenge = 0f;
                                    }
                                    else
                                    {
                                        this.aktRaum.laenge = (float)Math.Round(tempFWert, 2);
                                    }
                                }//Ende if - Länge
                                else if(e.ColumnIndex == (int)RaumdatenGrid.breite)
                                {
                                    //eingegebene Breite prüfen und übernehmen - max 20 m / min 0 m
                                    if (tempFWert > 20)
                                    {
                                        this.aktRaum.breite = 20f;
                                    }
                                    else if (tempFWert < 0)
                                    {
                                        this.aktRaum.breite = 0f;
                                    }
                                    else
                                    {
                                        this.aktRaum.breite = (float)Math.Round(tempFWert, 2);
                                    }
                                }//Ende if - Breite
                                else if (e.ColumnIndex == (int)RaumdatenGrid.hoehe)
                                {
                                    //eingegebene Höhe prüfen und übernehmen - max 4 m / min 0 m
                                    if (tempFWert > 4)
                                    {
                                        this.aktRaum.hoehe = 4f;
                                    }
                                    else if (tempFWert < 0)
                                    {
                                        this.aktRaum.hoehe = 0f;
                                    }
                                    else
                                    {
                                        this.aktRaum.hoehe = (float)Math.Round(tempFWert, 2);
                                    }
                                }//Ende if - Höhe
                                else if (e.ColumnIndex == (int)RaumdatenGrid.flaeche)
                                {
                                    //eingegebene Fläche prüfen und übernehmen -
                                    //max 400 m²
                                    if (tempFWert > 400)
                                    {
                                        this.aktRaum.flaeche = 400f;
                                    }
                                    else if (tempFWert < 0)
                                    {
                                        this.aktRaum.flaeche = 0f;
                                    }
                                    else
                                    {
                                        this.aktRaum.flaeche = (float)Math.Round(tempFWert, 2);
                                    }
                                }
                                // Area and volume are recomputed from the clamped values by Raum
                                // itself, so the grid must then be refreshed from the model
                                // instead of keeping the typed text.
                                this.aktRaum.berechneFlaecheVomRaum();
                                this.aktRaum.berechneVolumenVomRaum();
                                //Danach Werte direkt in die DatagridView zurückschreiben
                                //ohne diese geändert wurde.
                                this.dataGrid[(int)RaumdatenGrid.laenge, e.RowIndex].Value = this.aktRaum.laenge.ToString();
                                this.dataGrid[(int)RaumdatenGrid.breite, e.RowIndex].Value = this.aktRaum.breite.ToString();
                                this.dataGrid[(int)RaumdatenGrid.hoehe, e.RowIndex].Value = this.aktRaum.hoehe.ToString();
                                this.dataGrid[(int)RaumdatenGrid.flaeche, e.RowIndex].Value = this.aktRaum.flaeche.ToString();

                                //Volumenanpassung
                                if (this.aktRaum.volumen <= 0)
                                {
                                    this.dataGrid[(int)RaumdatenGrid.volumen, e.RowIndex].Style.ForeColor = Color.Red;
                                    this.dataGrid[(int)RaumdatenGrid.volumen, e.RowIndex].Style.Font = new Font(this.Font, FontStyle.Bold);
                                }
                                else
                                {
                                    this.dataGrid[(int)RaumdatenGrid.volumen, e.RowIndex].Style.ForeColor = Color.Black;
                                    this.dataGrid[(int)RaumdatenGrid.volumen, e.RowIndex].Style.Font = new Font(this.Font, FontStyle.Regular);
                                }
                                // The volume cell gets the same warning style and "≈ " formatting
                                // as in tabellendatenAktualisieren, so a single row updates
                                // without a full rebuild.
                                this.dataGrid[(int)RaumdatenGrid.volumen, e.RowIndex].Value = "≈ " + GeneralMethods.gibNummerAls2DecimalString(this.aktRaum.volumen);

                                //Gesamtwerte für Räume neu berechnen.
                                this.berechneGesamtflaecheUndVolumen();
                                //Schließlich PP-Luftmengen anpassen, falls Volumenstr. geändert wird (alle Räume)
                                if (this.meinProjekt.geraetedaten.grundgeraet == Grundgeraet.PushPull)
                                {
                                    // With a PushPull base unit, a change to one room recalculates
                                    // every room on every floor: supply rooms get new air volumes
                                    // from the project and exhaust rooms get their maximum flow
                                    // from the room type, while transfer rooms are left alone.
                                    // Each of these rooms needs a pushpullGeraet.
                                    foreach (Etage myEtage in this.meineGebaeudedaten.etagen)
                                    {
                                        foreach (Raum myRaum in myEtage.raeume)
                                        {
                                            if (myRaum.lufttyp == Lufttyp.zuluft)
                                            {
                                                myRaum.pushpullGeraet.berechneLuftmengenNeuZuluft(this.meinProjekt);
                                            }
                                            else if (myRaum.lufttyp == Lufttyp.abluft)
                                            {
                                                myRaum.pushpullGeraet.setzeMaxVolumenstromAnhandRaumtyp(myRaum);
                                            }
                                        }
                                    }
                                }
                            }//Ende if, wenn Wert nicht null !
                        }//Ende if, wenn aktiver Raum belegt 
                        break;
                }//Ende Switch - Spalte aktuell
            }//Ende if, wenn ein gültiges Projekt offen ist
        }//Ende Methode: schreibeEingabenInObjekt_Raumdaten

        /// <summary>
        /// Prüfung, ob der Raumtyp verwendet werden darf
        /// </summary>
        /// <param name="typ">Raumtyp</param>
        /// <returns>Boolean, ob der Raumtyp erlaubt ist</returns>
        private bool raumtypKorrekt(Raumtyp typ)
        {
            // Returns true only for the listed concrete types; the placeholder types and
            // kueche_mit_gasherd fall to false, which verwalteRaum uses to decide whether a
            // placeholder has to be converted.
            switch (typ)
            {
                case Raumtyp.wohnzimmer:
                case Raumtyp.kinderzimmer:
                case Raumtyp.schlafzimmer:
                case Raumtyp.esszimmer:
                case Raumtyp.arbeitszimmer:
                case Raumtyp.gaestezimmer:
                case Raumtyp.allgZuluftraum:
                case Raumtyp.kellerraum:
                case Raumtyp.wc:
                case Raumtyp.hauswirtschaftsraum:
                case Raumtyp.allgAbluftraum:
                case Raumtyp.flurAbluft:
                case Raumtyp.kueche:
                case Raumtyp.bad_dusche:
                case Raumtyp.sauna:
                case Raumtyp.abstellraum:
                case Raumtyp.ankleideraum:
                case Raumtyp.windfang:
                case Raumtyp.diele:
                case Raumtyp.flurUebergang:
                case Raumtyp.waeschetrocknung:
                    return true;
                case Raumtyp.kueche_mit_gasherd:
                default:
                    return false;
            }
        }//Ende Methode: raumtypKorrekt

        /// <summary>
        /// Gesamtfläche und Gesamtvolumen berechnen.
        /// </summary>
        private void berechneGesamtflaecheUndVolumen()
        {
            // Reads aktEtage without a null check; callers only reach it with an active floor
            // (tabellendatenAktualisieren checks, schreibeEingabenInObjekt_Raumdaten needs
            // aktRaum). Both totals come from the Etage and are formatted to two decimals.
            string tempFlaeche = GeneralMethods.gibNummerAls2DecimalString(this.aktEtage.berechneGesamtflaecheDerEtage());
            string tempVolumen = GeneralMethods.gibNummerAls2DecimalString(this.aktEtage.berechneGesamtvolumenDerEtage());

            // The translated caption is followed by the number and a fixed unit, e.g.
            // "Gesamtfläche: 84.50 m²" when the table returns the fallback, with the decimal
            // format depending on gibNummerAls2DecimalString.
            this.lblFlaeche.Text = this.woUebersetzung.gibText(448, "Gesamtfläche") + ": " + tempFlaeche + " m²";
            this.lblVolumen.Text = this.woUebersetzung.gibText(449, "Gesamtvolumen") + ": " + tempVolumen + " m³";
        }//Ende Methode: berechneGesamtflaecheUndVolumen

        /// <summary>
        /// Eingabewert übernehmen bei Verlassen der Zelle in der DataGridView
        /// </summary>
        private void dataGrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // CellValidated fires whenever a cell loses focus, changed or not. Every leave
            // therefore writes the cell back into the model, with a pending edit assigned first.
            GeneralMethods.uebernehmeOffeneEingabe(this.dataGrid[e.ColumnIndex, e.RowIndex]);
            // Runs after the pending edit has been committed, so the cell's Value already holds
            // the typed text that the write-back parses.
            this.schreibeEingabenInObjekt_Raumdaten(e);
        }

        /// <summary>
        /// bei Bewegung zwischen Zeilen wird Info gesetzt.
        /// </summary>
        private void dataGrid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // On an existing row aktRaum is set to that room; on the entry row aktRaum keeps its
            // previous value and the row only gets the restricted mode.
            if (this.aktEtage != null)
            {
                if (this.aktEtage.raeume.Count > e.RowIndex)
                {
                    this.aktRaum = this.aktEtage.raeume[e.RowIndex];
                    //Prüfen, ob es sich um einen zusammengefügten Raum handelt, d.h. nicht
                    //alles bearbeitet werden darf.
                    if (this.aktRaum.geschlossenerRaumGruppeId > 0 || this.aktRaum.GeteilterRaumGruppeId > 0)
                    {
                        // Passing 0 keeps only the name editable for split or closed rooms, while
                        // all their measures and buttons stay read-only.
                        this.setzeBearbeitsungsmodusFuerZeile(false, e.RowIndex, 0);
                    }
                    else
                    {
                        this.setzeBearbeitsungsmodusFuerZeile(true, e.RowIndex);
                    }
                }
                else
                {
                    this.setzeBearbeitsungsmodusFuerZeile(false, e.RowIndex);
                }
            }//Tabelle ausgefüllt
        }//Ende Methode: dataGrid_RowEnter

        /// <summary>
        /// Die editierbaren Zellen in der Detailansicht der DataGrid für Zeile 'index' freischalten und Bearbeitungsmodus setzen.
        /// </summary>
        /// <param name="bearbeitsmodusAn">Boolean, ob Zeilen bearbeitbar sind</param>
        /// <param name="index">Zeilenindex aktuell ausgewählte Zeile</param>
        private void setzeBearbeitsungsmodusFuerZeile(bool bearbeitsmodusAn, int index, int raumbezeichnung = -1)
        {
            // raumbezeichungAn is assigned straight to ReadOnly of the name cell in the else
            // branch, so false leaves the name editable. Trace: (false, i, 0) → name editable;
            // (false, i, 1) → name read-only; (false, i) → the default -1 copies bearbeitsmodusAn,
            // false, so the name stays editable; (true, i, any) → the name is editable through the
            // first branch.
            bool raumbezeichungAn = bearbeitsmodusAn;
            if(raumbezeichnung >= 0)
            {
                switch (raumbezeichnung)
                {
                    case 0:
                        raumbezeichungAn = false;
                        break;
                    case 1:
                        raumbezeichungAn = true;
                        break;
                }//raumbezeichnung
            }

            if (bearbeitsmodusAn)    
            {
                this.dataGrid[(int)RaumdatenGrid.raumBez, index].ReadOnly = false;
                this.dataGrid[(int)RaumdatenGrid.laenge, index].ReadOnly = false;
                this.dataGrid[(int)RaumdatenGrid.breite, index].ReadOnly = false;
                this.dataGrid[(int)RaumdatenGrid.hoehe, index].ReadOnly = false;
                this.dataGrid[(int)RaumdatenGrid.flaeche, index].ReadOnly = false;
                this.dataGrid[(int)RaumdatenGrid.volumen, index].ReadOnly = true;   //Schreibschutz Volumen der einzelnen Räume
                this.dataGrid[(int)RaumdatenGrid.loeschen, index].ReadOnly = false;
                this.dataGrid[(int)RaumdatenGrid.teilen, index].ReadOnly = false;
                this.dataGrid[(int)RaumdatenGrid.schliessen, index].ReadOnly = false;
            }
            else
            {
                //alle readonly auf true setzen
                this.dataGrid[(int)RaumdatenGrid.raumBez, index].ReadOnly = raumbezeichungAn;
                this.dataGrid[(int)RaumdatenGrid.laenge, index].ReadOnly = true;
                this.dataGrid[(int)RaumdatenGrid.breite, index].ReadOnly = true;
                this.dataGrid[(int)RaumdatenGrid.hoehe, index].ReadOnly = true;
                this.dataGrid[(int)RaumdatenGrid.flaeche, index].ReadOnly = true;
                this.dataGrid[(int)RaumdatenGrid.volumen, index].ReadOnly = true;
                this.dataGrid[(int)RaumdatenGrid.loeschen, index].ReadOnly = true;
                this.dataGrid[(int)RaumdatenGrid.teilen, index].ReadOnly = true;
                this.dataGrid[(int)RaumdatenGrid.schliessen, index].ReadOnly = true;
            }
        }//Ende Methode: setzeBearbeitsungsmodusFuerZeile

        /// <summary>
        /// Zelle in der DataGridView in den Bearbeitungszustand nach Auswahl der
        /// Komboboxen für die RaumArt zuweisen.
        /// </summary>
        private void MaleNachRaumtypEineZelleFarbig(DataGridViewCellFormattingEventArgs e)
        {
            // Applies only to column 0 and only once a type is in the row; a row beyond the room
            // list stays white, and a closed room overrides the air-type colour with
            // FARBE_RAUMGESCHLOSSEN.
            if ((e.ColumnIndex == 0)
                && this.dataGrid[(int)RaumdatenGrid.raumTyp, e.RowIndex].Value != null)
            {
                Color color = Konstante.FARBE_WEISS;
                if (this.aktEtage != null)
                {
                    if ((this.aktEtage.raeume.Count > 0) && (e.RowIndex < this.aktEtage.raeume.Count))
                    {
                        Raum tempRaum = this.aktEtage.raeume[e.RowIndex];
                        if (tempRaum != null && tempRaum.geschlossen == false)
                        {
                            switch (tempRaum.lufttyp)
                            {
                                case Lufttyp.zuluft:
                                    color = (Color)Konstante.FARBE_ZULUFT;
                                    break;
                                case Lufttyp.abluft:
                                    color = (Color)Konstante.FARBE_ABLUFT;
                                    break;
                                case Lufttyp.uebergang:
                                default:
                                    color = (Color)Konstante.FARBE_WEISS;
                                    break;
                            }
                        }
                        if (tempRaum != null && tempRaum.geschlossen == true)
                        {
                            //Bei normaler Nutzung sollte erfolgendes nicht aufgerufen werden, da die ganze Zeile 
                            //als nicht editierbar eingestellt wird. schadet aber auch nicht.
                            color = (Color)Konstante.FARBE_RAUMGESCHLOSSEN;
                        }
                    }
                }//Ende Case - Etage angewählt

                //Hintergrundfarbe zuweisen
                e.CellStyle.BackColor = color;
                // Setting SelectionBackColor as well keeps the colour visible while the cell is
                // selected.
                e.CellStyle.SelectionBackColor = color;
            }//Ende Case - Raumtyp
        }//Ende Methode: MaleNachRaumtypEineZelleFarbig

        /// <summary>
        /// Formatierung einer DataGridViewm -Methode für Zelle 0, Raumart.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            this.MaleNachRaumtypEineZelleFarbig(e);
        }//Ende Methode: dataGrid_CellFormatting

        /// <summary>
        /// Klick auf DatenGrid-Zelle
        /// </summary>
        private void dataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Daten einlesen / Dialog aktivieren
            if (e.RowIndex >= 0)
            {
                // RowIndex -1 is the header row and is ignored; the column index is cast to
                // RaumdatenGrid, so button handling depends on that enum following the column
                // order.
                switch ((RaumdatenGrid)e.ColumnIndex)
                {
                    case RaumdatenGrid.loeschen:
                        // The closed partner is reopened before the room is removed, because
                        // RaumWiederOeffnen finds it through the room still present at this index;
                        // RaeumeZusammenfuehren then hands a split share back and deletes the
                        // room.
                        this.RaumWiederOeffnen(e.RowIndex);                     //BTS593588
                        this.RaeumeZusammenfuehren(e.RowIndex);
                        this.dataGrid.Rows.Clear();
                        //PP-Luftmengen ggf anpassen an ungerade Anzahl an 125er Geräten
                        if (this.aktRaum.pushpullGeraet != null)
                        {
                            // Uses aktRaum, the room of the row last entered, to round PushPull
                            // air volumes after the deletion.
                            this.aktRaum.pushpullGeraet.passePushPullLuftmengenAnUngeradeAnzahlenAn(this.meinProjekt);
                        }
                        this.tabellendatenAktualisieren();
                        break;
                    case RaumdatenGrid.teilen:
                        // The button cell's ReadOnly flag, set during the rebuild for grouped
                        // rooms and by neueZeileHinzufuegen for the entry row, serves as the test;
                        // a read-only click only logs and warns and changes nothing.
                        if (dataGrid[e.ColumnIndex, e.RowIndex].ReadOnly)
                        {
                            meinProjekt.schreibeLogInDatei("Meldung: Raumteilung nicht möglich! - " + this.aktRaum.nr);
                            MessageBox.Show(this.woUebersetzung.gibText(730, "Raumteilung nicht möglich!") + "\r\n\r\n"
                                          + this.woUebersetzung.gibText(732, "Der gewählte Raum ist Bestandteil eines bereits geteilten, oder geschlossenen Raumes."),
                                            this.woUebersetzung.gibText(710, "Achtung"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            this.TeileBeiKlickAufTeilenEinenRaum(e, this.aktEtage);
                            this.dataGrid.Rows.Clear();
                            this.tabellendatenAktualisieren();
                        }
                        break;
                    case RaumdatenGrid.schliessen:
                        // Same rule as for splitting: a room already in a split or closed group
                        // cannot be closed again, and the click only logs and shows the warning.
                        if (dataGrid[e.ColumnIndex, e.RowIndex].ReadOnly)
                        {
                            meinProjekt.schreibeLogInDatei("Meldung: Raumschließung nicht möglich! - " + this.aktRaum.nr);
                            MessageBox.Show(this.woUebersetzung.gibText(731, "Raumschließung nicht möglich!") + "\r\n\r\n"
                                          + this.woUebersetzung.gibText(732, "Der gewählte Raum ist Bestandteil eines bereits geteilten, oder geschlossenen Raumes."),
                                            this.woUebersetzung.gibText(710, "Achtung"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            this.RaumSchliessen(e, this.aktEtage);
                            this.dataGrid.Rows.Clear();
                            this.tabellendatenAktualisieren();
                        }
                        break;
                }
            }
        }//Ende Methode: dataGrid_CellClick

        /// <summary>
        /// Raum teilen anhand Anforderung
        /// </summary>
        /// <param name="e">Mausklick in die Zelle</param>
        /// <param name="myEtage">geforderte Etage</param>
        private void TeileBeiKlickAufTeilenEinenRaum(DataGridViewCellEventArgs e, Etage myEtage)
        {
            // The dialog is modal; the floor is changed only when it returns with OK, passing the
            // part count and whether air volumes are divided to Etage.teileRaum.
            if (myEtage.raeume.Count > e.RowIndex)
            {
                frm_03a_AnzahlTeilraeume form03aAnzahlTeilraeume = new frm_03a_AnzahlTeilraeume(this.woUebersetzung);
                form03aAnzahlTeilraeume.ShowDialog();

                if (form03aAnzahlTeilraeume.OKClicked)
                {
                    this.meinProjekt.schreibeLogInDatei("Raum " + this.aktRaum.nr + ": Raum teilen - in " + form03aAnzahlTeilraeume.iAnzahlTeilraeume.ToString() + " Teile");
                    myEtage.teileRaum(e.RowIndex, form03aAnzahlTeilraeume.iAnzahlTeilraeume, form03aAnzahlTeilraeume.boolLuftmengenTeilen);
                }
            }
        }//Ende Methode TeileBeiKlickAufTeilenEinenRaum

        /// <summary>
        /// Raum zusammenfügen anhand Anforderung
        /// </summary>
        /// <param name="RowIndex">Index der geforderten Zeile</param>
        private void RaeumeZusammenfuehren(int RowIndex)
        {
            // Deletes the room at RowIndex; when it belongs to a split group, its length or width,
            // area and volume are first handed to the remaining parts. anzZell counts the group
            // including the room being deleted.
            int anzZell = 0;
            int anzAufgeteilt = 0;
            float lengthTmp = 0;
            float lenghtAbzug = 0;
            float widthTmp = 0;
            float widthAbzug = 0;
            float roomheightTmp = 0;
            float roomheightAbzug = 0;
            float areaTmp = 0;
            float areaAbzug = 0;
            string AnzTeileStr = "";

            if (aktEtage.raeume.Count > RowIndex)
            {
                if (aktEtage.raeume[RowIndex].GeteilterRaumGruppeId != 0)
                {
                    foreach (Raum tempRaum in aktEtage.raeume)
                    {
                        if (tempRaum.GeteilterRaumGruppeId == aktEtage.raeume[RowIndex].GeteilterRaumGruppeId)
                        {
                            anzZell++;
                            if (aktEtage.raeume[RowIndex].laengerAlsBreit == true)
                            {
                                lenghtAbzug = lenghtAbzug + tempRaum.laenge;
                            }
                            else
                            {
                                widthAbzug = widthAbzug + tempRaum.breite;
                            }
                        }
                    }

                    // With three or more parts the deleted share is divided among the rest.
                    // Example: three parts of 4 m, 12 m², 30 m³; deleting one gives anzAufgeteilt
                    // 2 and adds 2 m, 6 m², 15 m³ to each remaining part → 6 m, 18 m², 45 m³.
                    if (anzZell > 2)
                    {
                        anzAufgeteilt = anzZell - 1;
                        // roomheightAbzug receives the volume share, and only the split axis
                        // grows: length when laengerAlsBreit is set, width otherwise.
                        roomheightAbzug = aktEtage.raeume[RowIndex].volumen / anzAufgeteilt;
                        if (aktEtage.raeume[RowIndex].laengerAlsBreit == true)
                        {
                            lengthTmp = aktEtage.raeume[RowIndex].laenge / anzAufgeteilt;
                            widthTmp = 0;
                        }
                        else
                        {
                            widthTmp = aktEtage.raeume[RowIndex].breite / anzAufgeteilt;
                            lengthTmp = 0;
                        }
                        areaTmp = aktEtage.raeume[RowIndex].flaeche / anzAufgeteilt;
                        AnzTeileStr = "/" + (anzAufgeteilt).ToString();
                    }
                    else
                    {
                        // With two parts the single remaining part gets the whole share back and
                        // is turned into an ordinary room below.
                        anzAufgeteilt = 0;
                        roomheightAbzug = aktEtage.raeume[RowIndex].volumen;
                        if (aktEtage.raeume[RowIndex].laengerAlsBreit == true)
                        {
                            lengthTmp = aktEtage.raeume[RowIndex].laenge;
                            widthTmp = 0;
                        }
                        else
                        {
                            widthTmp = aktEtage.raeume[RowIndex].breite;
                            lengthTmp = 0;
                        }
                        areaTmp = aktEtage.raeume[RowIndex].flaeche;
                        AnzTeileStr = "";
                    }
                    int tmpanzZeile = 1;
                    foreach (Raum tempRaum in aktEtage.raeume)
                    {
                        if ((tempRaum.GeteilterRaumGruppeId == aktEtage.raeume[RowIndex].GeteilterRaumGruppeId)
                            && (tempRaum != aktEtage.raeume[RowIndex]))
                        {
                            tempRaum.volumen = tempRaum.volumen + roomheightAbzug;
                            tempRaum.laenge = tempRaum.laenge + lengthTmp;
                            tempRaum.breite = tempRaum.breite + widthTmp;
                            tempRaum.flaeche = tempRaum.flaeche + areaTmp;

                            if (anzAufgeteilt > 1)
                            {
                                // A remaining part whose name holds "/" is relabelled by keeping
                                // the text up to "[" and adding its new position and count, e.g.
                                // two survivors become "…[1/2]" and "…[2/2]", each with
                                // teilluftfaktor 0.5.
                                if (tempRaum.raumbezeichnung.Contains("/"))
                                {
                                    tempRaum.raumbezeichnung = tempRaum.raumbezeichnung.Substring(0, tempRaum.raumbezeichnung.IndexOf("[") + 1)
                                                    + tmpanzZeile.ToString() + AnzTeileStr + "]";
                                }
                                tempRaum.teilluftfaktor = (float)(1.0 / anzAufgeteilt);
                                tmpanzZeile++;
                            }
                            else
                            {
                                // The last remaining part loses its bracket suffix, group id and
                                // teilluftfaktor; the name must contain "[", since IndexOf gives
                                // -1 otherwise and Substring throws. The inner search always meets
                                // a room of the group, so it ends by clearing the id.
                                tempRaum.raumbezeichnung = tempRaum.raumbezeichnung.Substring(0, tempRaum.raumbezeichnung.IndexOf("["));
                                int tmpcell = 0;
                                foreach (Raum tempRaum2 in aktEtage.raeume)
                                {
                                    if (tempRaum2.GeteilterRaumGruppeId == tempRaum.GeteilterRaumGruppeId)
                                    {
                                        tempRaum.GeteilterRaumGruppeId = 0;
                                        break;
                                    }
                                    tmpcell++;
                                }
                                tempRaum.teilluftfaktor = 0;
                            }
                        }
                    }
                }

                // Deletion happens for every room, split or not; entferneRaum returns the new
                // list, which replaces raeume, and the project then rewrites its room order.
                meinProjekt.schreibeLogInDatei("Raum " + aktEtage.raeume[RowIndex].nr + ": löschen");
                aktEtage.raeume = aktEtage.entferneRaum(aktEtage.raeume[RowIndex]);

                meinProjekt.schreibeNeueRaumreihenfolge();
            }
        }//Ende RaumeZusammenfuehren

        /// <summary>
        /// Raum schließen anhand Anforderung
        /// </summary>
        /// <param name="e">Mausklick in die Zelle</param>
        /// <param name="myEtage">geforderte Etage</param>
        private void RaumSchliessen(DataGridViewCellEventArgs e, Etage myEtage)
        {
            if (myEtage.raeume.Count > e.RowIndex)
            {
                // A new closed-group id is one above the highest id among closed original rooms on
                // all floors, e.g. existing ids 1 and 3 → 4, none → 1, so ids stay unique across
                // the building.
                int groupSchliessungCounter = 0;
                foreach (Etage lEtage in this.meineGebaeudedaten.etagen)
                {
                    foreach (Raum lRaum in lEtage.raeume)
                    {
                        if (lRaum.geschlossen && lRaum.geschlossenerRaumOriginalRaum && lRaum.geschlossenerRaumGruppeId > groupSchliessungCounter)
                        {
                            groupSchliessungCounter = lRaum.geschlossenerRaumGruppeId;
                        }
                    }
                }

                // The log names aktRaum, the room of the row last entered, while the closing
                // itself uses the clicked row index.
                meinProjekt.schreibeLogInDatei("Raum " + aktRaum.nr + ": Raum schließen - Original: " + aktRaum.raumtyp);
                myEtage.schliesseRaum(e.RowIndex, groupSchliessungCounter + 1);
            }
        }//Ende Methode: RaumSchliessen

        /// <summary>
        /// Wiederöffnen von geschlossenen Räumen
        /// 
        /// SONDERBEHANDLUNG BEI DER LÖSCHUNG VON RÄUMEN:
        /// Werden geschlossene Räume gelöscht, so müssen die dazugehörigen Gegenstücke ebenfals
        /// wieder geöffnet werden. Es kann aber auch der Fall eintreten, dass ein Gegenstück
        /// irgendwo liegt, aber bereits vorher per Hand gelöscht wurde.
        /// Somit kann auch ein einzelner, geschlossener Raum gelöscht werden.
        /// </summary>
        /// <param name="RowIndex">Zeilenindex - Zeile trägt schon einen geschlossenen Raum</param>
        private void RaumWiederOeffnen(int RowIndex)
        {
            // Looks for the partner on the current floor only: same closed-group id but a
            // different original flag. If found, its closed state, id, suffix and both extra air
            // values are cleared; the deleted room itself is left to the following removal.
            if (aktEtage.raeume.Count > RowIndex)
            {
                Raum tempRaum = aktEtage.raeume[RowIndex];
                Raum tempRaumGeschlossen = null;
                if (tempRaum.geschlossenerRaumGruppeId != 0)
                {
                    //Wenn Wert nicht 0, dann bereits geschlossener Raum -> weisen Raum suchen + öffnen
                    //s. frm_03a_AnzahlTeilraeume RaumSchliessen
                    foreach (Raum tmpRaum in aktEtage.raeume)
                    {
                        if (tmpRaum.geschlossenerRaumGruppeId == tempRaum.geschlossenerRaumGruppeId &&
                            tmpRaum.geschlossenerRaumOriginalRaum != tempRaum.geschlossenerRaumOriginalRaum)
                        {
                            tempRaumGeschlossen = tmpRaum;
                            break;
                        }
                    }
                    if(tempRaumGeschlossen != null)
                    {
                        meinProjekt.schreibeLogInDatei("Raum " + tempRaumGeschlossen.nr + ": Raum wieder öffnen");
                        tempRaumGeschlossen.geschlossen = false;
                        tempRaumGeschlossen.geschlossenerRaumGruppeId = 0;
                        tempRaumGeschlossen.raumbezeichnungZusatz = "";
                        tempRaumGeschlossen.geschlossenerZuluftraumZusatz = 0;
                        tempRaumGeschlossen.geschlossenerAbluftraumZusatz = 0;
                    }
                }
            }//Ende if, raum exisitert

            // Runs even when the row has no room or no partner was found, so the project re-checks
            // closed rooms after every delete click.
            meinProjekt.pruefeAufGeschlosseneRaeume();
        }//Ende Methode: RaumWiederOeffnen

        /// <summary>
        /// Colorierung der Rows für die ComboBox basierend auf Luftart
        /// </summary>
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Fixed colours for the 20-pixel stripe in front of each list entry: red for supply,
            // yellow for exhaust, light grey for transfer; the SecondColor values are not read by
            // the drawing below.
            Color colorZuluft = Color.Red;
            Color colorZuluftSecondColor = Color.White;
            Color colorAbluft = Color.Yellow;
            Color colorAbluftSecondColor = Color.Black;
            Color colorUebergang = Color.LightGray;
            Color colorUebergangSecondColor = Color.Black;

            // Index -1 means there is no item to draw, so the handler returns before touching
            // Items.
            if (e.Index == -1)
            {
                return;
            }

            ComboBox combo = (ComboBox)sender;

            using (SolidBrush b = new SolidBrush(e.ForeColor))
            {

                //wenn Variablen undefAl Raumtyp sind, dann setze Font auf bold
                var font = e.Font; //use the original font as the default font.
                // The three placeholder types are drawn in bold so they stand out in the list;
                // every other entry keeps the control's font.
                if (combo.Items[e.Index].ToString().Equals(Raumtyp.undefAlgZul.GetUebersetzungsText()) ||
                    combo.Items[e.Index].ToString().Equals(Raumtyp.undefAlgAbl.GetUebersetzungsText()) ||
                    combo.Items[e.Index].ToString().Equals(Raumtyp.undefAlgUeb.GetUebersetzungsText()))
                {
                    font = new Font(e.Font, FontStyle.Bold); //if so, create a new font with a bold style.
                }

                 e.DrawBackground();

                // The stripe occupies x 0…20 and the text starts at x 25; entries matching no air
                // type get no stripe and are drawn across the full bounds.
                Rectangle rect = new Rectangle(0, e.Bounds.Top, 20, e.Bounds.Height);
                Rectangle rect2 = new Rectangle(25, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height);
                if (GeneralMethods.pruefeRaumtyp(Lufttyp.zuluft, combo.Items[e.Index].ToString()))
                {

                    e.Graphics.FillRectangle(new SolidBrush(colorZuluft), rect);

                    e.Graphics.DrawString(combo.Items[e.Index].ToString(), font, b, rect2);
                }
                else if (GeneralMethods.pruefeRaumtyp(Lufttyp.abluft, combo.Items[e.Index].ToString()))
                {

                    e.Graphics.FillRectangle(new SolidBrush(colorAbluft), rect);

                    e.Graphics.DrawString(combo.Items[e.Index].ToString(), font, b, rect2);
                }
                else if (GeneralMethods.pruefeRaumtyp(Lufttyp.uebergang, combo.Items[e.Index].ToString()))
                {

                    e.Graphics.FillRectangle(new SolidBrush(colorUebergang), rect);

                    e.Graphics.DrawString(combo.Items[e.Index].ToString(), font, b, rect2);
                }
                else
                {
                    e.Graphics.DrawString(combo.Items[e.Index].ToString(), font, b, e.Bounds);
                }


                e.DrawFocusRectangle();
            }
        }//Ende Methode: ComboBox_DrawItem

        /// <summary>
        /// Methode zum korrekten Zeichnen einer Combobox auf einer DataGridView
        /// </summary>
        private void dataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var combo = e.Control as ComboBox;
            if (combo != null)
            {
                // DrawItem fires only with an owner-draw mode. The grid reuses its editing
                // control, so the handler is removed before being added to keep exactly one
                // subscription.
                combo.DrawMode = DrawMode.OwnerDrawFixed;
                combo.DrawItem -= new DrawItemEventHandler(ComboBox_DrawItem);
                combo.DrawItem += new DrawItemEventHandler(ComboBox_DrawItem);
            }
        }//Ende dataGrid_EditingControlShowing

        /// <summary>
        /// RowLeave-Methode.
        /// Setzt eine Standardhöhe, wenn für den Raum noch keine Höhe angegeben ist.
        /// </summary>
        private void dataGrid_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if(this.aktRaum != null)
            {
                // Only when leaving the first row with a height of 0 does the room get 2.5 m;
                // rooms in other rows keep a zero height.
                if (e.RowIndex == 0 && this.aktRaum.hoehe == 0)
                {
                    this.aktRaum.hoehe = 2.5f;
                }                
            }
        }//Ende Methode: dataGrid_RowLeave

        /// <summary>
        /// Eventhandler für Bilder in den Zellen eintragen
        /// </summary>
        private void dataGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (RowIndex -1) are skipped; each helper call paints its icon only in its
            // own column.
            if (e.RowIndex < 0)
            {
                return;
            }

            //Jede Zelle wird, wenn Bedingung stimmt, mit anderem Bild versehen      
            GeneralMethods.fuegeIconZurZelleHinzu(e, (int)RaumdatenGrid.loeschen, global::TELLAREX.Properties.Resources.muelleimer);
            GeneralMethods.fuegeIconZurZelleHinzu(e, (int)RaumdatenGrid.teilen, global::TELLAREX.Properties.Resources.teilen_tellarex_neu);
            GeneralMethods.fuegeIconZurZelleHinzu(e, (int)RaumdatenGrid.schliessen, global::TELLAREX.Properties.Resources.raumschliessen2_tellarex_neu);

            // Reads meinProjekt.geraetedaten on every painted cell, so painting relies on a
            // project already being assigned.
            GeneralMethods.fuegeIconZurLuftartHinzu(e, (int)RaumdatenGrid.icon, this.dataGrid, this.meineGebaeudedaten, meinProjekt.geraetedaten.IstGrundgeraet(Grundgeraet.PushPull));
        }//Ende Methode: dataGrid_CellPainting

        #region Windows-Generated Code
        /// <summary>
        /// Formularfarben, -größe, etc. setzen
        /// Diese Methode wird vom Konstruktor aufgerufen!
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_03_Raumdaten));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.dataGrid_Nr = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGrid_LuftartIcon = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGrid_Raumtyp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGrid_AnzPersonen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_8h = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGrid_Raumbezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Raumlaenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Raumbreite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Raumhoehe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Flaeche = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Volumen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnLoeschen = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnTeilen = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnSchliessen = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lblFlaeche = new System.Windows.Forms.Label();
            this.lblVolumen = new System.Windows.Forms.Label();
            this.lblKellergeschoss = new System.Windows.Forms.Label();
            this.lblErdgeschoss = new System.Windows.Forms.Label();
            this.lblObergeschoss1 = new System.Windows.Forms.Label();
            this.lblObergeschoss2 = new System.Windows.Forms.Label();
            this.lblDachgeschoss = new System.Windows.Forms.Label();
            this.pic_KG = new System.Windows.Forms.Panel();
            this.pic_EG = new System.Windows.Forms.Panel();
            this.pic_OG1 = new System.Windows.Forms.Panel();
            this.pic_OG2 = new System.Windows.Forms.Panel();
            this.pic_DG = new System.Windows.Forms.Panel();
            this.pic_Dach = new System.Windows.Forms.Panel();
            this.lblHoehenAngabe = new System.Windows.Forms.Label();
            this.pHoeheKG = new System.Windows.Forms.Panel();
            this.pHoeheEG = new System.Windows.Forms.Panel();
            this.pHoeheOG2 = new System.Windows.Forms.Panel();
            this.pHoeheOG1 = new System.Windows.Forms.Panel();
            this.pHoeheDG = new System.Windows.Forms.Panel();
            this.lblHoeheKG = new System.Windows.Forms.Label();
            this.lblHoeheEG = new System.Windows.Forms.Label();
            this.lblHoeheOG1 = new System.Windows.Forms.Label();
            this.lblHoeheOG2 = new System.Windows.Forms.Label();
            this.lblHoeheDG = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.pic_KG.SuspendLayout();
            this.pic_EG.SuspendLayout();
            this.pic_OG1.SuspendLayout();
            this.pic_OG2.SuspendLayout();
            this.pic_DG.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
            this.dataGrid.AllowUserToResizeColumns = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGrid, "dataGrid");
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGrid.CausesValidation = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGrid_Nr,
            this.dataGrid_LuftartIcon,
            this.dataGrid_Raumtyp,
            this.dataGrid_AnzPersonen,
            this.dataGrid_8h,
            this.dataGrid_Raumbezeichnung,
            this.dataGrid_Raumlaenge,
            this.dataGrid_Raumbreite,
            this.dataGrid_Raumhoehe,
            this.dataGrid_Flaeche,
            this.dataGrid_Volumen,
            this.btnLoeschen,
            this.btnTeilen,
            this.btnSchliessen});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.NullValue = "test";
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGrid.RowTemplate.Height = 31;
            this.dataGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.ShowEditingIcon = false;
            this.dataGrid.Tag = "0";
            this.dataGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellClick);
            this.dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this.dataGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGrid_CellPainting);
            this.dataGrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellValidated);
            this.dataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGrid_EditingControlShowing);
            this.dataGrid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_RowEnter);
            this.dataGrid.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_RowLeave);
            this.dataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGrid_RowsAdded);
            // 
            // dataGrid_Nr
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Nr.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGrid_Nr.FillWeight = 50F;
            this.dataGrid_Nr.Frozen = true;
            resources.ApplyResources(this.dataGrid_Nr, "dataGrid_Nr");
            this.dataGrid_Nr.Name = "dataGrid_Nr";
            this.dataGrid_Nr.ReadOnly = true;
            this.dataGrid_Nr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_LuftartIcon
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_LuftartIcon.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGrid_LuftartIcon.Frozen = true;
            resources.ApplyResources(this.dataGrid_LuftartIcon, "dataGrid_LuftartIcon");
            this.dataGrid_LuftartIcon.Name = "dataGrid_LuftartIcon";
            this.dataGrid_LuftartIcon.ReadOnly = true;
            this.dataGrid_LuftartIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Raumtyp
            // 
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid_Raumtyp.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGrid_Raumtyp.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGrid_Raumtyp.Frozen = true;
            resources.ApplyResources(this.dataGrid_Raumtyp, "dataGrid_Raumtyp");
            this.dataGrid_Raumtyp.Items.AddRange(new object[] {
            "Wohnzimmer",
            "Kinderzimmer",
            "Schlafzimmer",
            "Esszimmer",
            "Arbeitszimmer",
            "Gästezimmer",
            "Raum (Zuluft)",
            "Kellerraum",
            "WC",
            "Hauswirtschaftsraum",
            "Raum (Abluft)",
            "Flur (Abluft)",
            "Küche, Kochnische",
            "Bad, Dusche",
            "Sauna",
            "Abstellraum",
            "Ankleidezimmer",
            "Windfang (Übergang)",
            "Diele (Übergang)",
            "Flur (Übergang)"});
            this.dataGrid_Raumtyp.Name = "dataGrid_Raumtyp";
            this.dataGrid_Raumtyp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_AnzPersonen
            // 
            resources.ApplyResources(this.dataGrid_AnzPersonen, "dataGrid_AnzPersonen");
            this.dataGrid_AnzPersonen.Name = "dataGrid_AnzPersonen";
            // 
            // dataGrid_8h
            // 
            resources.ApplyResources(this.dataGrid_8h, "dataGrid_8h");
            this.dataGrid_8h.Name = "dataGrid_8h";
            // 
            // dataGrid_Raumbezeichnung
            // 
            resources.ApplyResources(this.dataGrid_Raumbezeichnung, "dataGrid_Raumbezeichnung");
            this.dataGrid_Raumbezeichnung.Name = "dataGrid_Raumbezeichnung";
            this.dataGrid_Raumbezeichnung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Raumbezeichnung.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Raumlaenge
            // 
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = "0";
            this.dataGrid_Raumlaenge.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.dataGrid_Raumlaenge, "dataGrid_Raumlaenge");
            this.dataGrid_Raumlaenge.Name = "dataGrid_Raumlaenge";
            this.dataGrid_Raumlaenge.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Raumlaenge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Raumbreite
            // 
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = "0";
            this.dataGrid_Raumbreite.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.dataGrid_Raumbreite, "dataGrid_Raumbreite");
            this.dataGrid_Raumbreite.Name = "dataGrid_Raumbreite";
            this.dataGrid_Raumbreite.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Raumbreite.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Raumhoehe
            // 
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0";
            this.dataGrid_Raumhoehe.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.dataGrid_Raumhoehe, "dataGrid_Raumhoehe");
            this.dataGrid_Raumhoehe.Name = "dataGrid_Raumhoehe";
            this.dataGrid_Raumhoehe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Raumhoehe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Flaeche
            // 
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0";
            this.dataGrid_Flaeche.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.dataGrid_Flaeche, "dataGrid_Flaeche");
            this.dataGrid_Flaeche.Name = "dataGrid_Flaeche";
            this.dataGrid_Flaeche.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Flaeche.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Volumen
            // 
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "0";
            this.dataGrid_Volumen.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.dataGrid_Volumen, "dataGrid_Volumen");
            this.dataGrid_Volumen.Name = "dataGrid_Volumen";
            this.dataGrid_Volumen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Volumen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnLoeschen
            // 
            resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.btnLoeschen.Text = "";
            // 
            // btnTeilen
            // 
            resources.ApplyResources(this.btnTeilen, "btnTeilen");
            this.btnTeilen.Name = "btnTeilen";
            this.btnTeilen.Text = "";
            // 
            // btnSchliessen
            // 
            resources.ApplyResources(this.btnSchliessen, "btnSchliessen");
            this.btnSchliessen.Name = "btnSchliessen";
            // 
            // lblFlaeche
            // 
            resources.ApplyResources(this.lblFlaeche, "lblFlaeche");
            this.lblFlaeche.Name = "lblFlaeche";
            // 
            // lblVolumen
            // 
            resources.ApplyResources(this.lblVolumen, "lblVolumen");
            this.lblVolumen.Name = "lblVolumen";
            // 
            // lblKellergeschoss
            // 
            this.lblKellergeschoss.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblKellergeschoss, "lblKellergeschoss");
            this.lblKellergeschoss.ForeColor = System.Drawing.Color.White;
            this.lblKellergeschoss.Name = "lblKellergeschoss";
            // 
            // lblErdgeschoss
            // 
            this.lblErdgeschoss.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblErdgeschoss, "lblErdgeschoss");
            this.lblErdgeschoss.ForeColor = System.Drawing.Color.White;
            this.lblErdgeschoss.Name = "lblErdgeschoss";
            // 
            // lblObergeschoss1
            // 
            this.lblObergeschoss1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblObergeschoss1, "lblObergeschoss1");
            this.lblObergeschoss1.ForeColor = System.Drawing.Color.White;
            this.lblObergeschoss1.Name = "lblObergeschoss1";
            // 
            // lblObergeschoss2
            // 
            this.lblObergeschoss2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblObergeschoss2, "lblObergeschoss2");
            this.lblObergeschoss2.ForeColor = System.Drawing.Color.White;
            this.lblObergeschoss2.Name = "lblObergeschoss2";
            // 
            // lblDachgeschoss
            // 
            this.lblDachgeschoss.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDachgeschoss, "lblDachgeschoss");
            this.lblDachgeschoss.ForeColor = System.Drawing.Color.White;
            this.lblDachgeschoss.Name = "lblDachgeschoss";
            // 
            // pic_KG
            // 
            this.pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            resources.ApplyResources(this.pic_KG, "pic_KG");
            this.pic_KG.Controls.Add(this.lblKellergeschoss);
            this.pic_KG.Name = "pic_KG";
            this.pic_KG.Click += new System.EventHandler(this.wechselEtage);
            // 
            // pic_EG
            // 
            resources.ApplyResources(this.pic_EG, "pic_EG");
            this.pic_EG.Controls.Add(this.lblErdgeschoss);
            this.pic_EG.Name = "pic_EG";
            this.pic_EG.Click += new System.EventHandler(this.wechselEtage);
            // 
            // pic_OG1
            // 
            resources.ApplyResources(this.pic_OG1, "pic_OG1");
            this.pic_OG1.Controls.Add(this.lblObergeschoss1);
            this.pic_OG1.Name = "pic_OG1";
            this.pic_OG1.Click += new System.EventHandler(this.wechselEtage);
            // 
            // pic_OG2
            // 
            resources.ApplyResources(this.pic_OG2, "pic_OG2");
            this.pic_OG2.Controls.Add(this.lblObergeschoss2);
            this.pic_OG2.Name = "pic_OG2";
            this.pic_OG2.Click += new System.EventHandler(this.wechselEtage);
            // 
            // pic_DG
            // 
            resources.ApplyResources(this.pic_DG, "pic_DG");
            this.pic_DG.Controls.Add(this.lblDachgeschoss);
            this.pic_DG.Name = "pic_DG";
            this.pic_DG.Click += new System.EventHandler(this.wechselEtage);
            // 
            // pic_Dach
            // 
            this.pic_Dach.BackgroundImage = global::TELLAREX.Properties.Resources.general_dach2;
            resources.ApplyResources(this.pic_Dach, "pic_Dach");
            this.pic_Dach.Name = "pic_Dach";
            // 
            // lblHoehenAngabe
            // 
            resources.ApplyResources(this.lblHoehenAngabe, "lblHoehenAngabe");
            this.lblHoehenAngabe.Name = "lblHoehenAngabe";
            // 
            // pHoeheKG
            // 
            resources.ApplyResources(this.pHoeheKG, "pHoeheKG");
            this.pHoeheKG.Name = "pHoeheKG";
            // 
            // pHoeheEG
            // 
            resources.ApplyResources(this.pHoeheEG, "pHoeheEG");
            this.pHoeheEG.Name = "pHoeheEG";
            // 
            // pHoeheOG2
            // 
            resources.ApplyResources(this.pHoeheOG2, "pHoeheOG2");
            this.pHoeheOG2.Name = "pHoeheOG2";
            // 
            // pHoeheOG1
            // 
            resources.ApplyResources(this.pHoeheOG1, "pHoeheOG1");
            this.pHoeheOG1.Name = "pHoeheOG1";
            // 
            // pHoeheDG
            // 
            resources.ApplyResources(this.pHoeheDG, "pHoeheDG");
            this.pHoeheDG.Name = "pHoeheDG";
            // 
            // lblHoeheKG
            // 
            this.lblHoeheKG.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblHoeheKG, "lblHoeheKG");
            this.lblHoeheKG.Name = "lblHoeheKG";
            // 
            // lblHoeheEG
            // 
            this.lblHoeheEG.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblHoeheEG, "lblHoeheEG");
            this.lblHoeheEG.Name = "lblHoeheEG";
            // 
            // lblHoeheOG1
            // 
            this.lblHoeheOG1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblHoeheOG1, "lblHoeheOG1");
            this.lblHoeheOG1.Name = "lblHoeheOG1";
            // 
            // lblHoeheOG2
            // 
            this.lblHoeheOG2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblHoeheOG2, "lblHoeheOG2");
            this.lblHoeheOG2.Name = "lblHoeheOG2";
            // 
            // lblHoeheDG
            // 
            this.lblHoeheDG.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblHoeheDG, "lblHoeheDG");
            this.lblHoeheDG.Name = "lblHoeheDG";
            // 
            // frm_03_Raumdaten
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblHoeheKG);
            this.Controls.Add(this.lblHoeheEG);
            this.Controls.Add(this.lblHoeheOG1);
            this.Controls.Add(this.lblHoeheOG2);
            this.Controls.Add(this.lblHoeheDG);
            this.Controls.Add(this.pHoeheDG);
            this.Controls.Add(this.pHoeheOG2);
            this.Controls.Add(this.pHoeheOG1);
            this.Controls.Add(this.pHoeheEG);
            this.Controls.Add(this.pHoeheKG);
            this.Controls.Add(this.lblHoehenAngabe);
            this.Controls.Add(this.pic_KG);
            this.Controls.Add(this.pic_EG);
            this.Controls.Add(this.pic_OG1);
            this.Controls.Add(this.pic_OG2);
            this.Controls.Add(this.pic_DG);
            this.Controls.Add(this.pic_Dach);
            this.Controls.Add(this.lblFlaeche);
            this.Controls.Add(this.lblVolumen);
            this.Controls.Add(this.dataGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_03_Raumdaten";
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.pic_KG.ResumeLayout(false);
            this.pic_EG.ResumeLayout(false);
            this.pic_OG1.ResumeLayout(false);
            this.pic_OG2.ResumeLayout(false);
            this.pic_DG.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        /// <summary>
        /// Disposes the designer component container when the form is disposed with disposing true,
        /// then lets the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        // ===============================
        // --- ATTRIBUTE ------------------

        /// <summary>
        /// Komponenten des Formulars
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Dataview
        /// </summary>
        private DataGridView dataGrid;

        /// <summary>
        /// Gesamtfläche
        /// </summary>
        private Label lblFlaeche;
        /// <summary>
        /// Gesamtvolumen
        /// </summary>
        private Label lblVolumen;

        /// <summary>
        /// Kellergeschoss
        /// </summary>
        private Label lblKellergeschoss;
        /// <summary>
        /// Erdgeschoss Label 
        /// </summary>
        private Label lblErdgeschoss;
        /// <summary>
        /// Erstes Geschoss Label
        /// </summary>
        private Label lblObergeschoss1;
        /// <summary>
        /// Zweites Geschoss Label
        /// </summary>
        private Label lblObergeschoss2;        
        /// <summary>
        /// Drittes Geschoss Label
        /// </summary>
        private Label lblDachgeschoss;         

        /// <summary>
        /// Kellergeschosspanel
        /// </summary>
        private Panel pic_KG;                       
        /// <summary>
        /// Erdgeschosspanel
        /// </summary>
        private Panel pic_EG;                       
        /// <summary>
        /// Erstes Obergeschosspanel
        /// </summary>
        private Panel pic_OG1;                      
        /// <summary>
        /// Zweites Obergeschosspanel
        /// </summary>
        private Panel pic_OG2;                      
        /// <summary>
        /// Drittes Geschosspanel
        /// </summary>
        private Panel pic_DG;                       
        /// <summary>
        /// Dach_Panel
        /// </summary>
        private Panel pic_Dach;

        /// <summary>
        /// Beschriftung Höhenangabe
        /// </summary>
        private Label lblHoehenAngabe;
        /// <summary>
        /// Kg
        /// </summary>
        private Panel pHoeheKG;            
        /// <summary>
        /// Eg
        /// </summary>
        private Panel pHoeheEG;             
        /// <summary>
        /// OG2
        /// </summary>
        private Panel pHoeheOG2;           
        /// <summary>
        /// OG1
        /// </summary>
        private Panel pHoeheOG1;            
        /// <summary>
        /// DG
        /// </summary>
        private Panel pHoeheDG;            
        /// <summary>
        /// Höhenangabe KG
        /// </summary>
        private Label lblHoeheKG;           

        /// <summary>
        /// Höhenangabe EG
        /// </summary>
        private Label lblHoeheEG;           

        /// <summary>
        /// Höhenangabe OG1
        /// </summary>
        private Label lblHoeheOG1;          
        /// <summary>
        /// Höhenangabe OG2
        /// </summary>
        private Label lblHoeheOG2;          

        /// <summary>
        /// Höhenangabe DG
        /// </summary>
        private Label lblHoeheDG;           
        /// <summary>
        /// These columns are added to the grid in the AddRange order of InitializeComponent, and
        /// code that indexes cells as (int)RaumdatenGrid relies on that order; column 0 is
        /// dataGrid_Nr, the cell MaleNachRaumtypEineZelleFarbig colours.
        /// </summary>
        private DataGridViewButtonColumn dataGrid_Nr;
        private DataGridViewButtonColumn dataGrid_LuftartIcon;
        private DataGridViewComboBoxColumn dataGrid_Raumtyp;
        private DataGridViewTextBoxColumn dataGrid_AnzPersonen;
        private DataGridViewCheckBoxColumn dataGrid_8h;
        private DataGridViewTextBoxColumn dataGrid_Raumbezeichnung;
        private DataGridViewTextBoxColumn dataGrid_Raumlaenge;
        private DataGridViewTextBoxColumn dataGrid_Raumbreite;
        private DataGridViewTextBoxColumn dataGrid_Raumhoehe;
        private DataGridViewTextBoxColumn dataGrid_Flaeche;
        private DataGridViewTextBoxColumn dataGrid_Volumen;
        private DataGridViewButtonColumn btnLoeschen;
        private DataGridViewButtonColumn btnTeilen;
        private DataGridViewButtonColumn btnSchliessen;
        #endregion Windows-Generated Code
    }//Ende Class: frm_03_Raumdaten
}//Ende Namespace: TELLAREX
