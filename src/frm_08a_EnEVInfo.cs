/*
 * Opens an info window that shows the fan performance curve for the project's base unit together
 * with a translated caption. The constructor stores the translator before the controls are built,
 * then fills them in initEnEV. The picture is loaded only when a base unit matches and its image
 * file exists; otherwise the picture box keeps its designer image.
 */
using TELLAREX.Auslegungsdaten;
using TELLAREX.Lüftungsgerät;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace TELLAREX
{
    public partial class frm_08a_EnEVInfo : Form
    {
        private QuadaRo woUeb { get; set; }

        public frm_08a_EnEVInfo(Projekt tellarex, QuadaRo woue)
        {
            woUeb = woue;
            // initEnEV sets the picture box and label, so the controls must exist before it runs.
            InitializeComponent();
            initEnEV(tellarex);
        }

        private void initEnEV(Projekt tellarex)
        {
            string img = "";

            // These checks are separate ifs and not else-ifs, so if more than one matches, the
            // last matching one decides the image.
            if (tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_180_Excellent))
            {
                img = Konstante.ARBEITSVERZEICHNIS + "\\Image\\Ventilatorkennlinie_TELLAREX180Excellent.jpg";
            }
            if (tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_F_150_Excellent))
            {
                img = Konstante.ARBEITSVERZEICHNIS + "\\Image\\Ventilatorkennlinie_TELLAREX_F_150Excellent.jpg";
            }
            if (tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_300_Excellent))
            {
                img = Konstante.ARBEITSVERZEICHNIS + "\\Image\\Ventilatorkennlinie_TELLAREX300Excellent.jpg";
            }
            if (tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_F_300_Excellent))
            {
                img = Konstante.ARBEITSVERZEICHNIS + "\\Image\\Ventilatorkennlinie_TELLAREX_F_300Excellent.jpg";
            }
            if (tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_T_300_Excellent))
            {
                img = Konstante.ARBEITSVERZEICHNIS + "\\Image\\Ventilatorkennlinie_TELLAREX_T_300Excellent.jpg";
            }
            if (tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_400_Excellent))
            {
                img = Konstante.ARBEITSVERZEICHNIS + "\\Image\\Ventilatorkennlinie_TELLAREX400Excellent.jpg";
            }
            // Both the plain and the enthalpy variant of this unit share one curve image.
            if (tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_2_325) || tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_2_325_Enthalpie))
            {
                img = Konstante.ARBEITSVERZEICHNIS + "\\Image\\Ventilatorkennlinie_TELLAREX325.jpg";
            }
            if (tellarex.geraetedaten.IstGrundgeraet(Grundgeraet.TELLAREX_2_400))
            {
                img = Konstante.ARBEITSVERZEICHNIS + "\\Image\\Ventilatorkennlinie_TELLAREX400.jpg";
            }
            // An empty path means no unit matched; the file check avoids the exception
            // Image.FromFile throws for a missing file.
            if (img != "" && System.IO.File.Exists(img))
            {
                picbox_kennlinie.Image = Image.FromFile(img);
            }
            // The caption is set in every case, even when no curve image was found.
            label6.Text = woUeb.gibText(729, "Die in den Kreisen gezeigten Zahlen stellen jeweils die Leistung (in Watt) je Ventilator dar.");
        }
    }
}
