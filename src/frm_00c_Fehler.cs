using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace TELLAREX
{
    public partial class frm_00c_Fehler : Form
    {
        private QuadaRo WoUeb;
        private string betreff { get; set; }

        /// <summary>
        /// This constructor leaves WoUeb and betreff null and sets no translated texts.
        /// </summary>
        public frm_00c_Fehler()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        public frm_00c_Fehler(QuadaRo woue)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            WoUeb = woue;

            //Text entsprechend der Benutzeroberfläche setzen
            betreff = WoUeb.gibText(381, "TELLAREX-Fehlerbericht");
            // Needs WoUeb, so it has to run after the assignment above.
            LadeUebersetzung();
        }

        /// <summary>
        /// Lädt die Texte, die in entsprechend zur ausgewählten Sprache angezeigt werden sollen
        /// </summary>
        private void LadeUebersetzung()
        {
            //Fenstertitel und Beschriftungen
            this.Text = WoUeb.gibText(381, "TELLAREX-Fehlerbericht");
            lblFehlerInfo.Text = WoUeb.gibText(385, "Um uns eine Email mit ihrem gefundenen Fehler zu zusenden klicken Sie bitte auf Email senden.");
            lblFehlerbericht.Text = WoUeb.gibText(384, "*Bitte hängen Sie die Datei Fehlerbericht.txt aus ihrem TELLAREX Verzeichnis an, wenn vorhanden.");
            lblBetreff.Text = WoUeb.gibText(386, "Betreff") + ": " + WoUeb.gibText(381, "TELLAREX-Fehlerbericht");
            btnMailsenden.Text = WoUeb.gibText(383, "E-Mail senden");
        }

        void Button1Click(object sender, EventArgs e)
        {
            // The subject goes into the mailto link as it is. The button's DialogResult is Cancel,
            // so a modal dialog also closes after the click.
            GeneralMethods.runCMDCommand("mailto:support@vendor.example?subject=" + betreff);
        }
    }
}
