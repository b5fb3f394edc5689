/*
 * Shows a choice between two finishes of a hose system given by ID and hands the choice back
 * through public properties. The constructor turns the ID into a translated hose name and option
 * labels. Clicking OK, which also closes the form with DialogResult.OK, stores whether the
 * antistatic/antibacterial option was chosen plus a combined display text. A third radio button is
 * checked at start, so neither real option is selected until the user picks one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using TELLAREX.Lüftungsgerät;
using static TELLAREX.EnumHelper;


namespace TELLAREX
{
    public class frm_05a_Schlauchdialog : Form
    {
        private QuadaRo WoUeb;
        private IContainer components;
        private Label lblGewSchlauch;
        private RadioButton rbOhne;
        private RadioButton rbAntiStatAntiBak;
        private Button bOK;
        private RadioButton rbNichtSichtbar;
        int UebergebeneSchlauchID { get; set; }
        string SchlauchTxtAnhandID { get; set; }
        /// <summary>
        /// Set only in bOK_Click; stays false if OK is pressed without choosing an option.
        /// </summary>
        public bool bAntistatischAntibakteriell { get; set; }
        /// <summary>
        /// Dient zur Anzeige inkl. Zusatzinfo zum gewählten Schlauch.
        /// </summary>
        public string gesamtSchlauchtext { get; set; }

        /// <summary>
        /// Standard
        /// </summary>
        public frm_05a_Schlauchdialog()
        {
            InitializeComponent();
            this.ControlBox = false;
        }

        /// <summary>
        /// Used by callers that need translated texts, because WoUeb supplies every label.
        /// </summary>
        public frm_05a_Schlauchdialog(int gewaehlteSchlauchID, QuadaRo woue)
        {
            InitializeComponent();
            // WoUeb and the created controls must exist before the next call, because
            // ErmittleAnhandIDdenSchlauchTxt reads translations from WoUeb and writes the radio
            // button texts.
            WoUeb = woue;
            UebergebeneSchlauchID = gewaehlteSchlauchID;
            SchlauchTxtAnhandID = ErmittleAnhandIDdenSchlauchTxt(UebergebeneSchlauchID);
            lblGewSchlauch.Text = SchlauchTxtAnhandID;
            // Empty until an option is confirmed, so a caller can tell no choice was stored.
            gesamtSchlauchtext = "";
            this.ControlBox = false;
            LadeUebersetzungen();
        }


        private void LadeUebersetzungen()
        {
            this.Text = WoUeb.gibText(477, "Schlauchauswahl tätigen");
            bOK.Text = WoUeb.gibText(341, "Ok");
        }

        /// <summary>
        /// Returns the translated hose name and, as a side effect, labels or hides the two option
        /// buttons.
        /// </summary>
        private string ErmittleAnhandIDdenSchlauchTxt(int ID)
        {
            string SchlauchTxt = "";
            switch (ID)
            {
                // All four known systems get the same option labels. For example, flach_100 labels
                // the second button as text 475 + ", " + text 476.
                case (int)Schlauchsysteme.flach_100:
                    SchlauchTxt = EnumHelper.GetUebersetzungsText(Schlauchsysteme.flach_100);
                    rbOhne.Text = WoUeb.gibText(475, "mit glatter Innenhaut");
                    rbAntiStatAntiBak.Text = WoUeb.gibText(475, "mit glatter Innenhaut") + ", " +
                        WoUeb.gibText(476, "antistatisch / antibakteriell");
                    break;
                case (int)Schlauchsysteme.flach_140:
                    SchlauchTxt = EnumHelper.GetUebersetzungsText(Schlauchsysteme.flach_140);
                    rbOhne.Text = WoUeb.gibText(475, "mit glatter Innenhaut");
                    rbAntiStatAntiBak.Text = WoUeb.gibText(475, "mit glatter Innenhaut") + ", " +
                        WoUeb.gibText(476, "antistatisch / antibakteriell");
                    break;
                case (int)Schlauchsysteme.rund_63:
                    SchlauchTxt = EnumHelper.GetUebersetzungsText(Schlauchsysteme.rund_63);
                    rbOhne.Text = WoUeb.gibText(475, "mit glatter Innenhaut");
                    rbAntiStatAntiBak.Text = WoUeb.gibText(475, "mit glatter Innenhaut") + ", " +
                        WoUeb.gibText(476, "antistatisch / antibakteriell");
                    break;
                case (int)Schlauchsysteme.rund_75:
                    SchlauchTxt = EnumHelper.GetUebersetzungsText(Schlauchsysteme.rund_75);
                    rbOhne.Text = WoUeb.gibText(475, "mit glatter Innenhaut");
                    rbAntiStatAntiBak.Text = WoUeb.gibText(475, "mit glatter Innenhaut") + ", " +
                        WoUeb.gibText(476, "antistatisch / antibakteriell");
                    break;
                // Any other ID gets the undef name and hides both options. OK can then store
                // nothing.
                default:
                    SchlauchTxt = EnumHelper.GetUebersetzungsText(Schlauchsysteme.undef);
                    rbOhne.Visible = false;
                    rbAntiStatAntiBak.Visible = false;
                    break;
            }

            return SchlauchTxt;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // If the preselected third button is still checked, both results stay unchanged while
            // the form still closes with OK.
            if (rbOhne.Checked || rbAntiStatAntiBak.Checked)
            {
                if (rbOhne.Checked)
                {
                    bAntistatischAntibakteriell = false;
                    // The result is the hose name, a space and the button label, e.g. name + " " +
                    // text 475 for the plain option.
                    gesamtSchlauchtext = SchlauchTxtAnhandID + " " + rbOhne.Text;
                }
                else
                {
                    bAntistatischAntibakteriell = true;
                    gesamtSchlauchtext = SchlauchTxtAnhandID + " " + rbAntiStatAntiBak.Text;
                }
            }
        }

        /// <summary>
        /// Fires on both checking and unchecking. Either way it enables OK, which can then be
        /// pressed.
        /// </summary>
        private void rbOhne_CheckedChanged(object sender, EventArgs e)
        {
            bOK.Enabled = true;
        }

        private void rbAntiStatAntiBak_CheckedChanged(object sender, EventArgs e)
        {
            bOK.Enabled = true;
        }

        /// <summary>
        /// Frees the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, sizes and initial texts come from the form's resources. Only names, event
        /// handlers, the OK result and the preselected third button are set here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_05a_Schlauchdialog));
            this.lblGewSchlauch = new Label();
            this.rbOhne = new RadioButton();
            this.rbAntiStatAntiBak = new RadioButton();
            this.bOK = new Button();
            this.rbNichtSichtbar = new RadioButton();
            this.SuspendLayout();
            // 
            // lblGewSchlauch
            // 
            resources.ApplyResources(this.lblGewSchlauch, "lblGewSchlauch");
            this.lblGewSchlauch.Name = "lblGewSchlauch";
            // 
            // rbOhne
            // 
            resources.ApplyResources(this.rbOhne, "rbOhne");
            this.rbOhne.Name = "rbOhne";
            this.rbOhne.UseVisualStyleBackColor = true;
            this.rbOhne.CheckedChanged += new EventHandler(this.rbOhne_CheckedChanged);
            // 
            // rbAntiStatAntiBak
            // 
            resources.ApplyResources(this.rbAntiStatAntiBak, "rbAntiStatAntiBak");
            this.rbAntiStatAntiBak.Name = "rbAntiStatAntiBak";
            this.rbAntiStatAntiBak.UseVisualStyleBackColor = true;
            this.rbAntiStatAntiBak.CheckedChanged += new EventHandler(this.rbAntiStatAntiBak_CheckedChanged);
            // 
            // bOK
            // 
            resources.ApplyResources(this.bOK, "bOK");
            this.bOK.DialogResult = DialogResult.OK;
            this.bOK.Name = "bOK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new EventHandler(this.bOK_Click);
            // 
            // rbNichtSichtbar
            // 
            resources.ApplyResources(this.rbNichtSichtbar, "rbNichtSichtbar");
            this.rbNichtSichtbar.Checked = true;
            this.rbNichtSichtbar.Name = "rbNichtSichtbar";
            this.rbNichtSichtbar.TabStop = true;
            this.rbNichtSichtbar.UseVisualStyleBackColor = true;
            // 
            // frm_05a_Schlauchdialog
            // 
            resources.ApplyResources(this, "$this");
            this.AccessibleRole = AccessibleRole.Window;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.rbNichtSichtbar);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.rbAntiStatAntiBak);
            this.Controls.Add(this.rbOhne);
            this.Controls.Add(this.lblGewSchlauch);
            this.Name = "frm_05a_Schlauchdialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
