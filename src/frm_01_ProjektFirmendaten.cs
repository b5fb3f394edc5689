/*
 * Binds one project object to the form, so its project fields and its executing-company fields can
 * be edited. projektdatenAktualisieren stores the project and copies its values into the input
 * boxes. The TextChanged handlers then write each edited box straight back into the stored objects
 * and set the project's modifiziert flag. Label texts and a default project description come from
 * the optional QuadaRo object, and initialisieren must run before LadeUebersetzungen because it
 * creates the list that LadeUebersetzungen fills. The company logo is kept only as a file path in
 * firmendaten.logo and is shown in the picture box, or a placeholder image when that path does not
 * exist.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELLAREX {
    public partial class frm_01_ProjektFirmendaten : Form {

        /// <summary>
        /// Bound project; set together with the two fields below in projektdatenAktualisieren, and
        /// every handler and logo method reads it without a null check.
        /// </summary>
        private TELLAREX.Auslegungsdaten.Projekt meinProjekt;
        /// <summary>
        /// Project-data part of meinProjekt; while null, the Projektdaten change handler does
        /// nothing.
        /// </summary>
        private TELLAREX.Auslegungsdaten.Projektdaten meineProjektdaten;
        /// <summary>
        /// Company part of meinProjekt; while null, the Firmendaten change handler does nothing.
        /// </summary>
        private TELLAREX.Auslegungsdaten.Firma meineFirmendaten;
        /// <summary>
        /// Stays null unless a non-null object is passed to the constructor; every use of it first
        /// checks for null.
        /// </summary>
        QuadaRo woUebersetzung = null;
        /// <summary>
        /// Default description lines, filled only by LadeUebersetzungen; shown and stored whenever
        /// the project's own description is empty.
        /// </summary>
        List<string> standardProjektbeschreibung;

        /// <summary>
        /// Without a QuadaRo object no translations are loaded, so the labels keep their designer
        /// resource texts and the default description stays empty.
        /// </summary>
        public frm_01_ProjektFirmendaten() {
            InitializeComponent();
            initialisieren();
        }

        public frm_01_ProjektFirmendaten(QuadaRo woue) {
            InitializeComponent();
            initialisieren();
            if(woue != null) {
				woUebersetzung = woue;
			}
			// Runs after initialisieren has created the list that this call fills.
			LadeUebersetzungen();
		}

        /// <summary>
        /// Clears every input box and replaces the default description with a new empty list.
        /// Clearing a box raises its TextChanged handler; before any project is bound those
        /// handlers return at once because the bound objects are still null.
        /// </summary>
        void initialisieren() {
            edProjektbezeichnung.Text = "";
            edProjektnummer.Text = "";
            edBearbeiter.Text = "";
            edPLZ.Text = "";
            edOrt.Text = "";
            edAnrede.Text = "";
            edName.Text = "";
            edVorname.Text = "";
            edStrasse.Text = "";
            edTelefon.Text = "";
            edMobil.Text = "";
            edFax.Text = "";
            edMail.Text = "";
            edAusfuehrungsdatum.Text = "";
            edBearbeiter.Text = "";
            edBearbeitetAm.Text = "";
            edProjektBeschreibung.Clear();

            edAFFirma.Text = "";
            edAFMail.Text = "";
            edAFFax.Text = "";
            edAFTelefon.Text = "";
            edAFMobil.Text = "";
            edAFOrt.Text = "";
            edAFPLZ.Text = "";
            edAFStrasse.Text = "";
            edAFKundennummer.Text = "";
            standardProjektbeschreibung = new List<string>();
        }

        /// <summary>
        /// Sets the label texts of both group boxes from the translation object, adding ":" to each
        /// field label, and appends the default description lines. The company group reuses the
        /// same keys as the matching project labels. The default list is only appended to, never
        /// cleared, so calling this twice without initialisieren in between would hold every entry
        /// twice.
        /// </summary>
        void LadeUebersetzungen() {
            if(woUebersetzung == null) return;
            gbProjektdaten.Text = woUebersetzung.gibText(355, "Projektdaten");
            lblProjektbezeichnung.Text = woUebersetzung.gibText(394, "Projektbezeichnung") + ":";
            lblProjektnummer.Text = woUebersetzung.gibText(395, "Projektnummer") + ":";
            lblAnrede.Text = woUebersetzung.gibText(396, "Anrede") + ":";
            lblVorname.Text = woUebersetzung.gibText(397, "Vorname") + ":";
            lblName.Text = woUebersetzung.gibText(398, "Name") + ":";
            lblStrasse.Text = woUebersetzung.gibText(399, "Straße") + ":";
            lblPlz.Text = woUebersetzung.gibText(400, "PLZ") + ":";
            lblOrt.Text = woUebersetzung.gibText(401, "Ort") + ":";
            lblTelefon.Text = woUebersetzung.gibText(402, "Telefon") + ":";
            lblMobil.Text = woUebersetzung.gibText(403, "Mobil") + ":";
            lblFax.Text = woUebersetzung.gibText(404, "Fax") + ":";
            lblMail.Text = woUebersetzung.gibText(405, "E-Mail") + ":";
            lblAusfuehrungsdatum.Text = woUebersetzung.gibText(406, "Ausführungsdatum") + ":";
            lblBearbeitetAm.Text = woUebersetzung.gibText(407, "Bearbeitet am") + ":";
            lblBearbeiter.Text = woUebersetzung.gibText(408, "Bearbeiter") + ":";
            lblProjektbeschreibung.Text = woUebersetzung.gibText(409, "Projektbeschreibung") + " / " + woUebersetzung.gibText(719, "Hinweise");
        
            gbFirma.Text = woUebersetzung.gibText(410, "Ausführende Firma");
            lblKundennummer.Text = woUebersetzung.gibText(411, "Kundennummer") + ":";
            lblFirma.Text = woUebersetzung.gibText(412, "Firma") + ":";
            lblStrasseFirma.Text = woUebersetzung.gibText(399, "Straße") + ":";
            lblPlzFirma.Text = woUebersetzung.gibText(400, "PLZ") + ":";
            lblOrtFirma.Text = woUebersetzung.gibText(401, "Ort") + ":";
            lblTelefonFirma.Text = woUebersetzung.gibText(402, "Telefon") + ":";
            lblMobilFirma.Text = woUebersetzung.gibText(403, "Mobil") + ":";
            lblFaxFirma.Text = woUebersetzung.gibText(404, "Fax") + ":";
            lblMailFirma.Text = woUebersetzung.gibText(405, "E-Mail") + ":";
            tooltip.SetToolTip(btnOeffnen1, woUebersetzung.gibText(862, "Firmenlogo hinzufügen"));

            // Each entry except the last ends in a line break; the entry for key 717 is joined
            // with the text for key 723 by a single space.
            standardProjektbeschreibung.Add(woUebersetzung.gibText(710, "Achtung") + "\r\n");
            standardProjektbeschreibung.Add(woUebersetzung.gibText(711, "Für die Zuluft- und Abluftverteilung ist jeweils ein eigener Luftverteiler zu verwenden (evtl. Ausnahme: Flachgerät).") + "\r\n");
            standardProjektbeschreibung.Add(woUebersetzung.gibText(712, "Der Luftverteiler ist so nah wie möglich am TELLAREX-Gerät zu montieren.") + "\r\n");
            standardProjektbeschreibung.Add(woUebersetzung.gibText(713, "Für eine gleichmäßige Luftverteilung und Einregulierung sollten die Leitungslängen nicht kürzer als ca. 5 m und nicht länger als ca. 15 m sein!") + "\r\n");
            standardProjektbeschreibung.Add(woUebersetzung.gibText(714, "Bei Geräteaufstellung im Dachboden oder Anbauten bitte beachten, dass eine stetige Umgebungstemperatur von 10° C gewährleistet ist.") + "\r\n");
            standardProjektbeschreibung.Add(woUebersetzung.gibText(715, "Auslegung mit DN75, DN63, DN 50x100 und DN 50x140 Kanalsystem. Bitte Bodenaufbau prüfen und beachten!") + "\r\n");
            standardProjektbeschreibung.Add(woUebersetzung.gibText(716, "Bitte beachten Sie unbedingt die geltenden Normen und Vorschriften der Lüftungstechnik sowie die weiteren Montagehinweise in den gültigen Wolf Montageanleitungen.") + "\r\n");
            standardProjektbeschreibung.Add(woUebersetzung.gibText(717, "Die genaue Drosselscheibenberechnung mit dementsprechenden Festlegungen der Luftrohrlängen und evtl. Bögen kann erst nach Klärung der örtlichen Gegebenheiten erfolgen.") + " " + woUebersetzung.gibText(723, "(z.B. Montageort des Lüftungsgerätes mit Verteiler sowie Verlauf der Rohrleitungen)") + "\r\n");
            standardProjektbeschreibung.Add(woUebersetzung.gibText(718, "Vielen Dank"));
            
        }

        /// <summary>
        /// A null argument leaves the form and the bound objects unchanged. meineProjektdaten is
        /// assigned before the boxes are filled, so every Text assignment that changes a box raises
        /// TextChanged, which writes the same value back and sets modifiziert on the project.
        /// </summary>
        public void projektdatenAktualisieren(TELLAREX.Auslegungsdaten.Projekt daten) {
            if(daten != null) {
                meinProjekt = daten;
                meineProjektdaten = meinProjekt.projektdaten;
                meineFirmendaten = meinProjekt.firmendaten;

                edProjektbezeichnung.Text = meineProjektdaten.projektName;
                edProjektnummer.Text = meineProjektdaten.projektNummer;
                edBearbeiter.Text = meineProjektdaten.bearbeiter;
                edPLZ.Text = meineProjektdaten.plz;
                edOrt.Text = meineProjektdaten.ort;
                edAnrede.Text = meineProjektdaten.anrede;
                edName.Text = meineProjektdaten.name;
                edVorname.Text = meineProjektdaten.vorname;
                edStrasse.Text = meineProjektdaten.straße;
                edTelefon.Text = meineProjektdaten.telefon;
                edMobil.Text = meineProjektdaten.mobil;
                edFax.Text = meineProjektdaten.fax;
                edMail.Text = meineProjektdaten.email;
                edAusfuehrungsdatum.Text = meineProjektdaten.ausfuehrungstermin;
                edBearbeiter.Text = meineProjektdaten.bearbeiter;
                edBearbeitetAm.Text = meineProjektdaten.bearbeitetAm;
                // A stored description with no lines is replaced on screen by the default lines;
                // the change handler then copies those lines into the project's list.
                if(meineProjektdaten.projektbeschreibung.Count > 0) {
                    List<string> list = meineProjektdaten.projektbeschreibung;
                    // ToArray makes a copy before the assignment raises TextChanged, and that
                    // handler clears and refills this same list from the box.
                    edProjektBeschreibung.Lines = list.ToArray();
                }
                else {
                    edProjektBeschreibung.Lines = standardProjektbeschreibung.ToArray();
                }
                edAFFirma.Text = meineFirmendaten.firma;
                edAFMail.Text = meineFirmendaten.email;
                edAFFax.Text = meineFirmendaten.fax;
                edAFTelefon.Text = meineFirmendaten.telefon;
                edAFMobil.Text = meineFirmendaten.mobil;
                edAFOrt.Text = meineFirmendaten.ort;
                edAFPLZ.Text = meineFirmendaten.plz;
                edAFStrasse.Text = meineFirmendaten.straße;
                edAFKundennummer.Text = meineFirmendaten.kundennummer;
                // Needs meinProjekt, which is set above.
                zeigeAusfuehrendeFirmaLogo();
            }
        }

        /// <summary>
        /// Shared TextChanged handler for every box in the project group.
        /// </summary>
        private void eingabeTextWurdeGeaendert_Projektdaten(object sender, EventArgs e) {
            schreibeEingabenInObjekt_Projektdaten(sender);
        }

        /// <summary>
        /// Finds the box that raised the event by reference and copies its text into the matching
        /// field; the first match returns. With a null sender it only sets the modifiziert flag. It
        /// checks meineProjektdaten but also writes to meinProjekt, and both are always set
        /// together.
        /// </summary>
        private void schreibeEingabenInObjekt_Projektdaten(object sender = null) {
            if(meineProjektdaten != null) {
                meinProjekt.modifiziert = true;
                if(sender != null) {
                    if(sender.Equals(edProjektbezeichnung)) {
                        meineProjektdaten.projektName = edProjektbezeichnung.Text;
                        return;
                    }
                    if(sender.Equals(edProjektnummer)) {
                        meineProjektdaten.projektNummer = edProjektnummer.Text;
                        return;
                    }
                    if(sender.Equals(edAnrede)) {
                        meineProjektdaten.anrede = edAnrede.Text;
                        return;
                    }
                    if(sender.Equals(edVorname)) {
                        meineProjektdaten.vorname = edVorname.Text;
                        return;
                    }
                    if(sender.Equals(edName)) {
                        meineProjektdaten.name = edName.Text;
                        return;
                    }
                    if(sender.Equals(edTelefon)) {
                        meineProjektdaten.telefon = edTelefon.Text;
                        return;
                    }
                    if(sender.Equals(edMobil)) {
                        meineProjektdaten.mobil = edMobil.Text;
                        return;
                    }
                    if(sender.Equals(edFax)) {
                        meineProjektdaten.fax = edFax.Text;
                        return;
                    }
                    if(sender.Equals(edMail)) {
                        meineProjektdaten.email = edMail.Text;
                        return;
                    }
                    if(sender.Equals(edStrasse)) {
                        meineProjektdaten.straße = edStrasse.Text;
                        return;
                    }
                    if(sender.Equals(edPLZ)) {
                        meineProjektdaten.plz = edPLZ.Text;
                        return;
                    }
                    if(sender.Equals(edOrt)) {
                        meineProjektdaten.ort = edOrt.Text;
                        return;
                    }
                    if(sender.Equals(edAusfuehrungsdatum)) {
                        meineProjektdaten.ausfuehrungstermin = edAusfuehrungsdatum.Text;
                        return;
                    }
                    if(sender.Equals(edBearbeiter)) {
                        meineProjektdaten.bearbeiter = edBearbeiter.Text;
                        return;
                    }
                    if(sender.Equals(edBearbeitetAm)) {
                        meineProjektdaten.bearbeitetAm = edBearbeitetAm.Text;
                        return;
                    }
                    // The description is rebuilt as a whole from the box's Lines array, one list
                    // entry per line, rather than being edited line by line.
                    if(sender.Equals(edProjektBeschreibung)) {
                        meineProjektdaten.projektbeschreibung.Clear();
                        if(edProjektBeschreibung.Text.Length > 0) {
                            for(int i = 0; i < edProjektBeschreibung.Lines.Count(); i++) {
                                meineProjektdaten.projektbeschreibung.Add(edProjektBeschreibung.Lines[i]);
                            }
                        }
                        else {
                            // An emptied box stores the default lines instead, so the stored
                            // description is empty only when the default list is empty, as it is
                            // without a translation object.
                            for(int i = 0; i < standardProjektbeschreibung.ToArray().Count(); i++) {
                                meineProjektdaten.projektbeschreibung.Add(standardProjektbeschreibung[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared TextChanged handler for every box in the company group.
        /// </summary>
        private void eingabeTextWurdeGeaendert_Firmendaten(object sender, EventArgs e) {
            schreibeEingabenInObjekt_Firmendaten(sender);

        }

        /// <summary>
        /// Works the same way as the project-data version; the last branch needs no return because
        /// nothing follows it.
        /// </summary>
        private void schreibeEingabenInObjekt_Firmendaten(object sender = null) {
            if(meineFirmendaten != null) {

                meinProjekt.modifiziert = true;
                if(sender != null) {
                    if(sender.Equals(edAFKundennummer)) {
                        meineFirmendaten.kundennummer = edAFKundennummer.Text;
                        return;
                    }
                    if(sender.Equals(edAFFirma)) {
                        meineFirmendaten.firma = edAFFirma.Text;
                        return;
                    }
                    if(sender.Equals(edAFTelefon)) {
                        meineFirmendaten.telefon = edAFTelefon.Text;
                        return;
                    }
                    if(sender.Equals(edAFMobil)) {
                        meineFirmendaten.mobil = edAFMobil.Text;
                        return;
                    }
                    if(sender.Equals(edAFFax)) {
                        meineFirmendaten.fax = edAFFax.Text;
                        return;
                    }
                    if(sender.Equals(edAFMail)) {
                        meineFirmendaten.email = edAFMail.Text;
                        return;
                    }
                    if(sender.Equals(edAFStrasse)) {
                        meineFirmendaten.straße = edAFStrasse.Text;
                        return;
                    }
                    if(sender.Equals(edAFPLZ)) {
                        meineFirmendaten.plz = edAFPLZ.Text;
                        return;
                    }
                    if(sender.Equals(edAFOrt)) {
                        meineFirmendaten.ort = edAFOrt.Text;
                    }
                }
            }
        }

        /// <summary>
        ///     Funktion "neu"
        ///     Erstellt ein neues Projekt
        /// </summary>
        public void neu() {
            // Order matters: initialisieren replaces the default list with an empty one, and
            // LadeUebersetzungen then fills it once.
            initialisieren();
            LadeUebersetzungen();
        }

        /// <summary>
        /// Lets the user choose a JPEG or PNG file and stores only its path in the project, not the
        /// image data. meinProjekt must already be bound when this button is used.
        /// </summary>
        private void btnOeffnen1_Click(object sender, EventArgs e) {
            openDia.Title = woUebersetzung != null ? woUebersetzung.gibText(359, "Laden") : "Laden";
            // Resetting FileName keeps the dialog from showing its previous value.
            openDia.FileName = "";
            openDia.Filter = "JPEG/JPG, PNG (*.jpeg; *.jpg; *.png)|*.jpeg; *.jpg; *.png|JPEG/JPG (*.jpeg; *.jpg)|*.jpeg; *.jpg|PNG (*.png)|*.png";
            if (openDia.ShowDialog() == DialogResult.OK) {
                meinProjekt.firmendaten.logo = openDia.FileName;
                zeigeAusfuehrendeFirmaLogo();
            }
        }

        /// <summary>
        /// Setting the path to null makes zeigeAusfuehrendeFirmaLogo show the placeholder image.
        /// </summary>
        private void btnLoescheAusfuehrendeFirmaLogo_Click(object sender, EventArgs e) {
            meinProjekt.firmendaten.logo = null;
            zeigeAusfuehrendeFirmaLogo();
        }

        /// <summary>
        /// File.Exists returns false for a null, empty or missing path. A stored path of a deleted
        /// file therefore falls back to the placeholder resource, and the path itself stays
        /// unchanged in the project.
        /// </summary>
        private void zeigeAusfuehrendeFirmaLogo() {
            if(File.Exists(meinProjekt.firmendaten.logo)) {
                picAusfuehrendeFirma.Load(meinProjekt.firmendaten.logo);
            }
            else {
                picAusfuehrendeFirma.Image = TELLAREX.Properties.Resources.logohere;
            }
        }
    }
}
