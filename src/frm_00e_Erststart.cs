/*
 * Before the user chooses anything, the constructor refreshes the TELLAREXSymbols.svg file in the
 * config folder from the working directory and replaces an existing copy in the Inkscape symbols
 * folder. The form then shows ten language tiles, each made of a panel, a label and a flag
 * picture. All three click handlers of a tile call one helper per language. That helper stores a
 * culture name in gewaehlteSprache and closes the form, so the code that opened the form reads the
 * choice after it closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using TELLAREX.Properties;

namespace TELLAREX
{
    public partial class frm_00e_Erststart : Form
    {
        /// <summary>
        /// The culture name the caller reads once the form has closed; it stays "en-GB" if the
        /// window is closed without clicking a tile.
        /// </summary>
        public string gewaehlteSprache = "en-GB";

        #region Konstruktor

        public frm_00e_Erststart()
        {
            InitializeComponent();
            try
            {
                // The old file is deleted first because File.Copy without an overwrite argument
                // throws an IOException when the target already exists.
                if (File.Exists(Konstante.PfadZuEigeneDateienTELLAREXConfig + @"\TELLAREXSymbols.svg"))
                {
                    File.Delete(Konstante.PfadZuEigeneDateienTELLAREXConfig + @"\TELLAREXSymbols.svg");
                }
                // The source path is joined without a backslash, so ARBEITSVERZEICHNIS must
                // already end with one; the config path gets its "\" added here.
                File.Copy(Konstante.ARBEITSVERZEICHNIS + @"TELLAREXSymbols.svg", Konstante.PfadZuEigeneDateienTELLAREXConfig + @"\TELLAREXSymbols.svg");
                //Prüfen ob Inkscape-Symbol-Souce-Datei verfügbar ist, wenn ja dann überschriben
                if (Directory.Exists(Konstante.AppDataUmgebung + @"\inkscape\symbols\"))
                {
                    // Only a symbol file that already exists in Inkscape's folder is replaced; if
                    // the folder holds no such file, nothing is copied there.
                    if (File.Exists(Konstante.AppDataUmgebung + @"\inkscape\symbols\TELLAREXSymbols.svg"))
                    {
                        File.Delete(Konstante.AppDataUmgebung + @"\inkscape\symbols\TELLAREXSymbols.svg");
                        // The copy is taken from the config folder file written above, so it
                        // depends on that copy having succeeded; any exception skips the remaining
                        // steps.
                        File.Copy(Konstante.PfadZuEigeneDateienTELLAREXConfig + @"\" + "TELLAREXSymbols.svg", Konstante.AppDataUmgebung + @"\inkscape\symbols\" + "TELLAREXSymbols.svg");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed copy is only reported; the constructor finishes, and the form still
                // opens so a language can be chosen.
                MessageBox.Show("TELLAREX Error (copy file - TELLAREXSymbols): " + ex.Message);
            }
        }

        #endregion Konstruktor

        #region International English

        /// <summary>
        /// The value is set before Close so that it is already in place when the code that showed
        /// the form continues.
        /// </summary>
        private void EN()
        {
            gewaehlteSprache = "en-GB";
            this.Close();
        }

        /// <summary>
        /// The panel, its label and its picture each get their own click handler, because a click
        /// on a child control does not raise the panel's Click event.
        /// </summary>
        private void pInternational_Click(object sender, EventArgs e)
        {
            EN();
        }

        private void lblInternational_Click(object sender, EventArgs e)
        {
            EN();
        }

        private void picInternational_Click(object sender, EventArgs e)
        {
            EN();
        }

        #endregion International English

        #region German

        private void DE()
        {
            gewaehlteSprache = "de-DE";
            this.Close();
        }

        private void pDeutsch_Click(object sender, EventArgs e)
        {
            DE();
        }

        private void lblDeutsch_Click(object sender, EventArgs e)
        {
            DE();
        }

        private void picDeutsch_Click(object sender, EventArgs e)
        {
            DE();
        }

        #endregion German

        #region Spanish

        private void ES()
        {
            gewaehlteSprache = "es-ES";
            this.Close();
        }

        private void pSpanisch_Click(object sender, EventArgs e)
        {
            ES();
        }

        private void lblSpanisch_Click(object sender, EventArgs e)
        {
            ES();
        }

        private void picSpanisch_Click(object sender, EventArgs e)
        {
            ES();
        }

        #endregion Spanish

        #region Hungary

        private void HU()
        {
            gewaehlteSprache = "hu-HU";
            this.Close();
        }

        private void pUngarisch_Click(object sender, EventArgs e)
        {
            HU();
        }

        private void lblUngarisch_Click(object sender, EventArgs e)
        {
            HU();
        }

        private void picUngarisch_Click(object sender, EventArgs e)
        {
            HU();
        }

        #endregion Hungary

        #region Russian

        private void RU()
        {
            gewaehlteSprache = "ru-RU";
            this.Close();
        }

        private void pRussisch_Click(object sender, EventArgs e)
        {
            RU();
        }

        private void lblRussisch_Click(object sender, EventArgs e)
        {
            RU();
        }

        /// <summary>
        /// The designer wires this handler to the field pictureBox1, the Russian flag picture.
        /// </summary>
        private void picRussisch_Click(object sender, EventArgs e)
        {
            RU();
        }

        #endregion Russian

        #region Czech

        private void CZ()
        {
            gewaehlteSprache = "cs-CZ";
            this.Close();
        }

        private void pTschechisch_Click(object sender, EventArgs e)
        {
            CZ();
        }

        private void lblTschechisch_Click(object sender, EventArgs e)
        {
            CZ();
        }

        private void picTschechisch_Click(object sender, EventArgs e)
        {
            CZ();
        }

        #endregion Czech

        #region Slovak

        private void SK()
        {
            gewaehlteSprache = "sk-SK";
            this.Close();
        }

        private void pSlowakisch_Click(object sender, EventArgs e)
        {
            SK();
        }

        private void lblSlowakisch_Click(object sender, EventArgs e)
        {
            SK();
        }

        private void picSlowakisch_Click(object sender, EventArgs e)
        {
            SK();
        }

        #endregion Slovak

        #region Italien

        private void IT()
        {
            gewaehlteSprache = "it-IT";
            this.Close();
        }

        private void pItalienisch_Click(object sender, EventArgs e)
        {
            IT();
        }

        private void lblItalienisch_Click(object sender, EventArgs e)
        {
            IT();
        }

        private void picItalienisch_Click(object sender, EventArgs e)
        {
            IT();
        }

        #endregion Italien

        #region Polen

        private void PL()
        {
            gewaehlteSprache = "pl-PL";
            this.Close();
        }

        private void pPolnisch_Click(object sender, EventArgs e)
        {
            PL();
        }

        private void lblPolnisch_Click(object sender, EventArgs e)
        {
            PL();
        }

        private void picPolnisch_Click(object sender, EventArgs e)
        {
            PL();
        }

        #endregion Polen

        #region Griechisch

        /// <summary>
        /// Greek stores the culture name "el-GR", where "el" is the language part and "GR" the
        /// region part.
        /// </summary>
        private void GR()
        {
            gewaehlteSprache = "el-GR";
            this.Close();
        }

        private void pGriechisch_Click(object sender, EventArgs e)
        {
            GR();
        }

        private void lblGriechisch_Click(object sender, EventArgs e)
        {
            GR();
        }

        /// <summary>
        /// This is the last tile handler; adding a language needs a helper like GR plus three
        /// handlers wired to a new panel, label and picture.
        /// </summary>
        private void picGriechisch_Click(object sender, EventArgs e)
        {
            GR();
        }

        #endregion Griechisch
    }
}
