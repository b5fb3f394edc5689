/*
 * Shows and edits the ventilation unit section of a project in a Windows Forms form: unit size and
 * design, installation floor, outdoor-air and exhaust-air openings, the air distributor, and
 * tables for decentralised and push-pull units. A constructor calls initialisieren to fill the
 * fixed drop-down contents, then LufteinstellungenClearen to empty the air selections.
 * projektdatenAktualisieren then takes a Projekt, keeps references to its unit, building and hose
 * data, and copies their values into the controls. What it loads depends on the unit kind:
 * decentralised D units, push-pull units, or central units, and only central units get outdoor and
 * exhaust air settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using Newtonsoft.Json;
using System.Drawing;

namespace TELLAREX
{
    public partial class frm_07_Lueftungsgeraet : Form
    {
        // Aktuelle Etage und Raum in denen der Benutzer rumpfuscht.
        Etage aktEtage = null; Raum aktRaum = null;

        // Aktion zum Steuern des Software bereichs der Form02.
        Action btnSteuerFunktionDerMainForm;

        /// <summary>
        /// References to the parts of the current Projekt. They stay null until
        /// projektdatenAktualisieren receives a non-null Projekt, and helpers such as
        /// aktualisierenZentraleGeraete read them without a null check, so they must only run after
        /// that call.
        /// </summary>
        Projekt meinProjekt = null;
        Auslegungsdaten.Lueftungsgeraet meineGeraetedaten = null;
        Auslegungsdaten.Gebaeudedaten meineGebaeudedaten = null;
        SchlauchDetails meineSchlauchdaten = null;

        /// <summary>
        /// Helper that fills the size combo box and the accessory tree, and owns the selected
        /// material list that is emptied when project data is loaded.
        /// </summary>
        JsonLueftungsgeraet meinJsonLueftungsgeraet = null;

        /// <summary>
        /// Translation source. Only the constructor that takes a QuadaRo sets it, and only when the
        /// argument is not null; otherwise the designer texts stay in place.
        /// </summary>
        QuadaRo woUebersetzung = null;

        List<String> stockwerkTexte = null;

        /// <summary>
        /// Replaced by a new empty list on each call to initialisieren, so neu() also discards its
        /// earlier contents.
        /// </summary>
        List<Raum> raeumeAufDieLuftVerteiltWerdenMuss = null;

        bool tabelleWirdAufgebaut;

        MatListenEintrag mleInbt_ohne = null;
        MatListenEintrag mleInbt_mit = null;

        // Listen für push-pull-Anschlussvarianten.
        List<String> listPushPull_Zuluft = null;
        List<String> listPushPull_Abluft_BadWCKueche = null;
        List<String> listPushPull_Abluft_Rest = null;
        List<String> listPushPull_Aussenabdeckung = null;
        List<String> listPushPull_AbluftVenti = null;

        #region Allgemeines

        /// <summary>
        /// Designer-created controls. The five pic_ panels stand for the floors from cellar to
        /// attic and mark the installation floor, dataGrid lists decentralised D units, and dgPP
        /// lists push-pull connections.
        /// </summary>
        private IContainer components;
        private GroupBox gbFortluft;
        private CheckBox cb_DichtungsmanschetteFuerFL;
        private ComboBox cBox_FLFarbe;
        private ComboBox cBox_FLDurchbruch;
        private GroupBox gbAußenluft;
        private CheckBox cb_DichtungsmanschetteFuerAL;
        private ComboBox cBox_ALFarbe;
        private ComboBox cBox_ALDurchbruch;
        private GroupBox gbAufstellungsort;
        private GroupBox gbBaugroesseAusfuehrung;
        private ComboBox cZugelasseneAusfuehrungen;
        private ComboBox cBoxBaugroesse;
        private PictureBox picVorschau;
        private TreeView TreeViewZubehoer;
        private Label lblZubehoerTitel;
        private DataGridView dgMiniMatListe;
        private DataGridViewTextBoxColumn colArtNr;
        private DataGridViewTextBoxColumn colBezeichnung;
        private DataGridViewImageColumn colVorschau;
        private DataGridViewTextBoxColumn MussZusatzFuer;
        private DataGridViewTextBoxColumn mleFlag;
        private GroupBox gbCWLD;
        private DataGridView dataGrid;
        private Label lblProzentBelueftet;
        private Label lblLuftmengeAufteilen;
        private Label lblGesamtZuluftraumGroesse;
        private ListBox lbRaeume;
        private GroupBox gbLuftverteiler;
        private PictureBox pic_Dach;
        private Label lblKellergeschoss;
        private Label lblDachgeschoss;
        private Label lblErdgeschoss;
        private Label lblObergeschoss2;
        private Label lblObergeschoss1;

        private DataGridViewButtonColumn dataGrid_Nr;
        private DataGridViewTextBoxColumn dataGrid_Raumtyp;
        private DataGridViewTextBoxColumn dataGrid_Anzahl;
        private DataGridViewComboBoxColumn dataGrid_Ausfuehrung;
        private DataGridViewComboBoxColumn dataGrid_Verlaengerung;
        private DataGridViewComboBoxColumn dataGrid_Sensorik;
        private DataGridViewTextBoxColumn dataGrid_Luftart;
        private DataGridViewTextBoxColumn dataGrid_Etage;
        private DataGridViewTextBoxColumn prozent;

        private Panel pic_DG;
        private Panel pic_OG2;
        private Panel pic_OG1;
        private Panel pic_EG;
        private Panel pic_KG;
        private ComboBox cBox_Luftverteiler;
        private ComboBox cBox_ALTurmVariante;
        private DataGridView dgPP;

        private DataGridViewButtonColumn dgPP_Nr;
        private DataGridViewTextBoxColumn dgPP_Luftart;
        private DataGridViewTextBoxColumn dgPP_Raumtyp;
        private DataGridViewTextBoxColumn dgPP_Anzahl;
        private DataGridViewTextBoxColumn dgPP_Luftmenge;
        private DataGridViewComboBoxColumn dgPP_Ausfuehrung;
        private DataGridViewComboBoxColumn dgPP_AbLv;
        private DataGridViewTextBoxColumn dgPP_Etage;
        private DataGridViewComboBoxColumn dgPP_Abdeckung;
        private DataGridViewCheckBoxColumn dgPP_RBH;
        private DataGridViewCheckBoxColumn dgPP_Mauerblock;
        private DataGridViewCheckBoxColumn dgPP_Schalldaemmelement;
        #endregion

        #region SystemsteuerngsMethoden


        /// <summary>
        /// InitializeComponent must run first, because initialisieren and LufteinstellungenClearen
        /// work on the controls it creates.
        /// </summary>
        public frm_07_Lueftungsgeraet ()
        {
            InitializeComponent();
            initialisieren();
            LufteinstellungenClearen();
        }


        /// <summary>
        /// Same order as the parameterless constructor. woUebersetzung is stored before
        /// initialisieren runs, but the translated texts are applied only at the end, after all
        /// designer texts and drop-downs already exist.
        /// </summary>
        public frm_07_Lueftungsgeraet (QuadaRo woue)
        {
            InitializeComponent();
            if (woue != null)
            {
                this.woUebersetzung = woue;
            }
            initialisieren();
            LufteinstellungenClearen();

            if (this.woUebersetzung != null)
            {
                LadeUebersetzungen();
            }
        }

        // Lädt Übersetzungen
        private void LadeUebersetzungen()
        {
            // Each caption is set through gibText with a numeric text id and a German wording.
            // Both D-table headers and push-pull headers share some ids, so "Nr.", "Raumtyp" and
            // "Ausführung" read the same in both grids.
            gbBaugroesseAusfuehrung.Text = woUebersetzung.gibText(539, "Baugröße") + " / " + woUebersetzung.gibText(540, "Ausführung");
            gbAufstellungsort.Text = woUebersetzung.gibText(541, "Aufstellungsort");
            gbAußenluft.Text = woUebersetzung.gibText(542, "Außenlufteinstellung");
            gbFortluft.Text = woUebersetzung.gibText(543, "Fortlufteinstellung");

            cb_DichtungsmanschetteFuerAL.Text = woUebersetzung.gibText(680, "Dichtungsmanschette");
            cb_DichtungsmanschetteFuerFL.Text = woUebersetzung.gibText(680, "Dichtungsmanschette");

            this.dataGrid_Nr.HeaderText = woUebersetzung.gibText(438, "Nr.");
            this.dataGrid_Raumtyp.HeaderText = woUebersetzung.gibText(439, "Raumtyp");
            this.dataGrid_Anzahl.HeaderText = woUebersetzung.gibText(695, "Anzahl D-Geräte"); // Vorher "Anzahl", jetzt "Anzahl D-Geräte"
            this.dataGrid_Ausfuehrung.HeaderText = woUebersetzung.gibText(540, "Ausführung");
            this.dataGrid_Verlaengerung.HeaderText = woUebersetzung.gibText(696, "Verlängerung");
            this.dataGrid_Sensorik.HeaderText = woUebersetzung.gibText(697, "Sensorik");

            this.dgPP_Nr.HeaderText = woUebersetzung.gibText(438, "Nr.");
            this.dgPP_Raumtyp.HeaderText = woUebersetzung.gibText(439, "Raumtyp");
            this.dgPP_Anzahl.HeaderText = woUebersetzung.gibText(1018, "Anzahl");
            this.dgPP_Luftmenge.HeaderText = woUebersetzung.gibText(514, "Luftmenge");
            this.dgPP_Ausfuehrung.HeaderText = woUebersetzung.gibText(540, "Ausführung");
            this.dgPP_Abdeckung.HeaderText = woUebersetzung.gibText(1017, "Außenabdeckung");
            this.dgPP_RBH.HeaderText = woUebersetzung.gibText(1024, "Rohbauhülse");
            this.dgPP_Mauerblock.HeaderText = woUebersetzung.gibText(1025, "Mauerblock");

            this.gbLuftverteiler.Text = woUebersetzung.gibText(285, "Luftverteiler");

            this.lblKellergeschoss.Text = woUebersetzung.gibText(417, "Keller");
            this.lblErdgeschoss.Text = woUebersetzung.gibText(418, "Erdgeschoss");
            this.lblObergeschoss1.Text = woUebersetzung.gibText(419, "1. Obergeschoss");
            this.lblObergeschoss2.Text = woUebersetzung.gibText(420, "2. Obergeschoss");
            this.lblDachgeschoss.Text = woUebersetzung.gibText(421, "Dachgeschoss");
        }

        /// <summary>
        /// Rebuilds every fixed drop-down list and the extra grid columns. It is called from both
        /// constructors and from neu(), so each step clears its list before filling it, and column
        /// creation checks for existing columns.
        /// </summary>
        private void initialisieren()
        {
            // Bodenbild - Aufstellung
            resetEbenenPics();
            // The floor panels are reset first, then the fixed roof picture is shown above them.
            this.pic_Dach.Image = TELLAREX.Properties.Resources.general_dach2;

            // Fortluft / Außenluft
            cBox_ALDurchbruch.Items.Clear();
            // The item order Spitzdach, Flachdach, Wand matters. aktualisierenZentraleGeraete
            // selects an item by the enum's numeric value, so index 0 must be the enum value 0,
            // and so on.
            cBox_ALDurchbruch.Items.Add(EnumHelper.GetUebersetzungsText(Durchbruch.Spitzdach));
            cBox_ALDurchbruch.Items.Add(EnumHelper.GetUebersetzungsText(Durchbruch.Flachdach));
            cBox_ALDurchbruch.Items.Add(EnumHelper.GetUebersetzungsText(Durchbruch.Wand));

            // The colour and tower-variant boxes start disabled on every initialisation.
            cBox_ALFarbe.Enabled = false;
            cBox_ALTurmVariante.Enabled = false;

            // Same three openings in the same order as for outdoor air, because the exhaust-air
            // box is also selected by enum value.
            cBox_FLDurchbruch.Items.Clear();
            cBox_FLDurchbruch.Items.Add(EnumHelper.GetUebersetzungsText(Durchbruch.Spitzdach));
            cBox_FLDurchbruch.Items.Add(EnumHelper.GetUebersetzungsText(Durchbruch.Flachdach));
            cBox_FLDurchbruch.Items.Add(EnumHelper.GetUebersetzungsText(Durchbruch.Wand));

            cBox_FLFarbe.Enabled = false;

            // Luftverteiler
            cBox_Luftverteiler.Items.Clear();
            // aktualisierenZentraleGeraete finds these entries by their translated text with
            // IndexOf, so an enum value not listed here selects nothing (-1).
            cBox_Luftverteiler.Items.Add(EnumHelper.GetUebersetzungsText(Luftverteiler.standardLV));
            cBox_Luftverteiler.Items.Add(EnumHelper.GetUebersetzungsText(Luftverteiler.miniLV));
            cBox_Luftverteiler.Items.Add(EnumHelper.GetUebersetzungsText(Luftverteiler.uniairLV_basic));
            cBox_Luftverteiler.Items.Add(EnumHelper.GetUebersetzungsText(Luftverteiler.uniairLV_premium));

            // The air groups and the accessory tree are enabled again on each initialisation, so
            // neu() re-enables them too.
            gbAußenluft.Enabled = true;
            gbFortluft.Enabled = true;
            TreeViewZubehoer.Enabled = true;

            #region ComboBoxen in der Liste für Push-Pull-Geräte befüllen
            // The column's own items are emptied. The push-pull choices are built into separate
            // lists stored in fields, so a different set can be used for supply air, extract air,
            // outdoor cover and extract fan.
            dgPP_Ausfuehrung.Items.Clear();
            listPushPull_Zuluft = new List<String>();
            listPushPull_Zuluft.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.ohne));
            listPushPull_Zuluft.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.pp45));
            listPushPull_Zuluft.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.pp45rc));
            listPushPull_Zuluft.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.ppD70));

            // The bath/WC/kitchen list and the list for other extract rooms are built separately
            // and at present hold the same five entries. Supply air offers pp45 variants, extract
            // air offers pp30 variants and ppAbLv, and both offer ppD70.
            listPushPull_Abluft_BadWCKueche = new List<String>();
            listPushPull_Abluft_BadWCKueche.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.ohne));
            listPushPull_Abluft_BadWCKueche.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.pp30));
            listPushPull_Abluft_BadWCKueche.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.pp30rc));
            listPushPull_Abluft_BadWCKueche.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.ppAbLv));
            listPushPull_Abluft_BadWCKueche.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.ppD70));

            listPushPull_Abluft_Rest = new List<String>();
            listPushPull_Abluft_Rest.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.ohne));
            listPushPull_Abluft_Rest.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.pp30));
            listPushPull_Abluft_Rest.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.pp30rc));
            listPushPull_Abluft_Rest.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.ppAbLv));
            listPushPull_Abluft_Rest.Add(EnumHelper.GetUebersetzungsText(Anschlussvariante.ppD70));

            listPushPull_Aussenabdeckung = new List<String>();
            listPushPull_Aussenabdeckung.Add(EnumHelper.GetUebersetzungsText(PP_Abdeckung.ohne));
            listPushPull_Aussenabdeckung.Add(EnumHelper.GetUebersetzungsText(PP_Abdeckung.kunststoff));
            listPushPull_Aussenabdeckung.Add(EnumHelper.GetUebersetzungsText(PP_Abdeckung.edelstahl));
            listPushPull_Aussenabdeckung.Add(EnumHelper.GetUebersetzungsText(PP_Abdeckung.alu_S));
            listPushPull_Aussenabdeckung.Add(EnumHelper.GetUebersetzungsText(PP_Abdeckung.alu_W));

            listPushPull_AbluftVenti = new List<String>();
            listPushPull_AbluftVenti.Add(EnumHelper.GetUebersetzungsText(PP_Abluftventi.ohne));
            listPushPull_AbluftVenti.Add(EnumHelper.GetUebersetzungsText(PP_Abluftventi.v_ap_ib));
            listPushPull_AbluftVenti.Add(EnumHelper.GetUebersetzungsText(PP_Abluftventi.v_ap_ibf));
            listPushPull_AbluftVenti.Add(EnumHelper.GetUebersetzungsText(PP_Abluftventi.v_up_ib));
            listPushPull_AbluftVenti.Add(EnumHelper.GetUebersetzungsText(PP_Abluftventi.v_up_ibf));
            #endregion


            // DataGrid - Anschlussvarianten für TELLAREX D
            #region ComboxBoxen in der Liste für TELLAREX D befüllen
            dataGrid_Ausfuehrung.Items.Clear();
            // Material choices for the D units: white or stainless steel.
            dataGrid_Ausfuehrung.Items.Add(EnumHelper.GetUebersetzungsText(EinAuslassMaterial.weiß));
            dataGrid_Ausfuehrung.Items.Add(EnumHelper.GetUebersetzungsText(EinAuslassMaterial.edelstahl));

            dataGrid_Verlaengerung.Items.Clear();
            // Extension lengths from none to 200 mm, in steps of 50 mm.
            dataGrid_Verlaengerung.Items.Add(EnumHelper.GetUebersetzungsText(Verlaengerung_TellarexD.ohne));
            dataGrid_Verlaengerung.Items.Add(EnumHelper.GetUebersetzungsText(Verlaengerung_TellarexD._50mm));
            dataGrid_Verlaengerung.Items.Add(EnumHelper.GetUebersetzungsText(Verlaengerung_TellarexD._100mm));
            dataGrid_Verlaengerung.Items.Add(EnumHelper.GetUebersetzungsText(Verlaengerung_TellarexD._150mm));
            dataGrid_Verlaengerung.Items.Add(EnumHelper.GetUebersetzungsText(Verlaengerung_TellarexD._200mm));

            dataGrid_Sensorik.Items.Clear();
            // enum-values iterieren und ins Dropdown schreiben
            foreach (Sensorik_TellarexD item in EnumHelper.GetEnumAlsArray<Sensorik_TellarexD>())
            {
                // Every Sensorik_TellarexD value except ohne is listed, so the drop-down offers
                // only real sensor options.
                if (item != Sensorik_TellarexD.ohne)
                {
                    dataGrid_Sensorik.Items.Add(EnumHelper.GetUebersetzungsText(item));
                }
            }
            #endregion

            #region CheckBoxen in der Liste für TELLAREX D Zubehör erstellen
            // Generierung der Spalten für das Zubehör:
            foreach (VorgabenTree_TellarexD enumTreeT in EnumHelper.GetEnumAlsArray<VorgabenTree_TellarexD>())
            {
                //Prüfen ob Spalte existiert:
                var existiertSpalte = false;
                foreach (object existierendespalte in this.dataGrid.Columns)
                {
                    // Each accessory column is named after the numeric value of its enum entry,
                    // for example "3" for the value 3. Because of this check, a second call
                    // through neu() finds the column and does not add it again.
                    if (((DataGridViewColumn)existierendespalte).Name == EnumHelper.GetWertVonEnum(enumTreeT).ToString())
                    {
                        existiertSpalte = true;
                    }
                }

                // Fehlende Spalte generieren
                if (!existiertSpalte)
                {
                    // A check-box column is added for each accessory entry, with the translated
                    // enum text as its header.
                    var DataGridCheck = new DataGridViewCheckBoxColumn();
                    DataGridCheck.Name = EnumHelper.GetWertVonEnum(enumTreeT).ToString();
                    DataGridCheck.HeaderText = EnumHelper.GetUebersetzungsText(enumTreeT);
                    dataGrid.Columns.Add(DataGridCheck);
                }
            }
            #endregion

            raeumeAufDieLuftVerteiltWerdenMuss = new List<Raum>();
            // Both grids get the common table style from GeneralMethods.
            GeneralMethods.setTableDefaultStyle(dataGrid);

            // Push-Pull Datagrid wird formatiert.
            GeneralMethods.setTableDefaultStyle(this.dgPP);
        }

        /// <summary>
        /// Resets the form for a new project: it rebuilds the drop-downs and removes all rows from
        /// both grids. It does not call LufteinstellungenClearen, so the air selections stay as
        /// they were.
        /// </summary>
        public void neu()
        {
            initialisieren();
            dataGrid.Rows.Clear();
            this.dgPP.Rows.Clear();
        }

        /// <summary>
        /// SelectedIndex -1 leaves a combo box with no selection. The tower-variant box is hidden
        /// and disabled as well, and the outdoor-air colour box is disabled.
        /// </summary>
        private void LufteinstellungenClearen()
        {
            this.cBox_ALDurchbruch.SelectedIndex = -1;
            this.cBox_ALFarbe.SelectedIndex = -1;
            cb_DichtungsmanschetteFuerAL.Checked = false;

            this.cBox_ALTurmVariante.Visible = false;
            cBox_ALFarbe.Enabled = false;
            cBox_ALTurmVariante.Enabled = false;

            this.cBox_FLDurchbruch.SelectedIndex = -1;
            this.cBox_FLFarbe.SelectedIndex = -1;
            cb_DichtungsmanschetteFuerFL.Checked = false;
        }
        #endregion

        /// <summary>
        /// Loads a project into the form. It does nothing when daten is null. Otherwise it stores
        /// references to the project parts, fills the size combo box and accessory tree, selects or
        /// suggests a unit size, and then loads the settings for the unit kind. At the end it marks
        /// the installation floor.
        /// </summary>
        public void projektdatenAktualisieren(Projekt daten)
        {
            // Pointer auf die aktuellen Daten holen:
            if (daten != null)
            {
                meinProjekt = daten;
                meineGeraetedaten = meinProjekt.geraetedaten;
                meineGebaeudedaten = meinProjekt.gebaeudedaten;
                meineSchlauchdaten = meinProjekt.schlauchsystem;

                // The chosen material list is emptied before each reload. Opening a second project
                // therefore does not add the same entries a second time.
                if (meinJsonLueftungsgeraet != null)
                {
                    // Beim neu-laden der Projektdaten (z.b. nach öffnen eines Projektes) muss die zuletzt gewählte Materiallist gelöscht werden.
                    // Damit auch sichergestellt ist, das keine doppelten Einträge drinstehne
                    meinJsonLueftungsgeraet.jMatListGewaehlt.ClearMatListe();
                    meinJsonLueftungsgeraet.woUe = this.woUebersetzung;
                }

                // The size combo box is filled for the project's calculation core
                // (berechnungskern), which the later index lookup also uses.
                meinJsonLueftungsgeraet.BefuelleLueftungsGeraeteTypComboBox(this.cBoxBaugroesse, this.meinProjekt.berechnungskern);

                //Überschreibe listeGrundgeraelt mit dem gewählten Gerätetyp
                SchreibeGrundgeraetInListe();

                // The accessory tree is filtered by the hose system's ID, its antistatic flag, and
                // the supply and extract hoses of the building.
                meinJsonLueftungsgeraet.BefuelleTreeViewZugelassenesZubehoer(this.TreeViewZubehoer, meineSchlauchdaten.SchlauchID, meineSchlauchdaten.Antistatisch, meineGebaeudedaten.schlauchkomponenten.schlaeucheZuluft, meineGebaeudedaten.schlauchkomponenten.schlaeucheAbluft);

                // Gerätetyp wurde noch nicht vom Anwender gewählt-> Der Passende wird vorgeschlagen:
                if (meineGeraetedaten.grundgeraet == Grundgeraet.undef)
                {
                    // With no unit chosen yet, SucheVorschlagFuerTELLAREXGrundgeraet is called
                    // once for each non-null room on every floor. A building with no rooms gets no
                    // suggestion.
                    if (meineGebaeudedaten != null)
                    {
                        foreach (var etage in meineGebaeudedaten.etagen)
                        {
                            foreach (var raum in etage.raeume)
                            {
                                // Bestimme Gerätetyp aus den Lüftungsanforderungen...
                                if (raum != null)
                                {
                                    SucheVorschlagFuerTELLAREXGrundgeraet();//welcher gerätetyp kann alle systeme versorgen
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Bestimmten Gerätetyp wählen:
                    cBoxBaugroesse.SelectedIndex = meinJsonLueftungsgeraet.GibIndexVonBgrImRootToken(EnumHelper.GetUebersetzungsText(meineGeraetedaten.grundgeraet),
                                                                                                     meinProjekt.berechnungskern);
                }

                // An undefined connection leaves the design selection unchanged. Otherwise the
                // translated text is looked up, and if it is not among the items, IndexOf returns
                // -1 and the selection is cleared.
                if (meineGeraetedaten.anschluss != Anschlussvariante.undef)
                {
                    string ausfuehrung = EnumHelper.GetUebersetzungsText(meineGeraetedaten.anschluss);
                    cZugelasseneAusfuehrungen.SelectedIndex = cZugelasseneAusfuehrungen.Items.IndexOf(ausfuehrung);
                }

                // Only one branch runs. The D variant is checked before PushPull, so a project
                // marked as variant D is always loaded as decentralised.
                if (meineGeraetedaten.variante == GeraeteTyp.D)
                {
                    // Loads the decentralised unit rows. The floor-area share is then recalculated
                    // only for TELLAREX_D_70.
                    aktualisiereDezentraleGeraete(false);
                    if (meineGeraetedaten.grundgeraet == Grundgeraet.TELLAREX_D_70)
                    {
                        // The share of ventilated floor area is recalculated only for the TELLAREX_D_70
                        // unit, not for other decentralised units.
                        berechneProzentualBelueftetenAnteilDerWohnflaeche(null, false, true);
                    }
                }
                else if (meineGeraetedaten.grundgeraet == Grundgeraet.PushPull)
                {
                    // Für die Push-Pull-Geräte wird jedem Raum ein Push-Pull-Anschluss hinzugefügt:
                    foreach (var etage in meineGebaeudedaten.etagen)
                    {
                        foreach (Raum raum in etage.raeume)
                        {
                            // Each room on every floor gets a push-pull connection chosen from the
                            // default for its room type.
                            raum.fuegeRaumPPSystemAnhandStandardVorgabeHinzu(raum.raumtyp);
                        }
                    }
                }
                else
                {
                    //nur hier werden geräte informationen gesetzt
                    aktualisierenZentraleGeraete();

                    // System-Daten werden geladen:
                    if (meinJsonLueftungsgeraet != null)
                    {
                        // Commissioning data is loaded only for central units.
                        this.InitInbetriebnahme(meineGeraetedaten.inbetriebnahme);
                    }
                }

                // All five floors are first shown as unselected, so an earlier highlight does not
                // stay. Then only the floor in aufstellung is highlighted; a value with no case
                // leaves all five unselected.
                pic_KG.BackgroundImage = TELLAREX.Properties.Resources.general_unselect2;
                pic_EG.BackgroundImage = TELLAREX.Properties.Resources.general_unselect2;
                pic_OG1.BackgroundImage = TELLAREX.Properties.Resources.general_unselect2;
                pic_OG2.BackgroundImage = TELLAREX.Properties.Resources.general_unselect2;
                pic_DG.BackgroundImage = TELLAREX.Properties.Resources.general_unselect2;

                switch (meineGeraetedaten.aufstellung)
                {
                    case Stockwerke.Keller:
                        pic_KG.BackgroundImage = TELLAREX.Properties.Resources.general_select2;
                        break;
                    case Stockwerke.Erdgeschoss:
                        pic_EG.BackgroundImage = TELLAREX.Properties.Resources.general_select2;
                        break;
                    case Stockwerke.Erstes_Obergeschoss:
                        pic_OG1.BackgroundImage = TELLAREX.Properties.Resources.general_select2;
                        break;
                    case Stockwerke.Zweites_Obergeschoss:
                        pic_OG2.BackgroundImage = TELLAREX.Properties.Resources.general_select2;
                        break;
                    case Stockwerke.Dachgeschoss:
                        pic_DG.BackgroundImage = TELLAREX.Properties.Resources.general_select2;
                        break;
                }
            }
        }

        #region Hilfsfunktionen für diese Form
        /// <summary>
        /// Copies the central unit's stored settings into the controls. Outdoor and exhaust air are
        /// loaded only when both are present; the air distributor is always loaded.
        /// </summary>
        private void aktualisierenZentraleGeraete()
        {
            //Zentrale Geraete
            if (meineGeraetedaten.außenluft != null && meineGeraetedaten.fortluft != null)
            {
                // The opening type is selected through its enum's numeric value. For example
                // Flachdach, at index 1, works only while initialisieren adds the items in enum
                // order.
                cBox_ALDurchbruch.SelectedIndex = EnumHelper.GetWertVonEnum(meineGeraetedaten.außenluft.art);
                cBox_FLDurchbruch.SelectedIndex = EnumHelper.GetWertVonEnum(meineGeraetedaten.fortluft.art);

                cb_DichtungsmanschetteFuerAL.Checked = meineGeraetedaten.außenluft.dichtungsmanschette;
                cb_DichtungsmanschetteFuerFL.Checked = meineGeraetedaten.fortluft.dichtungsmanschette;

                // Farbe der Außenluft
                string farbe = EnumHelper.GetUebersetzungsText(meineGeraetedaten.außenluft.farbe);
                // Colours are found by their translated text. A colour that is not among the box
                // items gives -1 and leaves nothing selected.
                cBox_ALFarbe.SelectedIndex = cBox_ALFarbe.Items.IndexOf(farbe);

                // Farbe der Fortluft
                farbe = EnumHelper.GetUebersetzungsText(meineGeraetedaten.fortluft.farbe);
                cBox_FLFarbe.SelectedIndex = cBox_FLFarbe.Items.IndexOf(farbe);
            }

            // Luftverteiler
            string luftverteiler = EnumHelper.GetUebersetzungsText(meineGeraetedaten.luftverteilerVariante);
            // As with the colours, a distributor variant that is not among the four listed entries
            // leaves the box with no selection.
            cBox_Luftverteiler.SelectedIndex = cBox_Luftverteiler.Items.IndexOf(luftverteiler);
        }
        #endregion
    }
}
