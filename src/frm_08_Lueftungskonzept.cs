/*
 * Shows a ventilation concept page for a project: the required outside-air flows, the air flow and
 * specific power for each fan stage, and the heat-recovery rates of the unit. The host passes a
 * Projekt to projektdatenAktualisieren. That method stores the project, its building data and its
 * unit data in fields, and chooses which rows to show from the unit type, the calculation basis
 * and the calculation kernel. It then runs the project calculation and fills the value labels.
 * initEnEV fills the fan and heat-exchanger groups from the same stored fields, and the button
 * opens a separate dialog for the stored project. The passeViewAn_* methods only switch Visible
 * flags, so what is shown depends on earlier calls: a call leaves every row it does not name as it
 * was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TELLAREX.Auslegungsdaten;

namespace TELLAREX
{
    public class frm_08_Lueftungskonzept : Form
    {
        #region members

        /// <summary>
        /// Last project passed to projektdatenAktualisieren; it stays null until that method gets a
        /// non-null argument, and the button handler passes it on as it is.
        /// </summary>
        private Projekt meineProjektdaten;
        /// <summary>
        /// Building data taken from meineProjektdaten.gebaeudedaten; all flow values, fan stage
        /// values and heat-protection values on the page are read from it.
        /// </summary>
        private Gebaeudedaten meineGebaeudedaten;
        /// <summary>
        /// Unit data taken from meineProjektdaten.geraetedaten; its unit type decides which group
        /// boxes are shown and which three heat-recovery entries initEnEV selects.
        /// </summary>
        private Lueftungsgeraet meineGeraetedaten;

        /// <summary>
        /// Source of every translated text; each gibText call passes a numeric key and a German
        /// default string. It is set only by the constructor that takes a QuadaRo.
        /// </summary>
        private QuadaRo woUebersetzung;

        #endregion //members

        /// <summary>
        /// Container disposed in Dispose; InitializeComponent shown here never assigns it, so it is
        /// only disposed when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Group box holding the building-level rows. Each caption label (lb_*) pairs with a value
        /// label (lblWert_*) further down, and the passeViewAn_* methods switch the two together.
        /// </summary>
        private GroupBox gbGesamtAussenluftvolstrom;
        private Label lb_grundlueftung_ventilator;
        private Label lb_lueftung_infiltration;
        private Label lb_abluftmenge;
        private Label lb_zuluftmenge;
        private Label lb_zuluftfaktor;
        private Label lb_volumen;
        private Label lb_wohnflaeche;
        private Label lb_intensivlueftung;
        private Label lb_grundlueftung;
        private Label lb_mindestlueftung;

        /// <summary>
        /// Heat-exchanger group: operating mode, a nested group with three heat-recovery rows, and
        /// the footnote label lb_hinweis_waermetauscher.
        /// </summary>
        private GroupBox gb_Waermetauscher;
        private GroupBox gbWaermebereitstellungsgrad;
        private Label lb_waermewirkungsgrad_3;
        private Label lb_waermewirkungsgrad_2;
        private Label lb_waermewirkungsgrad_1;
        private Label lb_betriebsart;
        /// <summary>
        /// Fan group: power supply, the four stage flows (lblWert_Stufe1..4), the specific power
        /// per stage (lblWert_Ventistufe1..4), grey stage captions, pictures and the curve button.
        /// </summary>
        private GroupBox gb_Ventilatoren;
        private Label lblStromversorgung;
        private Label lb_volumenbezventleistung_4;
        private Label lb_volumenbezventleistung_3;
        private Label lb_volumenbezventleistung_1;
        private Label lb_volumenbezventleistung_2;
        private Label lblWert_stromversorgung;
        /// <summary>
        /// Value labels of the outer group; projektdatenAktualisieren writes their text every time
        /// it runs with a non-null project.
        /// </summary>
        private Label lblWert_intensivlueftung;
        private Label lblWert_nennlueftung;
        private Label lblWert_mindestlueftung;
        private Label lblWert_gesamtzuluftfaktor;
        private Label lblWert_wohlvolumen;
        private Label lblWert_wohnflaeche;
        private Label lblWert_grundlueftung_ventilator;
        private Label lblWert_infiltration;
        private Label lblWert_abluftmenge;
        private Label lblWert_zuluftmenge;
        /// <summary>
        /// Air flow per fan stage in m³/h, shown in green; filled from the building data's
        /// berechneVentilatorStufe1..4 methods.
        /// </summary>
        private Label lblWert_Stufe4;
        private Label lblWert_Stufe3;
        private Label lblWert_Stufe2;
        private Label lblWert_Stufe1;
        private Button b_ventilatorkennlinie;
        /// <summary>
        /// Specific fan power per stage in W / (m³/h); initEnEV fills them only when its list has
        /// exactly four entries.
        /// </summary>
        private Label lblWert_Ventistufe4;
        private Label lblWert_Ventistufe3;
        private Label lblWert_Ventistufe1;
        private Label lblWert_Ventistufe2;
        /// <summary>
        /// Heat-recovery percentages for the three air states picked in initEnEV.
        /// </summary>
        private Label lblWert_Waermewirkungsgrad3;
        private Label lblWert_Waermewirkungsgrad2;
        private Label lblWert_Waermewirkungsgrad1;
        private Label lb_hinweis_waermetauscher;
        private Label lblWert_Luftwechselfaktor;
        private Label lblLuftwechselfaktor;
        private PictureBox pic_VentiSt4;
        private PictureBox pic_VentiSt3;
        private PictureBox pic_VentiSt2;
        private PictureBox pic_VentiSt1;
        private Label lblLuftvolumenstroeme;
        private Label lblLeistungsaufnahme;
        private Label lblNennlueftung;
        private Label lblIntensivLueftung;
        private Label lblReduzierteLueftung;
        private Label lblWaermeschutz;
        private Label lblWert_Waermeschutz;
        private Label lblWaermeschutzArt;
        #region "Konstruktor"

        /// <summary>
        /// Konstructor ohne Sprache
        /// </summary>
        public frm_08_Lueftungskonzept()
        {
            // InitializeComponent must run first: it creates every control, and initialisieren
            // sets Visible on controls that would still be null before it.
            InitializeComponent();
            // Sets the default visibility. No translation is loaded here, so the labels keep the
            // texts applied from the resources.
            initialisieren();
        }

        /// <summary>
        /// Konstruktor einer initialisiert das Formularit und gitb die Texte in der gewünschten Sprache aus
        /// </summary>
        /// <param name="woue">WolfÜbersetzungsObjekt</param>
        public frm_08_Lueftungskonzept(QuadaRo woue)
        {
            // Same creation order as the parameterless constructor; the controls must exist before
            // initialisieren and LadeUebersetzungen touch them.
            InitializeComponent();
            initialisieren();

            // woUebersetzung is assigned only when woue is non-null; LadeUebersetzungen then runs
            // in either case.
            if (woue != null)
                woUebersetzung = woue;

            // Runs after initialisieren because it changes only Text, not Visible, so the two do
            // not interfere with each other.
            LadeUebersetzungen();
        }

        #endregion

        #region "Private Methods"

        /// <summary>
        /// Die übersetzbaren Elemente bekommen hier ihren Text zugewiesen.
        /// </summary>
        private void LadeUebersetzungen()
        {
            // Each text below replaces the resource text of one control. A trailing ": " marks a
            // caption that has a value label beside it.
            b_ventilatorkennlinie.Text = woUebersetzung.gibText(622, "Ventilatorkennlinien Diagramm");

            //Teil 1 Notwendigkeit lüftungstechnische Maßnahmen
            gbGesamtAussenluftvolstrom.Text = woUebersetzung.gibText(604, "Notwendigkeit lüftungstechnische Maßnahmen");
            // Keys 487, 488 and 489 are each used twice: once as the row caption in the outer
            // group and once in brackets as the grey stage caption in the fan group.
            lb_mindestlueftung.Text        = woUebersetzung.gibText(487, "Reduzierte Lüftung")      + ": ";
            lblReduzierteLueftung.Text     = "(" + woUebersetzung.gibText(487, "Reduzierte Lüftung") + ")";
            lb_grundlueftung.Text          = woUebersetzung.gibText(488, "Nennlüftung")             + ": ";
            lblNennlueftung.Text           = "(" + woUebersetzung.gibText(488, "Nennlüftung") + ")";
            lb_intensivlueftung.Text       = woUebersetzung.gibText(489, "Intensivlüftung")         + ": ";
            lblIntensivLueftung.Text       = "(" + woUebersetzung.gibText(489, "Intensivlüftung") + ")";

            

            // Captions for area, volume and supply factor; their values come from the building
            // data in projektdatenAktualisieren.
            lb_wohnflaeche.Text            = woUebersetzung.gibText(490, "Gesamtwohnfläche")        + ": ";
            lb_volumen.Text                = woUebersetzung.gibText(491, "Gesamtwohnvolumen")       + ": ";
            lb_zuluftfaktor.Text           = woUebersetzung.gibText(492, "Gesamtzuluftfaktor")      + ": ";            

            lb_zuluftmenge.Text            = woUebersetzung.gibText(493, "Gesamtzuluftmenge")       + ": ";
            lb_abluftmenge.Text            = woUebersetzung.gibText(494, "Gesamtabluftmenge")       + ": ";

            // This caption stays hidden by default (see initialisieren); only its text is set
            // here.
            lb_lueftung_infiltration.Text  = woUebersetzung.gibText(495, "wirksame Lüftung durch Infiltration") + ": ";            
            lb_grundlueftung_ventilator.Text   = woUebersetzung.gibText(496, "Grundlüftung Ventilator")        + ": ";

            lblLuftwechselfaktor.Text      = woUebersetzung.gibText(793, "Luftwechselfaktor") + ": ";

            // Headings in the fan group with no trailing colon, because no value label sits beside
            // them.
            lblLuftvolumenstroeme.Text     = woUebersetzung.gibText(497, "Luftvolumenströme durch lüftungstechnische Maßnahmen");
            gb_Ventilatoren.Text           = woUebersetzung.gibText(499, "Ventilatoren");
            lblStromversorgung.Text        = woUebersetzung.gibText(500, "Stromversorgung")         + ": ";

            lblLeistungsaufnahme.Text      = woUebersetzung.gibText(502, "Geräte Leistungsaufnahme, volumenbezogen");

            // The same translated pattern is formatted four times; {0} gets the stage number 1 to
            // 4 through Konstante.FORMATINFO, so with the default pattern the first label reads
            // "Ventilatorstufe 1: ".
            lb_volumenbezventleistung_1.Text  =string.Format(Konstante.FORMATINFO, woUebersetzung.gibText(503, "Ventilatorstufe {0}"), 1) + ": ";
            lb_volumenbezventleistung_2.Text  =string.Format(Konstante.FORMATINFO, woUebersetzung.gibText(503, "Ventilatorstufe {0}"), 2) + ": ";
            lb_volumenbezventleistung_3.Text  =string.Format(Konstante.FORMATINFO, woUebersetzung.gibText(503, "Ventilatorstufe {0}"), 3) + ": ";
            lb_volumenbezventleistung_4.Text  =string.Format(Konstante.FORMATINFO, woUebersetzung.gibText(503, "Ventilatorstufe {0}"), 4) + ": ";

            gb_Waermetauscher.Text         = woUebersetzung.gibText(506, "Wärmetauscher");
            // The " **" suffix points to the footnote that initEnEV writes into
            // lb_hinweis_waermetauscher, which starts with "** ".
            gbWaermebereitstellungsgrad.Text = woUebersetzung.gibText(507, "Wärmebereitstellungsgrad") + " **";

            //neuer Text für wärmeschutz/Feuchteschutz
            lblWaermeschutz.Text = woUebersetzung.gibText(604, "Notwendigkeit lüftungstechnische Maßnahmen"); //Wärmeschutz
        }

        /// <summary>
        /// Initialisiert alle anzuzeigenden UI-Elemente im Lüftungskonzept
        /// </summary>
        private void initialisieren()
        {
            //standard für alle sichtbar
            this.b_ventilatorkennlinie.Visible = true;
            // The footnote stays hidden until projektdatenAktualisieren finds a unit type other
            // than undef.
            lb_hinweis_waermetauscher.Visible = false;

            // The infiltration row is hidden by default; none of the passeViewAn_* methods in this
            // class shows it again, so it stays hidden.
            this.lblWert_infiltration.Visible = false;
            this.lb_lueftung_infiltration.Visible = false;
        }

        #endregion // "Private Methoden"

        #region "Public Methods"

        ///<summary>Zaubert alle Maximalansicht und Initialisierungen auf den Bildschirm / in den Speicher</summary>
        public void neu()
        {          
            // Only resets the button, the heat exchanger hint and the infiltration row. Group
            // boxes and rows hidden by the passeViewAn_* methods stay hidden until
            // projektdatenAktualisieren or another passeViewAn_* call shows them.
            initialisieren();
        }

        /// <summary>
        /// Passt die sichtbaren UI-Elemente im Lüftungskonzept für den Berechnungskern DEAT an
        /// </summary>
        public  void passeViewAn_BerechnungskernDEAT()
        {
            // Hides only the two captions; the matching value labels lblWert_gesamtzuluftfaktor
            // and lblWert_infiltration keep their current visibility.
            this.lb_zuluftfaktor.Visible = false;
            this.lb_lueftung_infiltration.Visible = false;
        }

        /// <summary>
        /// Passt die sichtbaren UI-Elemente im Lüftungskonzept für den Berechnungskern CWLD70 an
        /// </summary>
        public void passeViewAn_CWLD70()
        {
            // The button sits inside gb_Ventilatoren, so hiding the group would hide it as well;
            // setting it here keeps its own Visible flag false, so it stays hidden if the group is
            // shown again later.
            this.b_ventilatorkennlinie.Visible        = false;   
         
            this.gb_Ventilatoren.Visible               = false;
            this.gb_Waermetauscher.Visible             = false;
            lb_hinweis_waermetauscher.Visible          = false;

            // The fan base ventilation row is in the outer group, which stays visible, so it must
            // be hidden on its own.
            this.lb_grundlueftung_ventilator.Visible = false;
            this.lblWert_grundlueftung_ventilator.Visible = false;
        }

        /// <summary>
        /// Passt die sichtbaren UI-Elemente im Lüftungskonzept für den Berechnungskern TELLAREX PushPull an
        /// </summary>
        public void passeViewAn_PushPull()
        {
            // Like passeViewAn_CWLD70, but the fan base ventilation row is left as it is.
            b_ventilatorkennlinie.Visible       = false;                       
            gb_Ventilatoren.Visible             = false;
            gb_Waermetauscher.Visible           = false;
            lb_hinweis_waermetauscher.Visible   = false;
        }

        /// <summary>
        /// Air-change basis: shows the air change factor row and hides the rows that this basis
        /// does not use. The intensive-ventilation and heat-protection rows are not touched.
        /// </summary>
        public void passeViewAn_Berechnung_Luftwechsel()
        {
            // lblWert_Luftwechselfaktor gets its text in projektdatenAktualisieren right after
            // this call.
            this.lblLuftwechselfaktor.Visible = true;
            this.lblWert_Luftwechselfaktor.Visible = true;
            this.lblWert_grundlueftung_ventilator.Visible = false;
            this.lb_grundlueftung_ventilator.Visible = false;
            this.lblWert_infiltration.Visible = false;
            this.lb_lueftung_infiltration.Visible = false;
            this.lblWert_gesamtzuluftfaktor.Visible = false;
            this.lb_zuluftfaktor.Visible = false;
        }

        /// <summary>
        /// Spanish kernel: hides the heat-protection block, the supply factor, infiltration, fan
        /// base ventilation and intensive-ventilation rows.
        /// </summary>
        public void passeViewAn_Berechnung_KernSpanien()
        {
            // The air change factor row is not touched here, so it keeps whatever state an earlier
            // call left it in.
            this.lblWaermeschutz.Visible = false;
            this.lblWaermeschutzArt.Visible = false;
            this.lblWert_Waermeschutz.Visible = false;

            this.lb_zuluftfaktor.Visible = false;
            this.lblWert_gesamtzuluftfaktor.Visible = false;
            this.lb_lueftung_infiltration.Visible = false;
            this.lblWert_infiltration.Visible = false;
            this.lb_grundlueftung_ventilator.Visible = false;
            this.lblWert_grundlueftung_ventilator.Visible = false;

            this.lb_intensivlueftung.Visible = false;
            this.lblWert_intensivlueftung.Visible = false;            
        }

        /// <summary>
        /// Sets every row it names explicitly in both directions, so choosing this basis after
        /// another basis makes the rows the others hid visible again.
        /// </summary>
        public void passeViewAn_Berechnung_DIN1946_6()
        {
            this.lblLuftwechselfaktor.Visible = false;
            this.lblWert_Luftwechselfaktor.Visible = false;
            this.lblWert_grundlueftung_ventilator.Visible = true;
            this.lb_grundlueftung_ventilator.Visible = true;
            // Infiltration stays hidden on this path too, as initialisieren sets it.
            this.lblWert_infiltration.Visible = false;
            this.lb_lueftung_infiltration.Visible = false;
            this.lblWert_gesamtzuluftfaktor.Visible = true;
            this.lb_zuluftfaktor.Visible = true;

            this.lb_intensivlueftung.Visible = true;
            this.lblWert_intensivlueftung.Visible = true;

            // Only this method and the constructor defaults make the heat-protection block
            // visible; KernSpanien and FreieEingabe hide it.
            this.lblWaermeschutz.Visible = true;
            this.lblWaermeschutzArt.Visible = true;
            this.lblWert_Waermeschutz.Visible = true; 
        }

        /// <summary>
        /// Free input: the same hides as KernSpanien except that the intensive-ventilation row
        /// keeps its state; the air change factor row is not touched either.
        /// </summary>
        public void passeViewAn_FreieEingabe()
        {
            this.lblWaermeschutz.Visible = false;
            this.lblWaermeschutzArt.Visible = false;
            this.lblWert_Waermeschutz.Visible = false;

            this.lb_zuluftfaktor.Visible = false;
            this.lblWert_gesamtzuluftfaktor.Visible = false;
            this.lb_lueftung_infiltration.Visible = false;
            this.lblWert_infiltration.Visible = false;
            this.lb_grundlueftung_ventilator.Visible = false;
            this.lblWert_grundlueftung_ventilator.Visible = false;
        }

        ///<summary>Anzeige der Projektdaten befüllen/aktualisieren</summary>
        ///<param name="daten">Projektdatenobjekt</param>
        public  void projektdatenAktualisieren( Projekt daten)
        {
            // A null project leaves every field, label and visibility unchanged.
            if( daten !=null)
            {
                // Both fields below are read from the stored project, so the rest of the method
                // and later initEnEV and button calls work on the same objects.
                this.meineProjektdaten = daten;
                this.meineGebaeudedaten   = this.meineProjektdaten.gebaeudedaten;
                this.meineGeraetedaten  = this.meineProjektdaten.geraetedaten;

                // First visibility pass by unit type: two unit types hide the fan and
                // heat-exchanger groups, and every other unit type, undef included, shows them
                // again.
                if (meineGeraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.TELLAREX_D_70))
                    passeViewAn_CWLD70();
                else if (meineGeraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.PushPull))
                    passeViewAn_PushPull();              
                else
                {
                    // Needed because an earlier call for one of the two unit types above may have
                    // hidden these controls.
                    this.b_ventilatorkennlinie.Visible = true;
                    this.gb_Ventilatoren.Visible = true;
                    this.gb_Waermetauscher.Visible = true;
                }

                // Any unit type except undef shows the footnote. The footnote lives inside
                // gb_Waermetauscher, so it is only seen when that group box is also visible.
                if(! meineGeraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.undef))                
                    lb_hinweis_waermetauscher.Visible = true;

                // Second visibility pass by calculation basis, then by kernel. It runs after the
                // unit-type pass, and the two passes touch different controls, so the order
                // between them does not matter.
                if (this.meineGebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.luftwechsel)
                {
                    passeViewAn_Berechnung_Luftwechsel();
                    // Shows the raw factor through ToString, not through
                    // gibNummerAls2DecimalString like the other values.
                    this.lblWert_Luftwechselfaktor.Text = this.meineGebaeudedaten.luftwechselfaktor.ToString();
                }
                else if (this.meineGebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.freie_eingabe)
                {
                    passeViewAn_FreieEingabe();
                }
                else 
                {
                    // Only the es_ES kernel picks the Spanish layout; every other kernel gets the
                    // DIN 1946-6 layout.
                    Lüftungsgerät.Berechnungskern berechnungskern = this.meineProjektdaten.berechnungskern;

                    if (berechnungskern == Lüftungsgerät.Berechnungskern.es_ES)
                        passeViewAn_Berechnung_KernSpanien();
                    else 
                        passeViewAn_Berechnung_DIN1946_6();
                }

                // The project is calculated before any value is read, so the getters below see
                // current results; a calculation that throws stops the method before any label is
                // updated.
                this.meineProjektdaten.berechneProjekt();

                // The exhaust label first gets the fan base ventilation value; the branches
                // further down overwrite it for the luftwechsel, freie_eingabe and es_ES cases.
                this.lblWert_abluftmenge.Text          = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneVentilatorGrundlueftung()) + " m³/h"; //workaround Fallnummer:4714
                this.lblWert_nennlueftung.Text         = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.aussenluftGebaeude) + " m³/h";
                this.lblWert_intensivlueftung.Text     = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneAussenluftIntensivlueftung()) + " m³/h";
                this.lblWert_mindestlueftung.Text      = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneAussenluftMindestlueftung()) + " m³/h";
                this.lblWert_wohnflaeche.Text          = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneGesamtFlaecheDesGebaeudes()) + " m²";
                this.lblWert_wohlvolumen.Text          = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneGesamtvolumenDesGebaeudes()) + " m³";
                // The supply factor is a plain number with no unit; false is passed to
                // berechneGesamtZuluftfaktorDesGebaeudes as its only argument.
                this.lblWert_gesamtzuluftfaktor.Text   = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneGesamtZuluftfaktorDesGebaeudes(false));                
                this.lblWert_infiltration.Text         = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.infiltration) + " m³/h";
                this.lblWert_grundlueftung_ventilator.Text = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneVentilatorGrundlueftung()) + " m³/h";

                // Each of the four heat-protection values builds one text from keys 484, 936, 937
                // or 938, and 939 or 940. Any other value leaves lblWaermeschutzArt with its
                // previous text.
                switch (meineGebaeudedaten.waermeschutz)
                {
                    case Lüftungsgerät.Waermeschutz.WSGering_LastHoch:
                        lblWaermeschutzArt.Text = this.woUebersetzung.gibText(484, "Feuchteschutz") + " (" + this.woUebersetzung.gibText(936, "Wärmeschutz") 
                            + " " + this.woUebersetzung.gibText(937, "gering") + " - " + this.woUebersetzung.gibText(940, "Belastung hoch") + ")";
                        break;
                    case Lüftungsgerät.Waermeschutz.WSGering_LastGering:
                        lblWaermeschutzArt.Text = this.woUebersetzung.gibText(484, "Feuchteschutz") + " (" + this.woUebersetzung.gibText(936, "Wärmeschutz") 
                            + " " + this.woUebersetzung.gibText(937, "gering") + " - " + this.woUebersetzung.gibText(939, "Belastung gering") + ")";
                        break;
                    case Lüftungsgerät.Waermeschutz.WSHoch_LastHoch:
                        lblWaermeschutzArt.Text = this.woUebersetzung.gibText(484, "Feuchteschutz") + " (" + this.woUebersetzung.gibText(936, "Wärmeschutz") 
                            + " " + this.woUebersetzung.gibText(938, "hoch") + " - " + this.woUebersetzung.gibText(940, "Belastung hoch") + ")";
                        break;
                    case Lüftungsgerät.Waermeschutz.WSHoch_LastGering:
                        lblWaermeschutzArt.Text = this.woUebersetzung.gibText(484, "Feuchteschutz") + " (" + this.woUebersetzung.gibText(936, "Wärmeschutz") 
                            + " " + this.woUebersetzung.gibText(938, "hoch") + " - " + this.woUebersetzung.gibText(939, "Belastung gering") + ")";
                        break;
                }
                // The heat-protection flow is filled whatever the layout; the label may simply be
                // hidden.
                this.lblWert_Waermeschutz.Text = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneWaermeschutz()) + " m³/h";

                // The unit type is checked before the calculation basis, so a TELLAREX_D_70 always
                // shows the total supply air, whatever basis is chosen. Labels not set in a branch
                // keep the values from the block above.
                if (meineGeraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.TELLAREX_D_70))
                {
                    // This branch is tested before the calculation basis, so for this unit type
                    // the basis-specific values below are never shown and only the supply label
                    // changes.
                    this.lblWert_zuluftmenge.Text=GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneGesamtZuluftDesGebaeudes()) + " m³/h";
                }
                else if (this.meineGebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.luftwechsel)
                {
                    //kleiner Hack, da die Maximalen Werte angezeigt werden sollen, um Verwirrung und Mehrarbeit zu meiden
                    float WertMax = this.meineGebaeudedaten.luftwechselfaktor * this.meineGebaeudedaten.berechneGesamtvolumenDesGebaeudes();
                    // Worked case: an air change factor of 0.5 and a volume of 300 m³ give WertMax
                    // = 150, and the supply, exhaust and nominal labels all show that same 150
                    // m³/h.
                    this.lblWert_zuluftmenge.Text = GeneralMethods.gibNummerAls2DecimalString(WertMax) + " m³/h";
                    this.lblWert_abluftmenge.Text = GeneralMethods.gibNummerAls2DecimalString(WertMax) + " m³/h";
                    this.lblWert_nennlueftung.Text = GeneralMethods.gibNummerAls2DecimalString(WertMax) + " m³/h";
                }
                else if (this.meineGebaeudedaten.berechnungsbasis == Lüftungsgerät.Berechnungsbasis.freie_eingabe)
                {
                    //kleiner Hack, da die Maximalen Werte angezeigt werden sollen, um Verwirrung und Mehrarbeit zu meiden
                    float WertMaxZuluft = this.meineGebaeudedaten.berechneGesamtZuluftDesGebaeudes();
                    // Supply and exhaust are shown separately here, unlike the Spanish case, which
                    // shows the larger of the two in both labels.
                    float WertMaxAbluft = this.meineGebaeudedaten.berechneGesamtAbluftDesGebaeudes();
                    this.lblWert_zuluftmenge.Text = GeneralMethods.gibNummerAls2DecimalString(WertMaxZuluft) + " m³/h";
                    this.lblWert_abluftmenge.Text = GeneralMethods.gibNummerAls2DecimalString(WertMaxAbluft) + " m³/h";
                    // Read through daten rather than meineGebaeudedaten; both were taken from the
                    // same project at the start of the method.
                    this.lblWert_nennlueftung.Text = GeneralMethods.gibNummerAls2DecimalString(daten.gebaeudedaten.aussenluftGebaeude) + " m³/h";
                }
                else
                {
                    Lüftungsgerät.Berechnungskern berechnungskern = this.meineProjektdaten.berechnungskern;

                    if (berechnungskern == Lüftungsgerät.Berechnungskern.es_ES)
                    {
                        //kleiner Hack, da die Maximalen Werte angezeigt werden sollen, um Verwirrung und Mehrarbeit zu meiden
                        float WertMaxZuluft = this.meineGebaeudedaten.berechneGesamtZuluftDesGebaeudes();
                        // The larger of supply and exhaust is used for both labels, e.g. supply
                        // 120 and exhaust 140 give 140 in each.
                        float WertMaxAbluft = this.meineGebaeudedaten.berechneGesamtAbluftDesGebaeudes();
                        this.lblWert_zuluftmenge.Text = GeneralMethods.gibNummerAls2DecimalString(Math.Max(WertMaxZuluft, WertMaxAbluft)) + " m³/h";
                        this.lblWert_abluftmenge.Text = GeneralMethods.gibNummerAls2DecimalString(Math.Max(WertMaxZuluft, WertMaxAbluft)) + " m³/h";
                        // This writes the maximum back into the building data, so the project
                        // passed in is changed, not just the display.
                        this.meineGebaeudedaten.aussenluftGebaeude = Math.Max(WertMaxZuluft, WertMaxAbluft);
                        this.lblWert_nennlueftung.Text = GeneralMethods.gibNummerAls2DecimalString(this.meineGebaeudedaten.aussenluftGebaeude) + " m³/h";
                        // Intensive and minimum ventilation are read again after
                        // aussenluftGebaeude was set and replace the values written earlier in the
                        // method.
                        this.lblWert_intensivlueftung.Text = GeneralMethods.gibNummerAls2DecimalString(this.meineGebaeudedaten.berechneAussenluftIntensivlueftung()) + " m³/h";
                        this.lblWert_mindestlueftung.Text = GeneralMethods.gibNummerAls2DecimalString(this.meineGebaeudedaten.berechneAussenluftMindestlueftung()) + " m³/h";
                    }
                    else
                    {
                        // For the DIN 1946-6 path the supply label shows the fan base ventilation
                        // value, the same value as the exhaust label set earlier.
                        this.lblWert_zuluftmenge.Text = GeneralMethods.gibNummerAls2DecimalString(this.meineGebaeudedaten.berechneVentilatorGrundlueftung()) + " m³/h";
                    }
                }
                // Stufeneinstellungen
                this.lblWert_Stufe1.Text= GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneVentilatorStufe1(meineGeraetedaten.grundgeraet)) + " m³/h";
                // Only stage 1 takes the unit type as an argument; stages 2 to 4 are computed from
                // the building data alone.
                this.lblWert_Stufe2.Text=GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneVentilatorStufe2()) + " m³/h";
                this.lblWert_Stufe3.Text = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneVentilatorStufe3()) + " m³/h";
                this.lblWert_Stufe4.Text = GeneralMethods.gibNummerAls2DecimalString(meineGebaeudedaten.berechneVentilatorStufe4()) + " m³/h";
                // Runs after the stage values are set and uses the same stored fields; it relies
                // on meineGeraetedaten being set here.
                initEnEV();

                // The stage 4 flow is recalculated for this check and compared with 600 m³/h: 650
                // shows the error box, while exactly 600 does not. The labels are already updated
                // when the box appears.
                if (meineGebaeudedaten.berechneVentilatorStufe4() > 600)
                {
                    MessageBox.Show(this.woUebersetzung.gibText(669, "Der maximal berechnete Volumenstrom kann mit keiner Baugröße erreicht werden.")
                        + "\r\n\r\n" + this.woUebersetzung.gibText(1093, "Hinweis: Der maximale Volumenstrom für das TELLAREX-2 600 auf der Stufe 4 beträgt nur 600m³/h.")
                        + "\r\n\r\n" + this.woUebersetzung.gibText(671, "Bitte beachten Sie dies bei einer neuen Kalkulation, um auf das gewünschte Resultat zu kommen."),
                        this.woUebersetzung.gibText(382, "Fehler"),
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }//endif( daten !=null)
        }

        /// <summary>Datenausgabe spez. für EnEV</summary>
        private void initEnEV()
        {
            // All three start as undef, so unit types without a case in the switch, and projects
            // whose stage 3 flow is not above zero, show the undef entries.
            Lüftungsgerät.WaermebereitstellungsGrad wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.undef;
            Lüftungsgerät.WaermebereitstellungsGrad wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.undef;
            Lüftungsgerät.WaermebereitstellungsGrad wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.undef;
            // Specific fan power per stage; the display below needs exactly four entries, stages 1
            // to 4 in order.
            List <float > vzvl = new List <float >();

            if (this.meineGebaeudedaten != null)
            {
                //----------Ventialtorstufen
                this.lblWert_stromversorgung.Text = this.woUebersetzung.gibText(501, "Gleichstrom (DC)");
                // Only TELLAREX_400_Excellent gets the electric pre-heater text. Every other unit,
                // including undef, gets the intermittent frost protection text.
                if (this.meineGeraetedaten.IstGrundgeraet(Lüftungsgerät.Grundgeraet.TELLAREX_400_Excellent))
                {
                    // Both texts begin with the translated "Betriebsart" caption and differ only
                    // in the mode text.
                    this.lb_betriebsart.Text = this.woUebersetzung.gibText(606, "Betriebsart") + ": " + this.woUebersetzung.gibText(504, "elektrisches Vorheizregister");
                }
                else
                {
                    this.lb_betriebsart.Text = this.woUebersetzung.gibText(606, "Betriebsart") + ": " + this.woUebersetzung.gibText(505, "intermittierender Frostschutzbetrieb");
                }
                // A stage 3 flow of zero or less skips the lookup and leaves four zero entries, so
                // every stage shows 0 W / (m³/h).
                if (this.meineGebaeudedaten.berechneVentilatorStufe3() > 0)//nur wenn TELLAREX im Raum
                {
                    // The list comes from a static Projekt method given the unit type and building
                    // data; its length is checked before use.
                    vzvl = Projekt.getVentilatorleistung_Volumenbezogen(this.meineGeraetedaten.grundgeraet, this.meineGebaeudedaten);
                    
                    #region "switch this.meineGeraetedaten.grundgeraet"
                    // Maps each unit type to three heat-recovery entries for air states 1 to 3;
                    // their display text and percentage come from EnumHelper below.
                    switch (this.meineGeraetedaten.grundgeraet)
                        {
                            case Lüftungsgerät.Grundgeraet.TELLAREX_180_Excellent:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_180_Exc_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_180_Exc_115;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_180_Exc_180;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_300_Excellent:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_300_Exc_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_300_Exc_175;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_300_Exc_300;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_400_Excellent:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_400_Exc_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_400_Exc_225;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_400_Exc_400;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_F_150_Excellent:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_150_Exc_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_150_Exc_105;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_150_Exc_150;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_F_200_Excellent:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_200_Exc_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_200_Exc_125;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_200_Exc_200;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_F_300_Excellent:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_300_Exc_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_300_Exc_175;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_F_300_Exc_300;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_T_300_Excellent:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_T_300_Exc_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_T_300_Exc_210;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_T_300_Exc_300;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_2_225:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_225_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_225_150;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_225_225;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_2_325:
                            // Two unit types share this case and so show the same three entries.
                            case Lüftungsgerät.Grundgeraet.TELLAREX_2_325_Enthalpie:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_325_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_325_225;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_325_325;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_2_400:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_400_050;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_400_280;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_400_400;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_2_450:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_450_075;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_450_315;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_450_450;
                                break;
                            case Lüftungsgerät.Grundgeraet.TELLAREX_2_600:
                                wbg1 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_600_100;
                                wbg2 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_600_420;
                                wbg3 = Lüftungsgerät.WaermebereitstellungsGrad.TELLAREX_2_600_600;
                                break;
                            // Unit types not listed keep the undef entries set at the start.
                            default:
                            { }
                                break;
                        }	//endswitch TELLAREX_?
                    #endregion "switch this.meineGeraetedaten.grundgeraet"
                }//endif (this.meineGebaeudedaten.berechneVentilatorStufe3() > 0)
                else
                {
                    // Four zeros so the length check below passes and every stage label is
                    // refreshed.
                    vzvl.Add(0f);
                    vzvl.Add(0f);
                    vzvl.Add(0f);
                    vzvl.Add(0f);
                }

                // Any other length leaves the four specific power labels with their previous text.
                if (vzvl.Count == 4)
                {
                    //#3647 Anzeigen angepasst
                    lblWert_Ventistufe1.Text = GeneralMethods.gibNummerAls2DecimalString(vzvl[0]) + " W / (m³/h)";
                    // All four stage labels use the same unit suffix and number formatting as the
                    // first.
                    lblWert_Ventistufe2.Text = GeneralMethods.gibNummerAls2DecimalString(vzvl[1]) + " W / (m³/h)";
                    lblWert_Ventistufe3.Text = GeneralMethods.gibNummerAls2DecimalString(vzvl[2]) + " W / (m³/h)";
                    lblWert_Ventistufe4.Text = GeneralMethods.gibNummerAls2DecimalString(vzvl[3]) + " W / (m³/h)";
                }

                //#3467 geändert
                this.lb_waermewirkungsgrad_1.Text = string.Format(Konstante.FORMATINFO, this.woUebersetzung.gibText(508, "Luftzustand {0} ({1} m³/h)"), 1, EnumHelper.GetUebersetzungsText(wbg1)) + ": ";
                // {0} is the air state number 1 to 3 and {1} the translated text of the selected
                // entry, formatted with Konstante.FORMATINFO.
                this.lb_waermewirkungsgrad_2.Text = string.Format(Konstante.FORMATINFO, this.woUebersetzung.gibText(508, "Luftzustand {0} ({1} m³/h)"), 2, EnumHelper.GetUebersetzungsText(wbg2)) + ": ";
                this.lb_waermewirkungsgrad_3.Text = string.Format(Konstante.FORMATINFO, this.woUebersetzung.gibText(508, "Luftzustand {0} ({1} m³/h)"), 3, EnumHelper.GetUebersetzungsText(wbg3)) + ": ";
                //Anzeige geändert
                this.lblWert_Waermewirkungsgrad1.Text = EnumHelper.GetWermeBereitstellungsGrad(wbg1).ToString() + " %";
                // The percentage comes from EnumHelper.GetWermeBereitstellungsGrad for the same
                // entry whose text names the row.
                this.lblWert_Waermewirkungsgrad2.Text = EnumHelper.GetWermeBereitstellungsGrad(wbg2).ToString() + " %";
                this.lblWert_Waermewirkungsgrad3.Text = EnumHelper.GetWermeBereitstellungsGrad(wbg3).ToString() + " %";
                //#3467 geändert
                this.lb_hinweis_waermetauscher.Text = "** " + this.woUebersetzung.gibText(509, "Hinweis") + "\r\n" // "**  Hinweis"
                    + string.Format(Konstante.FORMATINFO, this.woUebersetzung.gibText(907, "Wärmebereitstellungsgrad gemessen bei einer Ablufttemperatur von {0} °C."), 20) + "\r\n" //20°C 
                    + string.Format(Konstante.FORMATINFO, this.woUebersetzung.gibText(908, "Prüfgrundlage: {0}"), "DIN EN 13141-7: 2011-01"); //Prüfgrundlage DIN EN 13141-7: 2011-01
            }//endif (this.meineGebaeudedaten != null)
        }

        /// <summary>
        /// Aufruf der Darstellung der Ventilatorkennlinien
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_ventilatorkennlinie_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog with the stored project; before any project was loaded,
            // meineProjektdaten is still null when it is passed.
            new frm_08a_EnEVInfo(meineProjektdaten, this.woUebersetzung).ShowDialog();
        }

        #endregion //"Public Methods"

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On finalizer calls (disposing false) managed objects are left alone and only the
            // base class runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A field initializer runs before the constructor body, so this manager exists when
        /// InitializeComponent calls ApplyResources. It reads the resources stored for this form
        /// type.
        /// </summary>
        private ComponentResourceManager resources = new ComponentResourceManager(typeof(TELLAREX.frm_08_Lueftungskonzept));

        /// <summary>
        /// Creates every control, nests them into three group boxes, applies sizes, positions and
        /// texts from resources, and wires the button click. Layout is suspended while the controls
        /// are built and resumed at the end.
        /// </summary>
        private void InitializeComponent( )
        {
            this.gbGesamtAussenluftvolstrom = new System.Windows.Forms.GroupBox();
            this.lblWert_Waermeschutz = new System.Windows.Forms.Label();
            this.lblWaermeschutzArt = new System.Windows.Forms.Label();
            this.lblWaermeschutz = new System.Windows.Forms.Label();
            this.lblWert_Luftwechselfaktor = new System.Windows.Forms.Label(); 
            this.lblLuftwechselfaktor = new System.Windows.Forms.Label();
            this.lblWert_grundlueftung_ventilator = new System.Windows.Forms.Label();
            this.lblWert_infiltration = new System.Windows.Forms.Label();
            this.lblWert_abluftmenge = new System.Windows.Forms.Label();
            this.lblWert_zuluftmenge = new System.Windows.Forms.Label();
            this.lblWert_gesamtzuluftfaktor = new System.Windows.Forms.Label();
            this.lblWert_wohlvolumen = new System.Windows.Forms.Label();
            this.lblWert_wohnflaeche = new System.Windows.Forms.Label();
            this.lblWert_intensivlueftung = new System.Windows.Forms.Label();
            this.lblWert_nennlueftung = new System.Windows.Forms.Label();
            this.lblWert_mindestlueftung = new System.Windows.Forms.Label();
            this.lb_grundlueftung_ventilator = new System.Windows.Forms.Label();
            this.lb_lueftung_infiltration = new System.Windows.Forms.Label();
            this.lb_abluftmenge = new System.Windows.Forms.Label();
            this.lb_zuluftmenge = new System.Windows.Forms.Label();
            this.lb_zuluftfaktor = new System.Windows.Forms.Label();
            this.lb_volumen = new System.Windows.Forms.Label();
            this.lb_wohnflaeche = new System.Windows.Forms.Label();
            this.lb_intensivlueftung = new System.Windows.Forms.Label();
            this.lb_grundlueftung = new System.Windows.Forms.Label();
            this.lb_mindestlueftung = new System.Windows.Forms.Label();
            this.gb_Ventilatoren = new System.Windows.Forms.GroupBox();
            this.lblIntensivLueftung = new System.Windows.Forms.Label();
            this.lblReduzierteLueftung = new System.Windows.Forms.Label();
            this.lblNennlueftung = new System.Windows.Forms.Label();
            this.lblWert_Ventistufe4 = new System.Windows.Forms.Label();
            this.lblLeistungsaufnahme = new System.Windows.Forms.Label();
            this.b_ventilatorkennlinie = new System.Windows.Forms.Button();
            this.lblWert_Ventistufe3 = new System.Windows.Forms.Label();
            this.lblStromversorgung = new System.Windows.Forms.Label();
            this.lblLuftvolumenstroeme = new System.Windows.Forms.Label();
            this.lblWert_Ventistufe1 = new System.Windows.Forms.Label();
            this.lblWert_stromversorgung = new System.Windows.Forms.Label();
            this.lblWert_Ventistufe2 = new System.Windows.Forms.Label();
            this.lblWert_Stufe2 = new System.Windows.Forms.Label();
            this.pic_VentiSt4 = new System.Windows.Forms.PictureBox();
            this.lblWert_Stufe1 = new System.Windows.Forms.Label();
            this.pic_VentiSt1 = new System.Windows.Forms.PictureBox();
            this.lb_volumenbezventleistung_2 = new System.Windows.Forms.Label();
            this.pic_VentiSt3 = new System.Windows.Forms.PictureBox();
            this.lb_volumenbezventleistung_1 = new System.Windows.Forms.Label();
            this.pic_VentiSt2 = new System.Windows.Forms.PictureBox();
            this.lblWert_Stufe3 = new System.Windows.Forms.Label();
            this.lb_volumenbezventleistung_4 = new System.Windows.Forms.Label();
            this.lb_volumenbezventleistung_3 = new System.Windows.Forms.Label();
            this.lblWert_Stufe4 = new System.Windows.Forms.Label();
            this.gb_Waermetauscher = new System.Windows.Forms.GroupBox();
            this.lb_hinweis_waermetauscher = new System.Windows.Forms.Label();
            this.gbWaermebereitstellungsgrad = new System.Windows.Forms.GroupBox();
            this.lblWert_Waermewirkungsgrad3 = new System.Windows.Forms.Label();
            this.lblWert_Waermewirkungsgrad2 = new System.Windows.Forms.Label();
            this.lblWert_Waermewirkungsgrad1 = new System.Windows.Forms.Label();
            this.lb_waermewirkungsgrad_3 = new System.Windows.Forms.Label();
            this.lb_waermewirkungsgrad_2 = new System.Windows.Forms.Label();
            this.lb_waermewirkungsgrad_1 = new System.Windows.Forms.Label();
            this.lb_betriebsart = new System.Windows.Forms.Label();
            this.gbGesamtAussenluftvolstrom.SuspendLayout();
            this.gb_Ventilatoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VentiSt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VentiSt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VentiSt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VentiSt2)).BeginInit();
            this.gb_Waermetauscher.SuspendLayout();
            this.gbWaermebereitstellungsgrad.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbGesamtAussenluftvolstrom
            // 
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_Waermeschutz);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWaermeschutzArt);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWaermeschutz);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_Luftwechselfaktor);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblLuftwechselfaktor);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_grundlueftung_ventilator);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_infiltration);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_abluftmenge);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_zuluftmenge);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_gesamtzuluftfaktor);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_wohlvolumen);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_wohnflaeche);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_intensivlueftung);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_nennlueftung);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lblWert_mindestlueftung);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_grundlueftung_ventilator);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_lueftung_infiltration);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_abluftmenge);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_zuluftmenge);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_zuluftfaktor);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_volumen);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_wohnflaeche);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_intensivlueftung);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_grundlueftung);
            this.gbGesamtAussenluftvolstrom.Controls.Add(this.lb_mindestlueftung);
            resources.ApplyResources(this.gbGesamtAussenluftvolstrom, "gbGesamtAussenluftvolstrom");
            this.gbGesamtAussenluftvolstrom.Name = "gbGesamtAussenluftvolstrom";
            this.gbGesamtAussenluftvolstrom.TabStop = false;
            // 
            // lblWert_Waermeschutz
            // 
            resources.ApplyResources(this.lblWert_Waermeschutz, "lblWert_Waermeschutz");
            this.lblWert_Waermeschutz.Name = "lblWert_Waermeschutz";
            // 
            // lblWaermeschutzArt
            // 
            resources.ApplyResources(this.lblWaermeschutzArt, "lblWaermeschutzArt");
            this.lblWaermeschutzArt.Name = "lblWaermeschutzArt";
            // 
            // lblWaermeschutz
            // 
            resources.ApplyResources(this.lblWaermeschutz, "lblWaermeschutz");
            this.lblWaermeschutz.Name = "lblWaermeschutz";
            // 
            // lblWert_Luftwechselfaktor
            // 
            resources.ApplyResources(this.lblWert_Luftwechselfaktor, "lblWert_Luftwechselfaktor");
            this.lblWert_Luftwechselfaktor.Name = "lblWert_Luftwechselfaktor";           
            // 
            // lblLuftwechselfaktor
            // 
            resources.ApplyResources(this.lblLuftwechselfaktor, "lblLuftwechselfaktor");
            this.lblLuftwechselfaktor.Name = "lblLuftwechselfaktor";
            // 
            // lblWert_grundlueftung_ventilator
            // 
            resources.ApplyResources(this.lblWert_grundlueftung_ventilator, "lblWert_grundlueftung_ventilator");
            this.lblWert_grundlueftung_ventilator.Name = "lblWert_grundlueftung_ventilator";
            // 
            // lblWert_infiltration
            // 
            resources.ApplyResources(this.lblWert_infiltration, "lblWert_infiltration");
            this.lblWert_infiltration.Name = "lblWert_infiltration";
            // 
            // lblWert_abluftmenge
            // 
            resources.ApplyResources(this.lblWert_abluftmenge, "lblWert_abluftmenge");
            this.lblWert_abluftmenge.Name = "lblWert_abluftmenge";
            // 
            // lblWert_zuluftmenge
            // 
            resources.ApplyResources(this.lblWert_zuluftmenge, "lblWert_zuluftmenge");
            this.lblWert_zuluftmenge.Name = "lblWert_zuluftmenge";
            // 
            // lblWert_gesamtzuluftfaktor
            // 
            resources.ApplyResources(this.lblWert_gesamtzuluftfaktor, "lblWert_gesamtzuluftfaktor");
            this.lblWert_gesamtzuluftfaktor.Name = "lblWert_gesamtzuluftfaktor";
            // 
            // lblWert_wohlvolumen
            // 
            resources.ApplyResources(this.lblWert_wohlvolumen, "lblWert_wohlvolumen");
            this.lblWert_wohlvolumen.Name = "lblWert_wohlvolumen";
            // 
            // lblWert_wohnflaeche
            // 
            resources.ApplyResources(this.lblWert_wohnflaeche, "lblWert_wohnflaeche");
            this.lblWert_wohnflaeche.Name = "lblWert_wohnflaeche";
            // 
            // lblWert_intensivlueftung
            // 
            resources.ApplyResources(this.lblWert_intensivlueftung, "lblWert_intensivlueftung");
            this.lblWert_intensivlueftung.Name = "lblWert_intensivlueftung";
            // 
            // lblWert_nennlueftung
            // 
            resources.ApplyResources(this.lblWert_nennlueftung, "lblWert_nennlueftung");
            this.lblWert_nennlueftung.Name = "lblWert_nennlueftung";
            // 
            // lblWert_mindestlueftung
            // 
            resources.ApplyResources(this.lblWert_mindestlueftung, "lblWert_mindestlueftung");
            this.lblWert_mindestlueftung.Name = "lblWert_mindestlueftung";
            // 
            // lb_grundlueftung_ventilator
            // 
            resources.ApplyResources(this.lb_grundlueftung_ventilator, "lb_grundlueftung_ventilator");
            this.lb_grundlueftung_ventilator.Name = "lb_grundlueftung_ventilator";
            // 
            // lb_lueftung_infiltration
            // 
            resources.ApplyResources(this.lb_lueftung_infiltration, "lb_lueftung_infiltration");
            this.lb_lueftung_infiltration.Name = "lb_lueftung_infiltration";
            // 
            // lb_abluftmenge
            // 
            resources.ApplyResources(this.lb_abluftmenge, "lb_abluftmenge");
            this.lb_abluftmenge.Name = "lb_abluftmenge";
            // 
            // lb_zuluftmenge
            // 
            resources.ApplyResources(this.lb_zuluftmenge, "lb_zuluftmenge");
            this.lb_zuluftmenge.Name = "lb_zuluftmenge";
            // 
            // lb_zuluftfaktor
            // 
            resources.ApplyResources(this.lb_zuluftfaktor, "lb_zuluftfaktor");
            this.lb_zuluftfaktor.Name = "lb_zuluftfaktor";
            // 
            // lb_volumen
            // 
            resources.ApplyResources(this.lb_volumen, "lb_volumen");
            this.lb_volumen.Name = "lb_volumen";
            // 
            // lb_wohnflaeche
            // 
            resources.ApplyResources(this.lb_wohnflaeche, "lb_wohnflaeche");
            this.lb_wohnflaeche.Name = "lb_wohnflaeche";
            // 
            // lb_intensivlueftung
            // 
            resources.ApplyResources(this.lb_intensivlueftung, "lb_intensivlueftung");
            this.lb_intensivlueftung.Name = "lb_intensivlueftung";
            // 
            // lb_grundlueftung
            // 
            resources.ApplyResources(this.lb_grundlueftung, "lb_grundlueftung");
            this.lb_grundlueftung.Name = "lb_grundlueftung";
            // 
            // lb_mindestlueftung
            // 
            resources.ApplyResources(this.lb_mindestlueftung, "lb_mindestlueftung");
            this.lb_mindestlueftung.Name = "lb_mindestlueftung";
            // 
            // gb_Ventilatoren
            // 
            this.gb_Ventilatoren.Controls.Add(this.lblIntensivLueftung);
            this.gb_Ventilatoren.Controls.Add(this.lblReduzierteLueftung);
            this.gb_Ventilatoren.Controls.Add(this.lblNennlueftung);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_Ventistufe4);
            this.gb_Ventilatoren.Controls.Add(this.lblLeistungsaufnahme);
            this.gb_Ventilatoren.Controls.Add(this.b_ventilatorkennlinie);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_Ventistufe3);
            this.gb_Ventilatoren.Controls.Add(this.lblStromversorgung);
            this.gb_Ventilatoren.Controls.Add(this.lblLuftvolumenstroeme);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_Ventistufe1);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_stromversorgung);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_Ventistufe2);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_Stufe2);
            this.gb_Ventilatoren.Controls.Add(this.pic_VentiSt4);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_Stufe1);
            this.gb_Ventilatoren.Controls.Add(this.pic_VentiSt1);
            this.gb_Ventilatoren.Controls.Add(this.lb_volumenbezventleistung_2);
            this.gb_Ventilatoren.Controls.Add(this.pic_VentiSt3);
            this.gb_Ventilatoren.Controls.Add(this.lb_volumenbezventleistung_1);
            this.gb_Ventilatoren.Controls.Add(this.pic_VentiSt2);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_Stufe3);
            this.gb_Ventilatoren.Controls.Add(this.lb_volumenbezventleistung_4);
            this.gb_Ventilatoren.Controls.Add(this.lb_volumenbezventleistung_3);
            this.gb_Ventilatoren.Controls.Add(this.lblWert_Stufe4);
            resources.ApplyResources(this.gb_Ventilatoren, "gb_Ventilatoren");
            this.gb_Ventilatoren.Name = "gb_Ventilatoren";
            this.gb_Ventilatoren.TabStop = false;
            // 
            // lblIntensivLueftung
            // 
            resources.ApplyResources(this.lblIntensivLueftung, "lblIntensivLueftung");
            this.lblIntensivLueftung.ForeColor = System.Drawing.Color.Gray;
            this.lblIntensivLueftung.Name = "lblIntensivLueftung";
            // 
            // lblReduzierteLueftung
            // 
            resources.ApplyResources(this.lblReduzierteLueftung, "lblReduzierteLueftung");
            this.lblReduzierteLueftung.ForeColor = System.Drawing.Color.Gray;
            this.lblReduzierteLueftung.Name = "lblReduzierteLueftung";
            // 
            // lblNennlueftung
            // 
            resources.ApplyResources(this.lblNennlueftung, "lblNennlueftung");
            this.lblNennlueftung.ForeColor = System.Drawing.Color.Gray;
            this.lblNennlueftung.Name = "lblNennlueftung";
            // 
            // lblWert_Ventistufe4
            // 
            resources.ApplyResources(this.lblWert_Ventistufe4, "lblWert_Ventistufe4");
            this.lblWert_Ventistufe4.Name = "lblWert_Ventistufe4";
            // 
            // lblLeistungsaufnahme
            // 
            resources.ApplyResources(this.lblLeistungsaufnahme, "lblLeistungsaufnahme");
            this.lblLeistungsaufnahme.Name = "lblLeistungsaufnahme";            
            // 
            // b_ventilatorkennlinie
            // 
            resources.ApplyResources(this.b_ventilatorkennlinie, "b_ventilatorkennlinie");
            this.b_ventilatorkennlinie.Name = "b_ventilatorkennlinie";
            this.b_ventilatorkennlinie.UseVisualStyleBackColor = true;
            this.b_ventilatorkennlinie.Click += new System.EventHandler(this.b_ventilatorkennlinie_Click);
            // 
            // lblWert_Ventistufe3
            // 
            resources.ApplyResources(this.lblWert_Ventistufe3, "lblWert_Ventistufe3");
            this.lblWert_Ventistufe3.Name = "lblWert_Ventistufe3";
            // 
            // lblStromversorgung
            // 
            resources.ApplyResources(this.lblStromversorgung, "lblStromversorgung");
            this.lblStromversorgung.Name = "lblStromversorgung";
            // 
            // lblLuftvolumenstroeme
            // 
            resources.ApplyResources(this.lblLuftvolumenstroeme, "lblLuftvolumenstroeme");
            this.lblLuftvolumenstroeme.Name = "lblLuftvolumenstroeme";
            // 
            // lblWert_Ventistufe1
            // 
            resources.ApplyResources(this.lblWert_Ventistufe1, "lblWert_Ventistufe1");
            this.lblWert_Ventistufe1.Name = "lblWert_Ventistufe1";
            // 
            // lblWert_stromversorgung
            // 
            resources.ApplyResources(this.lblWert_stromversorgung, "lblWert_stromversorgung");
            this.lblWert_stromversorgung.Name = "lblWert_stromversorgung";
            // 
            // lblWert_Ventistufe2
            // 
            resources.ApplyResources(this.lblWert_Ventistufe2, "lblWert_Ventistufe2");
            this.lblWert_Ventistufe2.Name = "lblWert_Ventistufe2";
            // 
            // lblWert_Stufe2
            // 
            resources.ApplyResources(this.lblWert_Stufe2, "lblWert_Stufe2");
            this.lblWert_Stufe2.ForeColor = System.Drawing.Color.Green;
            this.lblWert_Stufe2.Name = "lblWert_Stufe2";
            // 
            // pic_VentiSt4
            // 
            resources.ApplyResources(this.pic_VentiSt4, "pic_VentiSt4");
            this.pic_VentiSt4.Name = "pic_VentiSt4";
            this.pic_VentiSt4.TabStop = false;
            // 
            // lblWert_Stufe1
            // 
            resources.ApplyResources(this.lblWert_Stufe1, "lblWert_Stufe1");
            this.lblWert_Stufe1.ForeColor = System.Drawing.Color.Green;
            this.lblWert_Stufe1.Name = "lblWert_Stufe1";
            // 
            // pic_VentiSt1
            // 
            resources.ApplyResources(this.pic_VentiSt1, "pic_VentiSt1");
            this.pic_VentiSt1.Name = "pic_VentiSt1";
            this.pic_VentiSt1.TabStop = false;
            // 
            // lb_volumenbezventleistung_2
            // 
            resources.ApplyResources(this.lb_volumenbezventleistung_2, "lb_volumenbezventleistung_2");
            this.lb_volumenbezventleistung_2.Name = "lb_volumenbezventleistung_2";
            // 
            // pic_VentiSt3
            // 
            resources.ApplyResources(this.pic_VentiSt3, "pic_VentiSt3");
            this.pic_VentiSt3.Name = "pic_VentiSt3";
            this.pic_VentiSt3.TabStop = false;
            // 
            // lb_volumenbezventleistung_1
            // 
            resources.ApplyResources(this.lb_volumenbezventleistung_1, "lb_volumenbezventleistung_1");
            this.lb_volumenbezventleistung_1.Name = "lb_volumenbezventleistung_1";
            // 
            // pic_VentiSt2
            // 
            resources.ApplyResources(this.pic_VentiSt2, "pic_VentiSt2");
            this.pic_VentiSt2.Name = "pic_VentiSt2";
            this.pic_VentiSt2.TabStop = false;
            // 
            // lblWert_Stufe3
            // 
            resources.ApplyResources(this.lblWert_Stufe3, "lblWert_Stufe3");
            this.lblWert_Stufe3.ForeColor = System.Drawing.Color.Green;
            this.lblWert_Stufe3.Name = "lblWert_Stufe3";
            // 
            // lb_volumenbezventleistung_4
            // 
            resources.ApplyResources(this.lb_volumenbezventleistung_4, "lb_volumenbezventleistung_4");
            this.lb_volumenbezventleistung_4.Name = "lb_volumenbezventleistung_4";
            // 
            // lb_volumenbezventleistung_3
            // 
            resources.ApplyResources(this.lb_volumenbezventleistung_3, "lb_volumenbezventleistung_3");
            this.lb_volumenbezventleistung_3.Name = "lb_volumenbezventleistung_3";
            // 
            // lblWert_Stufe4
            // 
            resources.ApplyResources(this.lblWert_Stufe4, "lblWert_Stufe4");
            this.lblWert_Stufe4.ForeColor = System.Drawing.Color.Green;
            this.lblWert_Stufe4.Name = "lblWert_Stufe4";
            // 
            // gb_Waermetauscher
            // 
            this.gb_Waermetauscher.Controls.Add(this.lb_hinweis_waermetauscher);
            this.gb_Waermetauscher.Controls.Add(this.gbWaermebereitstellungsgrad);
            this.gb_Waermetauscher.Controls.Add(this.lb_betriebsart);
            resources.ApplyResources(this.gb_Waermetauscher, "gb_Waermetauscher");
            this.gb_Waermetauscher.Name = "gb_Waermetauscher";
            this.gb_Waermetauscher.TabStop = false;
            // 
            // lb_hinweis_waermetauscher
            // 
            resources.ApplyResources(this.lb_hinweis_waermetauscher, "lb_hinweis_waermetauscher");
            this.lb_hinweis_waermetauscher.Name = "lb_hinweis_waermetauscher";
            // 
            // gbWaermebereitstellungsgrad
            // 
            this.gbWaermebereitstellungsgrad.Controls.Add(this.lblWert_Waermewirkungsgrad3);
            this.gbWaermebereitstellungsgrad.Controls.Add(this.lblWert_Waermewirkungsgrad2);
            this.gbWaermebereitstellungsgrad.Controls.Add(this.lblWert_Waermewirkungsgrad1);
            this.gbWaermebereitstellungsgrad.Controls.Add(this.lb_waermewirkungsgrad_3);
            this.gbWaermebereitstellungsgrad.Controls.Add(this.lb_waermewirkungsgrad_2);
            this.gbWaermebereitstellungsgrad.Controls.Add(this.lb_waermewirkungsgrad_1);
            resources.ApplyResources(this.gbWaermebereitstellungsgrad, "gbWaermebereitstellungsgrad");
            this.gbWaermebereitstellungsgrad.Name = "gbWaermebereitstellungsgrad";
            this.gbWaermebereitstellungsgrad.TabStop = false;
            // 
            // lblWert_Waermewirkungsgrad3
            // 
            resources.ApplyResources(this.lblWert_Waermewirkungsgrad3, "lblWert_Waermewirkungsgrad3");
            this.lblWert_Waermewirkungsgrad3.Name = "lblWert_Waermewirkungsgrad3";
            // 
            // lblWert_Waermewirkungsgrad2
            // 
            resources.ApplyResources(this.lblWert_Waermewirkungsgrad2, "lblWert_Waermewirkungsgrad2");
            this.lblWert_Waermewirkungsgrad2.Name = "lblWert_Waermewirkungsgrad2";
            // 
            // lblWert_Waermewirkungsgrad1
            // 
            resources.ApplyResources(this.lblWert_Waermewirkungsgrad1, "lblWert_Waermewirkungsgrad1");
            this.lblWert_Waermewirkungsgrad1.Name = "lblWert_Waermewirkungsgrad1";
            // 
            // lb_waermewirkungsgrad_3
            // 
            resources.ApplyResources(this.lb_waermewirkungsgrad_3, "lb_waermewirkungsgrad_3");
            this.lb_waermewirkungsgrad_3.Name = "lb_waermewirkungsgrad_3";
            // 
            // lb_waermewirkungsgrad_2
            // 
            resources.ApplyResources(this.lb_waermewirkungsgrad_2, "lb_waermewirkungsgrad_2");
            this.lb_waermewirkungsgrad_2.Name = "lb_waermewirkungsgrad_2";
            // 
            // lb_waermewirkungsgrad_1
            // 
            resources.ApplyResources(this.lb_waermewirkungsgrad_1, "lb_waermewirkungsgrad_1");
            this.lb_waermewirkungsgrad_1.Name = "lb_waermewirkungsgrad_1";
            // 
            // lb_betriebsart
            // 
            resources.ApplyResources(this.lb_betriebsart, "lb_betriebsart");
            this.lb_betriebsart.Name = "lb_betriebsart";
            // 
            // frm_08_Lueftungskonzept
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gb_Waermetauscher);
            this.Controls.Add(this.gb_Ventilatoren);
            this.Controls.Add(this.gbGesamtAussenluftvolstrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_08_Lueftungskonzept";
            this.gbGesamtAussenluftvolstrom.ResumeLayout(false);
            this.gbGesamtAussenluftvolstrom.PerformLayout();
            this.gb_Ventilatoren.ResumeLayout(false);
            this.gb_Ventilatoren.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VentiSt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VentiSt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VentiSt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_VentiSt2)).EndInit();
            this.gb_Waermetauscher.ResumeLayout(false);
            this.gbWaermebereitstellungsgrad.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
