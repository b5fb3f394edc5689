/*
 * Edits where projects, reports and settings are stored, plus the project's country article pool
 * and price list, and keeps the ini file, the shared SpeicherOption and static Konstante values in
 * step with the dialog. At construction the storage choices are read from BelriZo.ini in
 * SpOpt.EinstellungenSpeicherpfad and turned into checked radio buttons and concrete paths on
 * SpOpt. Each radio button click writes its choice back to the ini at once and updates SpOpt. The
 * combo boxes write their selection straight into Konstante. The three-argument constructor must
 * be used whenever translation or JSON-based lists are needed.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TELLAREX
{
    public partial class frm_00a_Speichermanagement : Form
    {
        /// <summary>
        /// Shared with the caller; paths and short keys set here are what the rest of the program
        /// reads after the dialog closes.
        /// </summary>
        private SpeicherOption SpOpt;
        /// <summary>
        /// Stays null when the one-argument constructor is used, so only code reached from the
        /// three-argument constructor may call it unguarded.
        /// </summary>
        private QuadaRo WoUeb;
        /// <summary>
        /// Source of the JSON texts for countries and price lists; may be null, which leaves both
        /// combo boxes empty.
        /// </summary>
        private JsonObject jsonObj;
        /// <summary>
        /// Minimal variant: only the storage options are loaded; captions stay as set by the
        /// designer resources and both combo boxes stay empty.
        /// </summary>
        public frm_00a_Speichermanagement(SpeicherOption Speicher)
        {
            InitializeComponent();
            SpOpt = Speicher;            
            LadeEinstellungenAusIni();
        }
        public frm_00a_Speichermanagement(SpeicherOption Speicher, QuadaRo woue, JsonObject jso)
        {
            InitializeComponent();
            SpOpt = Speicher;
            WoUeb = woue;
            jsonObj = jso;            
            // The lists are filled before the ini is read; setting SelectedIndex raises
            // SelectedIndexChanged, which already writes into Konstante.
            LadeArtikelpoolEinstellungen();
            LadePreislistenEinstellungen();
            LadeUebersetzung();
            LadeEinstellungenAusIni();
            
        }        
        /// <summary>
        /// Each text is looked up by number with the German text as fallback; numbers 337 and 338
        /// are reused for all three groups.
        /// </summary>
        private void LadeUebersetzung()
        {
            this.Text = WoUeb.gibText(332, "Einstellungen");

            gbGlobaleSettings.Text = WoUeb.gibText(794, "Globale Einstellungen");

            gbProjSpeichern.Text = WoUeb.gibText(336, "Projekte verwalten ...");
            gbBerichteSpeichern.Text = WoUeb.gibText(334, "Berichte verwalten ...");
            gbEinstellung.Text = WoUeb.gibText(335, "Einstellungen verwalten ...");

            rbProjInArbeitsverzeichnis.Text = WoUeb.gibText(337, "... im <Arbeitsverzeichnis>");
            rbBerichtInArbeitsverzeichnis.Text = WoUeb.gibText(337, "... im <Arbeitsverzeichnis>");
            rbEinstellungenImArbeitsverzeichnis.Text = WoUeb.gibText(337, "... im <Arbeitsverzeichnis>");

            rbProjInEigeneDateien.Text = WoUeb.gibText(338, "... in <Eigene Dateien>");
            rbBerichtInEigeneDateien.Text = WoUeb.gibText(338, "... in <Eigene Dateien>");
            rbEinstellungenInEigeneDateien.Text = WoUeb.gibText(338, "... in <Eigene Dateien>");

            btnOk.Text = WoUeb.gibText(333, "Schließen");

            gbProjektSettings.Text = WoUeb.gibText(795, "Projektbezogene Einstellungen");
            gbPreisliste.Text = WoUeb.gibText(796, "Preisliste");
            // Two separately translated sentences joined with a space.
            lblPreislistenInfo.Text = WoUeb.gibText(797, "Auswahl der gewünschten Preisliste.") + " " + WoUeb.gibText(798, "Dient als Grundlage zur Berechnung des Projektes.");
            gbArtikelpool.Text = WoUeb.gibText(799, "Artikelpool");
            lblArtikelpoolInfo.Text = WoUeb.gibText(800, "Anpassung der Artikelnummern an entsprechendes Land.");
        }
        private void LadeArtikelpoolEinstellungen()
        {
            cbArtikelpool.Items.Clear();
            if (jsonObj != null)
            {
                // Expects JsonTextLaender to hold a JSON array of Laender objects.
                Laender[] Li = JsonConvert.DeserializeObject<Laender[]>(jsonObj.JsonTextLaender);
                
                int iLaender = 0;
                // Stays -1 when no country matches the current pool, which leaves the combo box
                // without a selection.
                int iIndexEintrag = -1;
                foreach (Laender lae in Li)
                {
                    // If several entries carry the same Kuerzel, the last one wins.
                    if (lae.Kuerzel.Equals(Konstante.ArtikelPoolVomProjekt))
                    {
                        iIndexEintrag = iLaender;
                    }
                    // The "Kuerzel - Text" format is parsed again in
                    // cbArtikelpool_SelectedIndexChanged, so both places must change together.
                    cbArtikelpool.Items.Add(lae.Kuerzel + " - " + WoUeb.gibText(lae.TextID, lae.Kuerzel));
                    iLaender++;
                }
                cbArtikelpool.SelectedIndex = iIndexEintrag;
            }
        }
        private void LadePreislistenEinstellungen()
        {
            cbPreislisten.Items.Clear();
            if (jsonObj != null)
            {
                WolfPreisListe[] preisliste = JsonConvert.DeserializeObject<WolfPreisListe[]>(jsonObj.JsonTextPreislisten);                
                int iPreisliste = 0;
                // -1 leaves the list unselected when Konstante.AktPreisliste matches no PlId.
                int iIndex = -1;
                foreach (WolfPreisListe wolf in preisliste)
                {
                    if (wolf.PlId.Equals(Konstante.AktPreisliste))
                    {
                        iIndex = iPreisliste;
                    }
                    // Format "PlId  [ PlE ]" with exactly two spaces before the bracket;
                    // cbPreislisten_SelectedIndexChanged relies on that spacing.
                    cbPreislisten.Items.Add(wolf.PlId+"  [ "+wolf.PlE + " ]");
                    iPreisliste++;
                }
                cbPreislisten.SelectedIndex = iIndex;
            }
        }
        /// <summary>
        /// The ini is read from the current EinstellungenSpeicherpfad, so after a switch of the
        /// settings location this reads the other file. An absent key yields the empty default,
        /// handled as unknown below.
        /// </summary>
        private void LadeEinstellungenAusIni()
        {
            SpOpt.ProjektKurz = GeneralMethods.GetPrivateProfileString("Speichermanagement", "Projekte", "", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            SpOpt.BerichtKurz = GeneralMethods.GetPrivateProfileString("Speichermanagement", "Berichte", "", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            SpOpt.EinstellungKurz = GeneralMethods.GetPrivateProfileString("Speichermanagement", "Settings", "", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            SetzeRichtigeOption(SpOpt.ProjektKurz, SpOpt.BerichtKurz, SpOpt.EinstellungKurz);
        }
        /// <summary>
        /// Every value except "lokal" falls back to the central working directory. An unknown or
        /// empty value is also written back as "zentral", so the ini is complete after the first
        /// run. Setting Checked raises CheckedChanged, not Click, so the click handlers below do
        /// not run here.
        /// </summary>
        private void SetzeRichtigeOption(string Proj, string Bericht, string Setting)
        {
            //Projekt
            if (Proj == "lokal")
            {
                rbProjInEigeneDateien.Checked = true;
                SpOpt.ProjektSpeicherpfad = Konstante.PfadZuEigeneDateienTELLAREXProjekt;
            }
            else if (Proj == "zentral")
            {
                rbProjInArbeitsverzeichnis.Checked = true;
                SpOpt.ProjektSpeicherpfad = Konstante.ARBEITSVERZEICHNIS + "Projekte";
            }
            else
            {
                rbProjInArbeitsverzeichnis.Checked = true;
                SpOpt.ProjektSpeicherpfad = Konstante.ARBEITSVERZEICHNIS + "Projekte";
                // Written to the ini at the settings path as it was before the settings section
                // below may change it.
                GeneralMethods.WritePrivateProfileString("Speichermanagement", "Projekte", "zentral", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            }
            //Bericht
            if (Bericht == "lokal")
            {
                rbBerichtInEigeneDateien.Checked = true;
                SpOpt.BerichtSpeicherpfad = Konstante.PfadZuEigeneDateienTELLAREXBericht;
            }
            else if (Bericht == "zentral")
            {
                rbBerichtInArbeitsverzeichnis.Checked = true;
                SpOpt.BerichtSpeicherpfad = Konstante.ARBEITSVERZEICHNIS + "Berichte";
            }
            else
            {
                rbBerichtInArbeitsverzeichnis.Checked = true;
                SpOpt.BerichtSpeicherpfad = Konstante.ARBEITSVERZEICHNIS + "Berichte";
                GeneralMethods.WritePrivateProfileString("Speichermanagement", "Berichte", "zentral", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            }

            //Einstellung
            if (Setting == "lokal")
            {
                rbEinstellungenInEigeneDateien.Checked = true;
                SpOpt.EinstellungenSpeicherpfad = Konstante.PfadZuEigeneDateien;
            }
            else if (Setting == "zentral")
            {
                rbEinstellungenImArbeitsverzeichnis.Checked = true;
                SpOpt.EinstellungenSpeicherpfad = Konstante.ARBEITSVERZEICHNIS;
            }
            else
            {
                // Here the path is switched first, so the repair is written into the central ini.
                rbEinstellungenImArbeitsverzeichnis.Checked = true;
                SpOpt.EinstellungenSpeicherpfad = Konstante.ARBEITSVERZEICHNIS;
                GeneralMethods.WritePrivateProfileString("Speichermanagement", "Settings", "zentral", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            }
        }
        #region Projekt
        /// <summary>
        /// Writes to the ini at the current settings location, local or central, and then makes
        /// sure the local folders exist.
        /// </summary>
        private void rbProjInEigeneDateien_Click(object sender, EventArgs e)
        {
            GeneralMethods.WritePrivateProfileString("Speichermanagement", "Projekte", "lokal", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            SpOpt.ProjektSpeicherpfad = Konstante.PfadZuEigeneDateienTELLAREXProjekt;
            SpOpt.ProjektKurz = "lokal";
            // Called only for local choices, since central paths are not created here.
            PruefePfadeFuerEigeneDateienUndLegeDieseAnFallsNichtVorhanden();
        }
        private void rbProjInArbeitsverzeichnis_Click(object sender, EventArgs e)
        {
            GeneralMethods.WritePrivateProfileString("Speichermanagement", "Projekte", "zentral", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            SpOpt.ProjektSpeicherpfad = Konstante.ARBEITSVERZEICHNIS + "Projekte";
            SpOpt.ProjektKurz = "zentral";
        }
        #endregion
        #region Bericht
        private void rbBerichtInEigeneDateien_Click(object sender, EventArgs e)
        {
            GeneralMethods.WritePrivateProfileString("Speichermanagement", "Berichte", "lokal", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            SpOpt.BerichtSpeicherpfad = Konstante.PfadZuEigeneDateienTELLAREXBericht;
            SpOpt.BerichtKurz = "lokal";
            PruefePfadeFuerEigeneDateienUndLegeDieseAnFallsNichtVorhanden();
        }
        private void rbBerichtInArbeitsverzeichnis_Click(object sender, EventArgs e)
        {
            GeneralMethods.WritePrivateProfileString("Speichermanagement", "Berichte", "zentral", SpOpt.EinstellungenSpeicherpfad + "BelriZo.ini");
            SpOpt.BerichtSpeicherpfad = Konstante.ARBEITSVERZEICHNIS + "Berichte";
            SpOpt.BerichtKurz = "zentral";
        }
        #endregion
        /// <summary>
        /// Checks the base folder first, then the project and report subfolders; all three are
        /// created even if only one choice is local.
        /// </summary>
        private void PruefePfadeFuerEigeneDateienUndLegeDieseAnFallsNichtVorhanden()
        {
            if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateien))
            {
                LegeOrdnerInPfadAn(Konstante.PfadZuEigeneDateien);
            }
            
            if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateienTELLAREXProjekt))
            {
                LegeOrdnerInPfadAn(Konstante.PfadZuEigeneDateienTELLAREXProjekt);
            }

            if (!System.IO.Directory.Exists(Konstante.PfadZuEigeneDateienTELLAREXBericht))
            {
                LegeOrdnerInPfadAn(Konstante.PfadZuEigeneDateienTELLAREXBericht);
            }
        }

        private void LegeOrdnerInPfadAn(string pfad)
        {
            // CreateDirectory also builds missing parent folders and does nothing if the folder
            // already exists.
            System.IO.Directory.CreateDirectory(pfad);
        }

        #region Einstellungen
        /// <summary>
        /// Before switching to local settings, the central ini is copied once so existing values
        /// carry over; an already present local ini is kept and only its Settings key is set to
        /// "lokal".
        /// </summary>
        private void rbEinstellungenInEigeneDateien_Click(object sender, EventArgs e)
        {
            System.IO.Directory.CreateDirectory(Konstante.PfadZuEigeneDateien);
            if (!System.IO.File.Exists(Konstante.PfadZuEigeneDateien + "BelriZo.ini"))
            {
                // Throws if the central ini is missing, and then no setting is changed.
                System.IO.File.Copy(Konstante.ARBEITSVERZEICHNIS + "BelriZo.ini",
                                    Konstante.PfadZuEigeneDateien + "BelriZo.ini");
            }
            GeneralMethods.WritePrivateProfileString("Speichermanagement", "Settings", "lokal", Konstante.PfadZuEigeneDateien + "BelriZo.ini");
            SpOpt.EinstellungenSpeicherpfad = Konstante.PfadZuEigeneDateien;
            SpOpt.EinstellungKurz = "lokal";
        }

        private void rbEinstellungenImArbeitsverzeichnis_Click(object sender, EventArgs e)
        {
            // Falls back to the German texts when the dialog was opened without a translation
            // object.
            DialogResult ret = MessageBox.Show(WoUeb != null ? WoUeb.gibText(760, @"Lokale Einstellungen wirklich verwerfen?") : @"Lokale Einstellungen wirklich verwerfen?", WoUeb != null ? WoUeb.gibText(761, @"Fortfahren?") : @"Fortfahren?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ret == DialogResult.Yes)
            {
                //delete file in Eigenen Dateien
                if (System.IO.File.Exists(Konstante.PfadZuEigeneDateien + "BelriZo.ini"))
                {
                    try
                    {
                        // A failed delete is ignored; the switch to central settings still goes
                        // ahead.
                        System.IO.File.Delete(Konstante.PfadZuEigeneDateien + "BelriZo.ini");
                    }
                    catch
                    {
                    }
                }


                // Written directly into the central ini, regardless of the path still held in
                // SpOpt.
                GeneralMethods.WritePrivateProfileString("Speichermanagement", "Settings", "zentral", Konstante.ARBEITSVERZEICHNIS + "BelriZo.ini");
                SpOpt.EinstellungenSpeicherpfad = Konstante.ARBEITSVERZEICHNIS;
                SpOpt.EinstellungKurz = "zentral";
                // Re-reads all three options from the central ini, so project and report choices
                // may change to what is stored there.
                LadeEinstellungenAusIni();
            }
            else if (ret == DialogResult.No)
            {
                // Declining restores the local choice visually; nothing was written, so ini and
                // SpOpt still say "lokal".
                rbEinstellungenInEigeneDateien.Checked = true;
            }
        }
        #endregion
        /// <summary>
        /// Closing is done by DialogResult.OK on the button, set in the designer.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            //nur zum schließen
        }

        private void cbArtikelpool_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the text before " - ", e.g. "DE - Deutschland": IndexOf("-") is 3,
            // Substring(0, 2) gives "DE".
            Konstante.ArtikelPoolVomProjekt = cbArtikelpool.Text.Substring(0, cbArtikelpool.Text.IndexOf("-") - 1);
        }

        private void cbPreislisten_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cuts the two spaces before the bracket, e.g. "P1  [ EUR ]": IndexOf("[") is 4,
            // Substring(0, 2) gives "P1".
            Konstante.AktPreisliste = cbPreislisten.Text.Substring(0, cbPreislisten.Text.IndexOf("[")-2);
        }
    }
}
