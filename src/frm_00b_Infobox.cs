/*
 * Shows an info dialog with the program and project versions, the language setting, the
 * calculation core, the article pool, the price list, three storage entries from BelriZo.ini, and
 * the contents of the error log file, with a button that empties that log. The constructor sets
 * the UI culture, builds the controls, reads the storage paths, stores the translation object and
 * the project data, and then fills every label through LadeUebersetzungen, which asks
 * WoUeb.gibText for each text id together with a German default text. InfoboxLoad runs later and
 * fills the placeholders of the program-status label. The update action raises
 * DialogZumProjektSpeichernAnzeigen, opens the update link in a browser and closes the dialog with
 * DialogResult.Abort.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELLAREX
{
    internal class frm_00b_Infobox : Form
    {
        private QuadaRo WoUeb;
        private TELLAREX.Auslegungsdaten.Projekt meineProjektdaten;
        /// <summary>
        /// Only usable after PfadeEinlesen has run in the constructor, because LadeUebersetzungen
        /// builds the BelriZo.ini path from EinstellungenSpeicherpfad.
        /// </summary>
        SpeicherOption speicherOption = new SpeicherOption();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button b_aktualisieren;
        private System.Windows.Forms.Label lblBelriZo;
        private System.Windows.Forms.Label lblProgrammstand;
        private System.Windows.Forms.Label lblCopyRight;
        private System.Windows.Forms.LinkLabel LinkUpdate;
        private System.Windows.Forms.Button b_OK;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.Label lblClaim;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblSprache;
        private System.Windows.Forms.Label lblKern;
        private System.Windows.Forms.Label lblPool;
        private System.Windows.Forms.Label lblPreise;
        private System.Windows.Forms.Label lblFehler;
        private System.Windows.Forms.Label lblProjekte;
        private System.Windows.Forms.Label lblBerichte;
        private System.Windows.Forms.Label lblEinstellungen;
        private System.Windows.Forms.TextBox memoFehler;
        private System.Windows.Forms.Button btnLogLoeschen;
        private System.Windows.Forms.Label lblProjektversion;

        public frm_00b_Infobox(Boolean VarHvH, TELLAREX.Auslegungsdaten.Projekt tellarex, QuadaRo woue)
        {
            // Set before InitializeComponent, because ComponentResourceManager.ApplyResources
            // picks the localized layout and texts for the current UI culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Konstante.UISprache);
            InitializeComponent();
            speicherOption.PfadeEinlesen();
            WoUeb = woue;
            
            meineProjektdaten = tellarex;
            // Must come after WoUeb and meineProjektdaten are assigned, since every label text is
            // read from the translation object and the project data.
            LadeUebersetzungen();
            // Both branches register one link spanning the whole label text, with that text as
            // link data; only the HvH variant replaces the link text set from the resources.
            if (VarHvH)
            {
                //******HvH******
                LinkUpdate.Text = "https://updates.example/Klima/update/TELLAREX40HvHSetup.exe";
                LinkUpdate.Links.Add(0, LinkUpdate.Text.Length, LinkUpdate.Text);
                lblLink.Text = LinkUpdate.Text;
            }
            else
            {
                LinkUpdate.Links.Add(0, LinkUpdate.Text.Length, LinkUpdate.Text);
                lblLink.Text = LinkUpdate.Text;
            }

        }

        private void LadeUebersetzungen()
        {
            // The translated template (id 339) receives the product name (id 342) and the assembly
            // version as its two placeholders.
            this.Text = String.Format(Konstante.FORMATINFO, WoUeb.gibText(339, "Info über {0} Version: {1}"), WoUeb.gibText(342, "TELLAREX-Auslegung"), AssemblyVersion); //AssemblyTitle
            lblClaim.Text = WoUeb.gibText(345, "VOLL AUF MICH EINGESTELLT.");
            lblCopyRight.Text = WoUeb.gibText(344, "Copyright © Muster GmbH, 12345 Musterstadt, Postfach 1000");
            lblBelriZo.Text = WoUeb.gibText(342, "TELLAREX-Auslegung");
            // Left as an unformatted template with {0} and {1}; InfoboxLoad fills in the dates
            // once the form loads.
            lblProgrammstand.Text = WoUeb.gibText(343, "Programmstand: {0} gültig bis {1}");
            lblUpdate.Text = WoUeb.gibText(340, "Aktualisieren");
            b_OK.Text = WoUeb.gibText(341, "Ok");
            b_aktualisieren.Text = WoUeb.gibText(340, "Aktualisieren");
            lblVersion.Text = WoUeb.gibText(909, "Version") + " (" + WoUeb.gibText(342, "TELLAREX-Auslegung") +"): " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Shows the version stored in the project data, so it can differ from the running
            // assembly version shown above.
            lblProjektversion.Text = WoUeb.gibText(909, "Version") + " (" + WoUeb.gibText(375, "Projekt") +"): " + meineProjektdaten.softwareversion;
            // Read from BelriZo.ini in the settings path; "de-DE" is returned when the key
            // is missing.
            lblSprache.Text = WoUeb.gibText(369, "Sprache") + ": " + GeneralMethods.GetPrivateProfileString("Option", "Sprache", "de-DE", speicherOption.EinstellungenSpeicherpfad + "BelriZo.ini");
            lblKern.Text = WoUeb.gibText(370, "Berechnungskern") + ": " + meineProjektdaten.berechnungskern;
            lblPool.Text = WoUeb.gibText(799, "Artikelpool") + ": " + meineProjektdaten.artikelpool;
            lblPreise.Text = WoUeb.gibText(796, "Preisliste") + ": " + Konstante.AktPreisliste;

            // The same "de-DE" default applies to these three storage keys, so a missing key shows
            // that text instead of a path.
            lblProjekte.Text = WoUeb.gibText(336, "Projekte verwalten") + ": " + GeneralMethods.GetPrivateProfileString("Speichermanagement", "Projekte", "de-DE", speicherOption.EinstellungenSpeicherpfad + "BelriZo.ini");
            lblBerichte.Text = WoUeb.gibText(334, "Berichte verwalten") + ": " + GeneralMethods.GetPrivateProfileString("Speichermanagement", "Berichte", "de-DE", speicherOption.EinstellungenSpeicherpfad + "BelriZo.ini");
            lblEinstellungen.Text = WoUeb.gibText(332, "Einstellungen") + ": " + GeneralMethods.GetPrivateProfileString("Speichermanagement", "Settings", "de-DE", speicherOption.EinstellungenSpeicherpfad + "BelriZo.ini");

            // ********* Log ******************
            lblFehler.Text = WoUeb.gibText(382, "Fehler") + ":";
            
            // Cleared first so that, without a log file, the memo stays empty and the short layout
            // below is chosen.
            memoFehler.Text = "";
            if (System.IO.File.Exists(Konstante.ARBEITSVERZEICHNIS + "\\Fehlerbericht.txt"))
            {
                memoFehler.Text = System.IO.File.ReadAllText(Konstante.ARBEITSVERZEICHNIS + "\\Fehlerbericht.txt");
            }
            // A file with only a line break still counts as content: "\n" gives two lines, so the
            // log section is shown.
            if (memoFehler.Lines.Length != 0)
            {
                lblFehler.Visible = true;
                memoFehler.Visible = true;
                btnLogLoeschen.Visible = true;
                // The taller size (632 instead of 435 pixels) exposes the log label, memo and
                // delete button in the lower part of the form.
                this.Size = new Size(757, 632);
            }
            else
            {
                lblFehler.Visible = false;
                memoFehler.Visible = false;
                btnLogLoeschen.Visible = false;
                this.Size = new Size(757, 435);
            }
        }

        #region Accesoren zur Assemblyinfo
        /// <summary>
        /// Falls back to the assembly file name without its extension when the title attribute is
        /// missing or empty, for example "Tool" for a code base ending in "Tool.exe".
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                // Holt alle Attribute des InfoboxCustomAttributes, also der AssemblyInfo
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    if (!String.IsNullOrEmpty(titleAttribute.Title))
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public static string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Like the other getters in this region, it returns an empty string when the assembly
        /// carries no such attribute and otherwise uses only the first one.
        /// </summary>
        public static string AssemblyDescription
        {
            get
            {
                // Holt alle Attribute des InfoboxCustomAttributes, also der AssemblyInfo
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public static string AssemblyProduct
        {
            get
            {
                // Holt alle Attribute des InfoboxCustomAttributes, also der AssemblyInfo
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                // Holt alle Attribute des InfoboxCustomAttributes, also der AssemblyInfo
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                // Holt alle Attribute des InfoboxCustomAttributes, also der AssemblyInfo
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

        private void b_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DoAktualisieren();
        }

        /// <summary>
        /// The DialogResult returned by the subscriber is not evaluated; the update goes ahead
        /// whatever the user answers.
        /// </summary>
        public event SimpleEventHandler DialogZumProjektSpeichernAnzeigen;
        public delegate DialogResult SimpleEventHandler();

        /// <summary>
        /// fragt nach dem Speichern des Projekts, öffnet den Update-Link im Browser und beendet die Anwendung
        /// </summary>
        private void DoAktualisieren()
        {
            // Without a subscriber, the update runs with no prompt to save the project.
            if (this.DialogZumProjektSpeichernAnzeigen != null)                                         // Fragen ob Projekt gespeichert werden soll
            {
                this.DialogZumProjektSpeichernAnzeigen();
            }

            try
            {
                System.Diagnostics.Process myBrowser = new System.Diagnostics.Process();
                // The browser executable name is the translated text of an enum value, and the
                // cache switch follows the link as a second argument.
                myBrowser.StartInfo.FileName = EnumHelper.GetUebersetzungsText(Lüftungsgerät.Browser.chrome).ToString();
                myBrowser.StartInfo.Arguments = LinkUpdate.Text + " --disable-application-cache";
                myBrowser.Start();
            }
            catch (Exception)
            {
                // If the named browser cannot be started, the link is handed to the system, which
                // opens it with its default handler.
                System.Diagnostics.Process.Start(LinkUpdate.Text);
            }

            // Abort closes this dialog and the main window then ends the application (under Mono an
            // Application.Exit inside a modal dialog leaves the application running).
            this.DialogResult = DialogResult.Abort;
        }

        private void B_aktualisierenClick(object sender, EventArgs e)
        {
            DoAktualisieren();
        }

        private void InfoboxLoad(object sender, EventArgs e)
        {
            // Runs after the constructor, so the label already holds the translated template; {0}
            // becomes the short program-status date and {1} the short validity date in the current
            // culture.
            lblProgrammstand.Text = String.Format(Konstante.FORMATINFO, lblProgrammstand.Text, Konstante.programmstand_Ausfuehrlich.ToShortDateString(), Konstante.gültig.ToShortDateString());
        }

        private void btnLogLoeschen_Click(object sender, EventArgs e)
        {
            // The log file is truncated, not deleted, and then read back so the memo matches the
            // file; visibility and form size stay unchanged until the dialog is opened again.
            System.IO.File.WriteAllText(Konstante.ARBEITSVERZEICHNIS + "\\Fehlerbericht.txt", "");
            memoFehler.Text = System.IO.File.ReadAllText(Konstante.ARBEITSVERZEICHNIS + "\\Fehlerbericht.txt");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The logo picture box is a local variable, so it is reachable only through the Controls
        /// collection after this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_00b_Infobox));
            this.lblBelriZo = new System.Windows.Forms.Label();
            this.lblProgrammstand = new System.Windows.Forms.Label();
            this.lblCopyRight = new System.Windows.Forms.Label();
            this.LinkUpdate = new System.Windows.Forms.LinkLabel();
            this.b_OK = new System.Windows.Forms.Button();
            this.b_aktualisieren = new System.Windows.Forms.Button();
            this.lblLink = new System.Windows.Forms.Label();
            this.lblClaim = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblSprache = new System.Windows.Forms.Label();
            this.lblKern = new System.Windows.Forms.Label();
            this.lblPool = new System.Windows.Forms.Label();
            this.lblPreise = new System.Windows.Forms.Label();
            this.lblFehler = new System.Windows.Forms.Label();
            this.lblProjekte = new System.Windows.Forms.Label();
            this.lblBerichte = new System.Windows.Forms.Label();
            this.lblEinstellungen = new System.Windows.Forms.Label();
            this.memoFehler = new System.Windows.Forms.TextBox();
            this.btnLogLoeschen = new System.Windows.Forms.Button();
            this.lblProjektversion = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pB_Firmenlogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pB_Firmenlogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pB_Firmenlogo
            // 
            pB_Firmenlogo.Image = global::TELLAREX.Properties.Resources.ixvoria__;
            resources.ApplyResources(pB_Firmenlogo, "pB_Firmenlogo");
            pB_Firmenlogo.Name = "pB_Firmenlogo";
            pB_Firmenlogo.TabStop = false;
            // 
            // lblBelriZo
            // 
            resources.ApplyResources(this.lblBelriZo, "lblBelriZo");
            this.lblBelriZo.Name = "lblBelriZo";
            // 
            // lblProgrammstand
            // 
            resources.ApplyResources(this.lblProgrammstand, "lblProgrammstand");
            this.lblProgrammstand.Name = "lblProgrammstand";
            // 
            // lblCopyRight
            // 
            resources.ApplyResources(this.lblCopyRight, "lblCopyRight");
            this.lblCopyRight.Name = "lblCopyRight";
            // 
            // LinkUpdate
            // 
            resources.ApplyResources(this.LinkUpdate, "LinkUpdate");
            this.LinkUpdate.Name = "LinkUpdate";
            this.LinkUpdate.TabStop = true;
            this.LinkUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // b_OK
            // 
            resources.ApplyResources(this.b_OK, "b_OK");
            this.b_OK.Name = "b_OK";
            this.b_OK.UseVisualStyleBackColor = true;
            this.b_OK.Click += new System.EventHandler(this.b_OK_Click);
            // 
            // b_aktualisieren
            // 
            resources.ApplyResources(this.b_aktualisieren, "b_aktualisieren");
            this.b_aktualisieren.Name = "b_aktualisieren";
            this.b_aktualisieren.UseVisualStyleBackColor = true;
            this.b_aktualisieren.Click += new System.EventHandler(this.B_aktualisierenClick);
            // 
            // lblLink
            // 
            resources.ApplyResources(this.lblLink, "lblLink");
            this.lblLink.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLink.Name = "lblLink";
            // 
            // lblClaim
            // 
            resources.ApplyResources(this.lblClaim, "lblClaim");
            this.lblClaim.ForeColor = System.Drawing.Color.DimGray;
            this.lblClaim.Name = "lblClaim";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // lblUpdate
            // 
            resources.ApplyResources(this.lblUpdate, "lblUpdate");
            this.lblUpdate.Name = "lblUpdate";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // lblSprache
            // 
            resources.ApplyResources(this.lblSprache, "lblSprache");
            this.lblSprache.Name = "lblSprache";
            // 
            // lblKern
            // 
            resources.ApplyResources(this.lblKern, "lblKern");
            this.lblKern.Name = "lblKern";
            // 
            // lblPool
            // 
            resources.ApplyResources(this.lblPool, "lblPool");
            this.lblPool.Name = "lblPool";
            // 
            // lblPreise
            // 
            resources.ApplyResources(this.lblPreise, "lblPreise");
            this.lblPreise.Name = "lblPreise";
            // 
            // lblFehler
            // 
            resources.ApplyResources(this.lblFehler, "lblFehler");
            this.lblFehler.Name = "lblFehler";
            // 
            // lblProjekte
            // 
            resources.ApplyResources(this.lblProjekte, "lblProjekte");
            this.lblProjekte.Name = "lblProjekte";
            // 
            // lblBerichte
            // 
            resources.ApplyResources(this.lblBerichte, "lblBerichte");
            this.lblBerichte.Name = "lblBerichte";
            // 
            // lblEinstellungen
            // 
            resources.ApplyResources(this.lblEinstellungen, "lblEinstellungen");
            this.lblEinstellungen.Name = "lblEinstellungen";
            // 
            // memoFehler
            // 
            resources.ApplyResources(this.memoFehler, "memoFehler");
            this.memoFehler.Name = "memoFehler";
            this.memoFehler.ReadOnly = true;
            // 
            // btnLogLoeschen
            // 
            resources.ApplyResources(this.btnLogLoeschen, "btnLogLoeschen");
            this.btnLogLoeschen.Name = "btnLogLoeschen";
            this.btnLogLoeschen.UseVisualStyleBackColor = true;
            this.btnLogLoeschen.Click += new System.EventHandler(this.btnLogLoeschen_Click);
            // 
            // lblProjektversion
            // 
            resources.ApplyResources(this.lblProjektversion, "lblProjektversion");
            this.lblProjektversion.Name = "lblProjektversion";
            // 
            // frm_00b_Infobox
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblProjektversion);
            this.Controls.Add(this.lblBelriZo);
            this.Controls.Add(this.btnLogLoeschen);
            this.Controls.Add(this.b_OK);
            this.Controls.Add(this.memoFehler);
            this.Controls.Add(this.lblEinstellungen);
            this.Controls.Add(this.lblBerichte);
            this.Controls.Add(this.lblProjekte);
            this.Controls.Add(this.lblFehler);
            this.Controls.Add(this.lblPreise);
            this.Controls.Add(this.lblPool);
            this.Controls.Add(this.lblKern);
            this.Controls.Add(this.lblSprache);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblClaim);
            this.Controls.Add(this.lblLink);
            this.Controls.Add(this.b_aktualisieren);
            this.Controls.Add(this.LinkUpdate);
            this.Controls.Add(this.lblCopyRight);
            this.Controls.Add(this.lblProgrammstand);
            this.Controls.Add(pB_Firmenlogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_00b_Infobox";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.InfoboxLoad);
            ((System.ComponentModel.ISupportInitialize)(pB_Firmenlogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
