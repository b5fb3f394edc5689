/*
 * Lets the user pick how many subrooms (2, 3 or 4) a room is split into and whether air volumes
 * are split with it. The results are held in public properties that the caller can read after the
 * form closes. Each choice is shown as a tile made of a picture and a label; a click on either
 * calls setzeAnzahlTeilraeume or setzeLuftmengeTeilen, which store the value and then swap the
 * tile images. The constructor has to build the controls and assign WoUeb before it sets defaults
 * or loads texts.
 */
using System;
using System.Windows.Forms;

namespace TELLAREX
{
    /// <summary>
    /// Teilen Luftmengenumschalter
    /// </summary>
    public partial class frm_03a_AnzahlTeilraeume : Form
    {
        /// <summary>
        /// Supplies every displayed text through gibText with a numeric key and a German default;
        /// it is null until the constructor assigns it, so initKacheln and LadeUebersetzungen must
        /// run after that.
        /// </summary>
        private QuadaRo WoUeb = null;

        /// <summary>
        /// AnzahlTeilraeume auf / abrufen
        /// </summary>
        public int iAnzahlTeilraeume { get; set; }

        /// <summary>
        /// Flag gibt an, ob die Luftmengen aufgeteilt werden soll oder nicht
        /// </summary>
        public bool boolLuftmengenTeilen { get; set; }

        /// <summary>
        /// Only bOK_Click sets this to true; Abbrechen or closing the window any other way leaves
        /// it false, so check it before using the two selections.
        /// </summary>
        public bool OKClicked { get; set; }

        public frm_03a_AnzahlTeilraeume(QuadaRo woue)
        {
            // Must run first, because the setters below write images into picture boxes that are
            // created here.
            InitializeComponent();
            WoUeb = woue;
            OKClicked = false;

            // Defaults are 2 subrooms with splitting on; going through the setters also paints the
            // matching checked tiles.
            setzeAnzahlTeilraeume(2);
            setzeLuftmengeTeilen(true);

            initKacheln();

            LadeUebersetzungen();
        }

        void LadeUebersetzungen()
        {
            // Titel
            this.Text = WoUeb.gibText(625, "Anzahl Teilräume");

            // Buttons
            bOK.Text = WoUeb.gibText(341, "Ok");
            bAbbrechen.Text = WoUeb.gibText(626, "Abbrechen");
        }

        private void initKacheln()
        {
            lblEinstellungen.Text = WoUeb.gibText(1043, "Einstellungen für das Teilen des Raumes");
            lblLuftmengenTeilen.Text = WoUeb.gibText(624, "Luftmengen entsprechend teilen");
            lblAnzahlTeilungen.Text = WoUeb.gibText(1044, "Anzahl Teilräume nach Teilung");
            lbl2Teile.Text = WoUeb.gibText(1045, "2 Teilräume");
            lbl3Teile.Text = WoUeb.gibText(1046, "3 Teilräume");
            lbl4Teile.Text = WoUeb.gibText(1047, "4 Teilräume");
        }

        /// <summary>
        /// Resets all three count tiles to unchecked, then checks only the one for the current
        /// count. A value outside 2 to 4, which the public setter allows, leaves no tile checked.
        /// </summary>
        private void passeAnzahlButtonsAnAuswahlAn()
        {
            pic2Teile.Image = Properties.Resources.kachel_unchecked_2teilraeume;
            pic3Teile.Image = Properties.Resources.kachel_unchecked_3teilraeume;
            pic4Teile.Image = Properties.Resources.kachel_unchecked_4teilraeume;

            switch (iAnzahlTeilraeume)
            {
                case 2: // 2 Teilräume
                    pic2Teile.Image = Properties.Resources.kachel_checked_2teilraeume;
                    break;
                case 3: // 3 Teilräume
                    pic3Teile.Image = Properties.Resources.kachel_checked_3teilraeume;
                    break;
                case 4: // 4 Teilräume
                    pic4Teile.Image = Properties.Resources.kachel_checked_4teilraeume;
                    break;
            }
        }

        private void passeCheckboxButtonAnAuswahlAn()
        {
            if (boolLuftmengenTeilen)
            {
                picLuftmengenTeilen.Image = Properties.Resources.kachel_checked_luftmengenteilen;
            }
            else
            {
                picLuftmengenTeilen.Image = Properties.Resources.kachel_unchecked_luftmengenteilen;
            }
        }

        /// <summary>
        /// The count and its tile images stay in step only when changes pass through here;
        /// assigning the public property directly skips the repaint.
        /// </summary>
        private void setzeAnzahlTeilraeume(int i)
        {
            iAnzahlTeilraeume = i;
            passeAnzahlButtonsAnAuswahlAn();
        }

        /// <summary>
        /// Same pairing for the air-volume flag and its single tile.
        /// </summary>
        private void setzeLuftmengeTeilen(bool b)
        {
            boolLuftmengenTeilen = b;
            passeCheckboxButtonAnAuswahlAn();
        }

        /// <summary>
        /// OK-Button-Aktion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bOK_Click(object sender, EventArgs e)
        {
            OKClicked = true;
            Close();
        }

        /// <summary>
        /// Abbrechen-Button-Aktion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bAbbrechen_Click(object sender, EventArgs e)
        {
            OKClicked = false;
            Close();
        }

        private void frmTeilraeume_Load(object sender, EventArgs e)
        {

        }

        private void pic2Teile_Click(object sender, EventArgs e)
        {
            setzeAnzahlTeilraeume(2);
        }

        private void lbl2Teile_Click(object sender, EventArgs e)
        {
            setzeAnzahlTeilraeume(2);
        }

        private void pic3Teile_Click(object sender, EventArgs e)
        {
            setzeAnzahlTeilraeume(3);
        }

        private void lbl3Teile_Click(object sender, EventArgs e)
        {
            setzeAnzahlTeilraeume(3);
        }

        private void pic4Teile_Click(object sender, EventArgs e)
        {
            setzeAnzahlTeilraeume(4);
        }

        private void lbl4Teile_Click(object sender, EventArgs e)
        {
            setzeAnzahlTeilraeume(4);
        }

        /// <summary>
        /// Picture and label both flip the current flag: true becomes false and shows the unchecked
        /// tile.
        /// </summary>
        private void picLuftmengenTeilen_Click(object sender, EventArgs e)
        {
            setzeLuftmengeTeilen(!boolLuftmengenTeilen);
        }

        private void lblLuftmengenTeilen_Click(object sender, EventArgs e)
        {
            setzeLuftmengeTeilen(!boolLuftmengenTeilen);
        }
    }
}
