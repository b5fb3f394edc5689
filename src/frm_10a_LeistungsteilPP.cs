using System;
using System.Drawing;
using System.Windows.Forms;

namespace TELLAREX
{
    /// <summary>
    /// Die Form wird aufgerufen, wenn der Anwender bei einem Push-Pull-Projekt den ausgeklappten 
    /// Ventilatorenthermostat am Ende von Schritt 9 verändert und damit inkompatibel zu den 
    /// Solarreglereinstellungen auf der PP-Seite wird.
    /// </summary>
    public partial class frm_10a_LeistungsteilPP : Form
    {
        QuadaRo WoUeb;

        /// <summary>
        ///TRUE bei Wunsch nach Leistungsteil
        ///FALSE bei Wunsch nach Zusatzsteuerung
        /// </summary>
        public Boolean TRUE_Leistungsteil_FALSE_Steuerung { get; set; }



        /// <summary>
        /// TRUE falls der OK-Button geklickt wurde
        /// </summary>
        public Boolean OKClicked { get; set; }



        /// <summary>
        /// Default choice is the power module, and OKClicked stays false unless OK is pressed, so
        /// closing with the window button counts as not confirmed.
        /// </summary>
        public frm_10a_LeistungsteilPP(QuadaRo woue)
        {
            // Must run first, because setzeLeistungsteil below sets the images of the tiles
            // created here.
            InitializeComponent();
            WoUeb = woue;
            OKClicked = false;
            // Runs before the texts are loaded. It only touches tile images, so the order among
            // the last three calls does not matter.
            setzeLeistungsteil();
            initKacheln();
            LadeUebersetzungen();
        }



        /// <summary>
        /// Lädt die Übersetzungen
        /// </summary>
        private void LadeUebersetzungen()
        {
            this.Text =WoUeb.gibText(1049,"Push-Pull-Optionen"); //"Push-Pull-Optionen"
            bOK.Text = WoUeb.gibText(341, "Ok");
            bAbbrechen.Text = WoUeb.gibText(626, "Abbrechen");
        }



        /// <summary>
        /// Inhalt der unteren Buttons
        /// </summary>
        private void initKacheln()
        {
            lblPPSteueroptionen.Text = WoUeb.gibText(1052, "Steuerungsoption für zusätzliche Ventilatoren");
            lblOptionHinweis1.Text = WoUeb.gibText(1050, "Bis zu 6 Ventilatoren können mit einer Standard-Steuerung angesprochen werden.");
            lblOptionHinweis2.Text = WoUeb.gibText(1051, "Erweiterungen sind über zusätzliche Steuerungseinheiten oder Leistungsmodule möglich.");
            lblSteuerung.Text = WoUeb.gibText(1053, "zusätzliche Steuerung");
            lblLeistungsteil.Text = WoUeb.gibText(1054, "Erweiterung über Leistungsteil ");
        }



        /// <summary>
        /// Welcher Button ist an?
        /// TRUE_Leistungsteil_FALSE_Steuerung ist maßgeblich
        /// </summary>
        private void passeSteuerButtonsAnAuswahlAn()
        {
            // Both tiles are reset first so exactly one shows as checked. Setting the property
            // directly does not redraw the tiles; only setzeSteuerung and setzeLeistungsteil do.
            picSteuerung.Image = TELLAREX.Properties.Resources.kachel_unchecked_undefined;
            picLeistungsteil.Image = TELLAREX.Properties.Resources.kachel_unchecked_undefined;

            if (TRUE_Leistungsteil_FALSE_Steuerung)
            {
                picLeistungsteil.Image = TELLAREX.Properties.Resources.kachel_checked_undefined;
            }
            else
            {
                picSteuerung.Image = TELLAREX.Properties.Resources.kachel_checked_undefined;
            }
        }



        private void setzeSteuerung()
        {
            TRUE_Leistungsteil_FALSE_Steuerung = false;
            passeSteuerButtonsAnAuswahlAn();
        }


        /// <summary>
        /// Wired to both the picture and the label of the tile.
        /// </summary>
        private void Steuerung_Click(object sender, EventArgs e)
        {
            setzeSteuerung();
        }


        private void setzeLeistungsteil()
        {
            TRUE_Leistungsteil_FALSE_Steuerung = true;
            passeSteuerButtonsAnAuswahlAn();
        }


        private void Leistungsteil_Click(object sender, EventArgs e)
        {
            setzeLeistungsteil();
        }


        private void bOK_Click(object sender, EventArgs e)
        {
            OKClicked = true;
            this.Close();
        }


        private void bAbbrechen_Click(object sender, EventArgs e)
        {
            // Cancel keeps the last tile choice in the property, so callers must check OKClicked
            // before using it.
            OKClicked = false;
            this.Close();
        }

    }
}
