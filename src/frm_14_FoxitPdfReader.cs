/*
 * Shows whether a Foxit PDF Reader executable is available, and which project PDFs are attached,
 * as clickable image tiles. The constructors build the controls and reset the ten document tiles.
 * projektdatenAktualisieren then binds a project: it resolves the reader path through the project,
 * colours the reader tile, and fills the tiles that match PDF ids. Clicking the reader tile opens
 * a file picker that stores the chosen executable in a per-user ini file and checks the reader
 * again. The fields meinProjekt and eigenpfad are shared across these steps, so a project must be
 * bound before the reader tile can be checked or clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TELLAREX.Properties;

namespace TELLAREX
{
    public class frm_14_FoxitPdfReader : Form
    {
        /// <summary>
        /// Set only by projektdatenAktualisieren; pruefeFoxitVerfuegbarkeit(null) and the click
        /// handler read it, so both need it bound first.
        /// </summary>
        private TELLAREX.Auslegungsdaten.Projekt meinProjekt;
        private QuadaRo woUebersetzung;
        /// <summary>
        /// The same list object as the project's foxitDateien, not a copy made here.
        /// </summary>
        private List<TELLAREX.Auslegungsdaten.FoxitPDF> meinePDFs;
        /// <summary>
        /// The last executable path tested by pruefeFoxitVerfuegbarkeit, whether it came from the
        /// dialog or from the project.
        /// </summary>
        private string eigenpfad;
        private string zu_konvertierende_Datei = "";
        private IContainer components;
        private Panel pAbstandhalterGUI3;
        private Label lblFoxitHeader;
        private GroupBox gbInkscape;
        private Button btnInkscapePfadWaehlen;
        private Label lblInk2;
        private Label lblInk1;
        private Panel pFarbe;
        private Panel pInk;
        private Label lblfoxitInfo1;
        private Panel pAbstandhalterGUI1;
        private Label lblfoxitInfo2;
        private LinkLabel linkFoxit;
        private Label lblfoxitInfo3;
        private Label lblfoxitInfo4;
        private Label lblFoxit;
        private PictureBox picFoxit;
        private OpenFileDialog openDia;
        private SaveFileDialog saveDia;
        private Panel panel1;
        private Label lblFoxitHeader2;
        private Label lblDok1;
        private PictureBox picDoc1;
        private Label lblDok2;
        private PictureBox picDoc2;
        private Label lblDok3;
        private PictureBox picDoc3;
        private Label lblDok4;
        private PictureBox picDoc4;
        private Label lblDok5;
        private PictureBox picDoc5;
        private Label lblDok0;
        private PictureBox picDoc0;
        private Label lblDok9;
        private PictureBox picDoc9;
        private Label lblDok8;
        private Label lblDok7;
        private PictureBox picDoc8;
        private PictureBox picDoc7;
        private Label lblDok6;
        private PictureBox picDoc6;

        /// <summary>
        /// Leaves woUebersetzung null, so the label texts from InitializeComponent stay as
        /// designed.
        /// </summary>
        public frm_14_FoxitPdfReader()
        {
            this.InitializeComponent();
            this.initialisieren();
        }

        public frm_14_FoxitPdfReader(QuadaRo woue)
        {
            this.InitializeComponent();
            // A null argument leaves woUebersetzung unset, and LadeUebersetzungen then keeps the designer texts.
            if (woue != null)
            {
                woUebersetzung = woue;
            }
            this.initialisieren();
        }

        #region Eigene Methoden

        /// <summary>
        /// Sets the image of all ten document tiles, picDoc0 to picDoc9, to the empty "add" tile.
        /// The lblDok texts are not reset, so a name set earlier stays under a tile that looks
        /// empty again.
        /// </summary>
        private void initialisieren()
        {
            this.picDoc1.Image = Resources.kachel_unchecked_add2;
            this.picDoc2.Image = Resources.kachel_unchecked_add2;
            this.picDoc3.Image = Resources.kachel_unchecked_add2;
            this.picDoc4.Image = Resources.kachel_unchecked_add2;
            this.picDoc5.Image = Resources.kachel_unchecked_add2;
            this.picDoc6.Image = Resources.kachel_unchecked_add2;
            this.picDoc7.Image = Resources.kachel_unchecked_add2;
            this.picDoc8.Image = Resources.kachel_unchecked_add2;
            this.picDoc9.Image = Resources.kachel_unchecked_add2;
            this.picDoc0.Image = Resources.kachel_unchecked_add2;
            this.LadeUebersetzungen();
        }

        private void LadeUebersetzungen()
        {
            // Without woUebersetzung the designer texts stay in place; otherwise they stay only
            // until this runs.
            if (this.woUebersetzung == null)
            {
                return;
            }
            this.lblFoxitHeader.Text = this.woUebersetzung.gibText(999999, "Verlegevorschlag mit Foxit Reader");
            this.lblFoxit.Text = this.woUebersetzung.gibText(999999, "Foxit Reader");
            this.lblfoxitInfo1.Text = "- " + this.woUebersetzung.gibText(999999, "Anfügen von Etagen- bzw. Gesamthausplänen an das Dokument");
            this.lblfoxitInfo2.Text = "- " + this.woUebersetzung.gibText(999999, "Möglichkeit der Bearbeitung dieser Pläne mit Hilfe von Foxit Reader");
            this.lblfoxitInfo3.Text = "- " + this.woUebersetzung.gibText(999999, "Einlesen von Zeichnungen aus PDF / JPEG / PNG");
            this.lblfoxitInfo4.Text = "- " + this.woUebersetzung.gibText(999999, "Generieren eines einzelnen kompletten PDFs");
        }

        /// <summary>
        /// Resets the tiles through initialisieren; the bound project and eigenpfad are kept.
        /// </summary>
        public void neu()
        {
            this.initialisieren();
        }

        /// <summary>
        /// A null project is ignored and leaves the previous binding in place. meinProjekt must be
        /// assigned before pruefeFoxitVerfuegbarkeit(null), which asks it for the reader path.
        /// </summary>
        public void projektdatenAktualisieren(TELLAREX.Auslegungsdaten.Projekt daten)
        {
            if (daten != null)
            {
                this.meinProjekt = daten;
                this.meinePDFs = this.meinProjekt.foxitDateien;
                this.pruefeFoxitVerfuegbarkeit(null);
                // Only PDFs with id 1 to 5 reach a tile. Any other id, including ids that match
                // tiles 6 to 9 and 0, is skipped. When two PDFs share an id, the later one in the
                // list wins.
                foreach (TELLAREX.Auslegungsdaten.FoxitPDF pdf in this.meinePDFs)
                {
                    switch (pdf.id)
                    {
                        case 1:
                            this.PDF_DatenAktualisieren(1, pdf);
                            break;

                        case 2:
                            this.PDF_DatenAktualisieren(2, pdf);
                            break;

                        case 3:
                            this.PDF_DatenAktualisieren(3, pdf);
                            break;

                        case 4:
                            this.PDF_DatenAktualisieren(4, pdf);
                            break;

                        case 5:
                            this.PDF_DatenAktualisieren(5, pdf);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the controls by name, searching nested controls too, and uses the first match. For
        /// example, id 3 resolves "lblDok3" and "picDoc3". An id with no such control makes Find
        /// return an empty array, so [0] throws.
        /// </summary>
        private void PDF_DatenAktualisieren(int id, TELLAREX.Auslegungsdaten.FoxitPDF pdf)
        {
            // The tile of the id shows the attached PDF's name and the checked image.
            this.Controls.Find("lblDok" + id, true)[0].Text = pdf.name;
            ((PictureBox)this.Controls.Find("picDoc" + id, true)[0]).Image = Resources.kachel_checked_foxitreader;
        }

        /// <summary>
        /// A non-null argument is tested as given. Null asks the project for its path, so
        /// meinProjekt must be set. File.Exists returns false for a null or empty path, so an
        /// unresolved path shows the red tile.
        /// </summary>
        private void pruefeFoxitVerfuegbarkeit(string neupfad = null)
        {
            if (neupfad != null)
            {
                this.eigenpfad = neupfad;
            }
            else
            {
                this.eigenpfad = this.meinProjekt.ermittleZuVerwendendenFoxitPfad();
            }
            if (File.Exists(this.eigenpfad))
            {
                this.schalteFoxitAufGruen();
            }
            else
            {
                this.schalteFoxitAufRot();
            }
        }

        private void schalteFoxitAufGruen()
        {
            this.picFoxit.Image = Resources.kachel_usable_foxitreader;
        }

        private void schalteFoxitAufRot()
        {
            this.picFoxit.Image = Resources.kachel_unchecked_foxitreader;
        }
        #endregion

        #region Button Aktionen

        /// <summary>
        /// The project is flagged as modified before the dialog opens, so even a cancelled dialog
        /// marks it changed. The ini value, if present, becomes the dialog's starting folder.
        /// </summary>
        private void foxitPfadWaehlen_Click(object sender, EventArgs e)
        {
            this.meinProjekt.modifiziert = true;
            string strSubpfad = @"Config\";
            string strDateiname = "TELLAREX_Foxit.ini";
            string strPfad = strSubpfad + strDateiname;
            string iniAnwendungsPfad = "";
            string strAnwendung = "FoxitPDFReader.exe";
            if (File.Exists(Konstante.PfadZuEigeneDateien + strPfad))
            {
                iniAnwendungsPfad = TELLAREX.GeneralMethods.GetPrivateProfileString("Foxit", "Pfad", "", TELLAREX.Konstante.PfadZuEigeneDateien + strPfad);
            }
            this.openDia.Title = this.woUebersetzung.gibText(0x335, "Pfad wählen...");
            this.openDia.InitialDirectory = iniAnwendungsPfad;
            this.openDia.Filter = "Foxit-PDF-Application|FoxitPDFReader.exe";
            // On OK, the per-user Config folder is created when missing, and the template ini is
            // copied from the working directory, so that WritePrivateProfileString below has a
            // file to write into.
            if (this.openDia.ShowDialog() == DialogResult.OK)
            {
                if (!File.Exists(Konstante.PfadZuEigeneDateien + strPfad))
                {
                    if (!Directory.Exists(Konstante.PfadZuEigeneDateien + strSubpfad))
                    {
                        Directory.CreateDirectory(Konstante.PfadZuEigeneDateien + strSubpfad);
                    }
                    if (!File.Exists(Konstante.PfadZuEigeneDateien + strPfad))
                    {
                        File.Copy(Konstante.ARBEITSVERZEICHNIS + strDateiname,
                                    Konstante.PfadZuEigeneDateien + strPfad);
                    }
                }

                // The check is a case-sensitive substring test on the full path. For example,
                // "C:\Foxit\FoxitPDFReader.exe" passes, while "C:\Foxit\foxitpdfreader.exe" is
                // rejected and turns the tile red without saving.
                if (!openDia.FileName.Contains(strAnwendung))
                {
                    MessageBox.Show(this.woUebersetzung.gibText(0x33a, "Falsche Anwendung!"),
                                    this.woUebersetzung.gibText(0x33b, "Bitte nach dem Programm ~inkscape.exe~ suchen!"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.schalteFoxitAufRot();
                }
                else
                {
                    TELLAREX.GeneralMethods.WritePrivateProfileString("Foxit", "Pfad", openDia.FileName, Konstante.PfadZuEigeneDateien + strPfad);
                    pruefeFoxitVerfuegbarkeit(openDia.FileName);
                }
            }
            else
            {
                // On cancel, the path is resolved again from the project, so the tile reflects the
                // current state and not the dialog.
                this.pruefeFoxitVerfuegbarkeit(null);
            }
        }
        #endregion

        #region Nicht erstellte Methoden
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then hands off to the Form
        /// base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the ten document tiles in two rows of five, with 192 px between columns: 1 to 5
        /// on top, then 6 to 9 and 0 below. Only picFoxit gets a handler here: its Click runs
        /// foxitPfadWaehlen_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.pAbstandhalterGUI3 = new System.Windows.Forms.Panel();
            this.lblFoxitHeader = new System.Windows.Forms.Label();
            this.gbInkscape = new System.Windows.Forms.GroupBox();
            this.btnInkscapePfadWaehlen = new System.Windows.Forms.Button();
            this.lblInk2 = new System.Windows.Forms.Label();
            this.lblInk1 = new System.Windows.Forms.Label();
            this.pFarbe = new System.Windows.Forms.Panel();
            this.pInk = new System.Windows.Forms.Panel();
            this.lblfoxitInfo1 = new System.Windows.Forms.Label();
            this.pAbstandhalterGUI1 = new System.Windows.Forms.Panel();
            this.lblfoxitInfo2 = new System.Windows.Forms.Label();
            this.linkFoxit = new System.Windows.Forms.LinkLabel();
            this.lblfoxitInfo3 = new System.Windows.Forms.Label();
            this.lblfoxitInfo4 = new System.Windows.Forms.Label();
            this.lblFoxit = new System.Windows.Forms.Label();
            this.picFoxit = new System.Windows.Forms.PictureBox();
            this.openDia = new System.Windows.Forms.OpenFileDialog();
            this.saveDia = new System.Windows.Forms.SaveFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFoxitHeader2 = new System.Windows.Forms.Label();
            this.lblDok1 = new System.Windows.Forms.Label();
            this.picDoc1 = new System.Windows.Forms.PictureBox();
            this.lblDok2 = new System.Windows.Forms.Label();
            this.picDoc2 = new System.Windows.Forms.PictureBox();
            this.lblDok3 = new System.Windows.Forms.Label();
            this.picDoc3 = new System.Windows.Forms.PictureBox();
            this.lblDok4 = new System.Windows.Forms.Label();
            this.picDoc4 = new System.Windows.Forms.PictureBox();
            this.lblDok5 = new System.Windows.Forms.Label();
            this.picDoc5 = new System.Windows.Forms.PictureBox();
            this.lblDok0 = new System.Windows.Forms.Label();
            this.picDoc0 = new System.Windows.Forms.PictureBox();
            this.lblDok9 = new System.Windows.Forms.Label();
            this.picDoc9 = new System.Windows.Forms.PictureBox();
            this.lblDok8 = new System.Windows.Forms.Label();
            this.lblDok7 = new System.Windows.Forms.Label();
            this.picDoc8 = new System.Windows.Forms.PictureBox();
            this.picDoc7 = new System.Windows.Forms.PictureBox();
            this.lblDok6 = new System.Windows.Forms.Label();
            this.picDoc6 = new System.Windows.Forms.PictureBox();
            this.gbInkscape.SuspendLayout();
            this.pFarbe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFoxit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc6)).BeginInit();
            this.SuspendLayout();
            // 
            // pAbstandhalterGUI3
            // 
            this.pAbstandhalterGUI3.Location = new System.Drawing.Point(36, 268);
            this.pAbstandhalterGUI3.Name = "pAbstandhalterGUI3";
            this.pAbstandhalterGUI3.Size = new System.Drawing.Size(100, 20);
            this.pAbstandhalterGUI3.TabIndex = 20;
            this.pAbstandhalterGUI3.Visible = false;
            // 
            // lblFoxitHeader
            // 
            this.lblFoxitHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFoxitHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFoxitHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoxitHeader.Location = new System.Drawing.Point(12, 9);
            this.lblFoxitHeader.Name = "lblFoxitHeader";
            this.lblFoxitHeader.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.lblFoxitHeader.Size = new System.Drawing.Size(1012, 38);
            this.lblFoxitHeader.TabIndex = 19;
            this.lblFoxitHeader.Text = "Verlegevorschlag mit Foxit-PDF-Reader";
            this.lblFoxitHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbInkscape
            // 
            this.gbInkscape.Controls.Add(this.btnInkscapePfadWaehlen);
            this.gbInkscape.Controls.Add(this.lblInk2);
            this.gbInkscape.Controls.Add(this.lblInk1);
            this.gbInkscape.Controls.Add(this.pFarbe);
            this.gbInkscape.Location = new System.Drawing.Point(549, 203);
            this.gbInkscape.Name = "gbInkscape";
            this.gbInkscape.Size = new System.Drawing.Size(475, 145);
            this.gbInkscape.TabIndex = 22;
            this.gbInkscape.TabStop = false;
            this.gbInkscape.Text = "InkScape";
            // 
            // btnInkscapePfadWaehlen
            // 
            this.btnInkscapePfadWaehlen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInkscapePfadWaehlen.ImageKey = "oeffnen_tellarex_neu.png";
            this.btnInkscapePfadWaehlen.Location = new System.Drawing.Point(216, 107);
            this.btnInkscapePfadWaehlen.Name = "btnInkscapePfadWaehlen";
            this.btnInkscapePfadWaehlen.Size = new System.Drawing.Size(162, 22);
            this.btnInkscapePfadWaehlen.TabIndex = 21;
            this.btnInkscapePfadWaehlen.Text = "Pfad wählen ...";
            this.btnInkscapePfadWaehlen.UseVisualStyleBackColor = true;
            // 
            // lblInk2
            // 
            this.lblInk2.Location = new System.Drawing.Point(124, 39);
            this.lblInk2.Name = "lblInk2";
            this.lblInk2.Size = new System.Drawing.Size(345, 65);
            this.lblInk2.TabIndex = 20;
            this.lblInk2.Text = "label1";
            this.lblInk2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInk1
            // 
            this.lblInk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInk1.Location = new System.Drawing.Point(121, 14);
            this.lblInk1.Name = "lblInk1";
            this.lblInk1.Size = new System.Drawing.Size(348, 25);
            this.lblInk1.TabIndex = 19;
            this.lblInk1.Text = "label1";
            this.lblInk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pFarbe
            // 
            this.pFarbe.BackColor = System.Drawing.Color.Red;
            this.pFarbe.Controls.Add(this.pInk);
            this.pFarbe.Location = new System.Drawing.Point(15, 29);
            this.pFarbe.Name = "pFarbe";
            this.pFarbe.Size = new System.Drawing.Size(100, 100);
            this.pFarbe.TabIndex = 18;
            // 
            // pInk
            // 
            this.pInk.BackColor = System.Drawing.Color.White;
            this.pInk.BackgroundImage = global::TELLAREX.Properties.Resources.inkscape;
            this.pInk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pInk.Location = new System.Drawing.Point(5, 5);
            this.pInk.Name = "pInk";
            this.pInk.Size = new System.Drawing.Size(90, 90);
            this.pInk.TabIndex = 15;
            // 
            // lblfoxitInfo1
            // 
            this.lblfoxitInfo1.Location = new System.Drawing.Point(215, 76);
            this.lblfoxitInfo1.Name = "lblfoxitInfo1";
            this.lblfoxitInfo1.Size = new System.Drawing.Size(809, 23);
            this.lblfoxitInfo1.TabIndex = 27;
            this.lblfoxitInfo1.Text = "- Anfügen von Etagen- bzw. Gesamthausplänen an das Dokument";
            // 
            // pAbstandhalterGUI1
            // 
            this.pAbstandhalterGUI1.Location = new System.Drawing.Point(780, 358);
            this.pAbstandhalterGUI1.Name = "pAbstandhalterGUI1";
            this.pAbstandhalterGUI1.Size = new System.Drawing.Size(20, 100);
            this.pAbstandhalterGUI1.TabIndex = 28;
            this.pAbstandhalterGUI1.Visible = false;
            // 
            // lblfoxitInfo2
            // 
            this.lblfoxitInfo2.Location = new System.Drawing.Point(215, 94);
            this.lblfoxitInfo2.Name = "lblfoxitInfo2";
            this.lblfoxitInfo2.Size = new System.Drawing.Size(809, 34);
            this.lblfoxitInfo2.TabIndex = 29;
            this.lblfoxitInfo2.Text = "- Möglichkeit der Bearbeitung dieser Pläne mit Hilfe von Foxit Reader";
            // 
            // linkFoxit
            // 
            this.linkFoxit.AutoSize = true;
            this.linkFoxit.Location = new System.Drawing.Point(222, 111);
            this.linkFoxit.Name = "linkFoxit";
            this.linkFoxit.Size = new System.Drawing.Size(134, 13);
            this.linkFoxit.TabIndex = 30;
            this.linkFoxit.TabStop = true;
            this.linkFoxit.Text = "https://www.foxit.com/de/";
            // 
            // lblfoxitInfo3
            // 
            this.lblfoxitInfo3.Location = new System.Drawing.Point(215, 131);
            this.lblfoxitInfo3.Name = "lblfoxitInfo3";
            this.lblfoxitInfo3.Size = new System.Drawing.Size(809, 23);
            this.lblfoxitInfo3.TabIndex = 31;
            this.lblfoxitInfo3.Text = "- Einlesen von Zeichnungen aus PDF / JPEG / PNG";
            // 
            // lblfoxitInfo4
            // 
            this.lblfoxitInfo4.Location = new System.Drawing.Point(215, 149);
            this.lblfoxitInfo4.Name = "lblfoxitInfo4";
            this.lblfoxitInfo4.Size = new System.Drawing.Size(809, 23);
            this.lblfoxitInfo4.TabIndex = 32;
            this.lblfoxitInfo4.Text = "- Generieren eines einzelnen kompletten PDFs";
            // 
            // lblFoxit
            // 
            this.lblFoxit.BackColor = System.Drawing.Color.Transparent;
            this.lblFoxit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFoxit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoxit.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblFoxit.Location = new System.Drawing.Point(43, 186);
            this.lblFoxit.Name = "lblFoxit";
            this.lblFoxit.Size = new System.Drawing.Size(150, 45);
            this.lblFoxit.TabIndex = 34;
            this.lblFoxit.Text = "Foxit Reader";
            this.lblFoxit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picFoxit
            // 
            this.picFoxit.BackColor = System.Drawing.Color.White;
            this.picFoxit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFoxit.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picFoxit.Location = new System.Drawing.Point(38, 76);
            this.picFoxit.Name = "picFoxit";
            this.picFoxit.Size = new System.Drawing.Size(160, 160);
            this.picFoxit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFoxit.TabIndex = 33;
            this.picFoxit.TabStop = false;
            this.picFoxit.Click += new System.EventHandler(this.foxitPfadWaehlen_Click);
            // 
            // saveDia
            // 
            this.saveDia.DefaultExt = "svg";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(36, 524);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 20);
            this.panel1.TabIndex = 35;
            this.panel1.Visible = false;
            // 
            // lblFoxitHeader2
            // 
            this.lblFoxitHeader2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFoxitHeader2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblFoxitHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoxitHeader2.Location = new System.Drawing.Point(12, 291);
            this.lblFoxitHeader2.Name = "lblFoxitHeader2";
            this.lblFoxitHeader2.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.lblFoxitHeader2.Size = new System.Drawing.Size(1012, 38);
            this.lblFoxitHeader2.TabIndex = 36;
            this.lblFoxitHeader2.Text = "Eingebundene Dokumente";
            this.lblFoxitHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDok1
            // 
            this.lblDok1.BackColor = System.Drawing.Color.Transparent;
            this.lblDok1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok1.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok1.Location = new System.Drawing.Point(43, 468);
            this.lblDok1.Name = "lblDok1";
            this.lblDok1.Size = new System.Drawing.Size(150, 45);
            this.lblDok1.TabIndex = 38;
            this.lblDok1.Text = "Foxit Reader";
            this.lblDok1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc1
            // 
            this.picDoc1.BackColor = System.Drawing.Color.White;
            this.picDoc1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc1.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc1.Location = new System.Drawing.Point(38, 358);
            this.picDoc1.Name = "picDoc1";
            this.picDoc1.Size = new System.Drawing.Size(160, 160);
            this.picDoc1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc1.TabIndex = 37;
            this.picDoc1.TabStop = false;
            // 
            // lblDok2
            // 
            this.lblDok2.BackColor = System.Drawing.Color.Transparent;
            this.lblDok2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok2.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok2.Location = new System.Drawing.Point(235, 468);
            this.lblDok2.Name = "lblDok2";
            this.lblDok2.Size = new System.Drawing.Size(150, 45);
            this.lblDok2.TabIndex = 40;
            this.lblDok2.Text = "Foxit Reader";
            this.lblDok2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc2
            // 
            this.picDoc2.BackColor = System.Drawing.Color.White;
            this.picDoc2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc2.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc2.Location = new System.Drawing.Point(230, 358);
            this.picDoc2.Name = "picDoc2";
            this.picDoc2.Size = new System.Drawing.Size(160, 160);
            this.picDoc2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc2.TabIndex = 39;
            this.picDoc2.TabStop = false;
            // 
            // lblDok3
            // 
            this.lblDok3.BackColor = System.Drawing.Color.Transparent;
            this.lblDok3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok3.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok3.Location = new System.Drawing.Point(427, 468);
            this.lblDok3.Name = "lblDok3";
            this.lblDok3.Size = new System.Drawing.Size(150, 45);
            this.lblDok3.TabIndex = 40;
            this.lblDok3.Text = "Foxit Reader";
            this.lblDok3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc3
            // 
            this.picDoc3.BackColor = System.Drawing.Color.White;
            this.picDoc3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc3.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc3.Location = new System.Drawing.Point(422, 358);
            this.picDoc3.Name = "picDoc3";
            this.picDoc3.Size = new System.Drawing.Size(160, 160);
            this.picDoc3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc3.TabIndex = 39;
            this.picDoc3.TabStop = false;
            // 
            // lblDok4
            // 
            this.lblDok4.BackColor = System.Drawing.Color.Transparent;
            this.lblDok4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok4.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok4.Location = new System.Drawing.Point(619, 468);
            this.lblDok4.Name = "lblDok4";
            this.lblDok4.Size = new System.Drawing.Size(150, 45);
            this.lblDok4.TabIndex = 42;
            this.lblDok4.Text = "Foxit Reader";
            this.lblDok4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc4
            // 
            this.picDoc4.BackColor = System.Drawing.Color.White;
            this.picDoc4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc4.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc4.Location = new System.Drawing.Point(614, 358);
            this.picDoc4.Name = "picDoc4";
            this.picDoc4.Size = new System.Drawing.Size(160, 160);
            this.picDoc4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc4.TabIndex = 41;
            this.picDoc4.TabStop = false;
            // 
            // lblDok5
            // 
            this.lblDok5.BackColor = System.Drawing.Color.Transparent;
            this.lblDok5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok5.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok5.Location = new System.Drawing.Point(811, 468);
            this.lblDok5.Name = "lblDok5";
            this.lblDok5.Size = new System.Drawing.Size(150, 45);
            this.lblDok5.TabIndex = 44;
            this.lblDok5.Text = "Foxit Reader";
            this.lblDok5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc5
            // 
            this.picDoc5.BackColor = System.Drawing.Color.White;
            this.picDoc5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc5.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc5.Location = new System.Drawing.Point(806, 358);
            this.picDoc5.Name = "picDoc5";
            this.picDoc5.Size = new System.Drawing.Size(160, 160);
            this.picDoc5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc5.TabIndex = 43;
            this.picDoc5.TabStop = false;
            // 
            // lblDok0
            // 
            this.lblDok0.BackColor = System.Drawing.Color.Transparent;
            this.lblDok0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok0.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok0.Location = new System.Drawing.Point(811, 660);
            this.lblDok0.Name = "lblDok0";
            this.lblDok0.Size = new System.Drawing.Size(150, 45);
            this.lblDok0.TabIndex = 54;
            this.lblDok0.Text = "Foxit Reader";
            this.lblDok0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc0
            // 
            this.picDoc0.BackColor = System.Drawing.Color.White;
            this.picDoc0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc0.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc0.Location = new System.Drawing.Point(806, 550);
            this.picDoc0.Name = "picDoc0";
            this.picDoc0.Size = new System.Drawing.Size(160, 160);
            this.picDoc0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc0.TabIndex = 53;
            this.picDoc0.TabStop = false;
            // 
            // lblDok9
            // 
            this.lblDok9.BackColor = System.Drawing.Color.Transparent;
            this.lblDok9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok9.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok9.Location = new System.Drawing.Point(619, 660);
            this.lblDok9.Name = "lblDok9";
            this.lblDok9.Size = new System.Drawing.Size(150, 45);
            this.lblDok9.TabIndex = 52;
            this.lblDok9.Text = "Foxit Reader";
            this.lblDok9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc9
            // 
            this.picDoc9.BackColor = System.Drawing.Color.White;
            this.picDoc9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc9.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc9.Location = new System.Drawing.Point(614, 550);
            this.picDoc9.Name = "picDoc9";
            this.picDoc9.Size = new System.Drawing.Size(160, 160);
            this.picDoc9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc9.TabIndex = 51;
            this.picDoc9.TabStop = false;
            // 
            // lblDok8
            // 
            this.lblDok8.BackColor = System.Drawing.Color.Transparent;
            this.lblDok8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok8.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok8.Location = new System.Drawing.Point(427, 660);
            this.lblDok8.Name = "lblDok8";
            this.lblDok8.Size = new System.Drawing.Size(150, 45);
            this.lblDok8.TabIndex = 49;
            this.lblDok8.Text = "Foxit Reader";
            this.lblDok8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDok7
            // 
            this.lblDok7.BackColor = System.Drawing.Color.Transparent;
            this.lblDok7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok7.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok7.Location = new System.Drawing.Point(235, 660);
            this.lblDok7.Name = "lblDok7";
            this.lblDok7.Size = new System.Drawing.Size(150, 45);
            this.lblDok7.TabIndex = 50;
            this.lblDok7.Text = "Foxit Reader";
            this.lblDok7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc8
            // 
            this.picDoc8.BackColor = System.Drawing.Color.White;
            this.picDoc8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc8.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc8.Location = new System.Drawing.Point(422, 550);
            this.picDoc8.Name = "picDoc8";
            this.picDoc8.Size = new System.Drawing.Size(160, 160);
            this.picDoc8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc8.TabIndex = 47;
            this.picDoc8.TabStop = false;
            // 
            // picDoc7
            // 
            this.picDoc7.BackColor = System.Drawing.Color.White;
            this.picDoc7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc7.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc7.Location = new System.Drawing.Point(230, 550);
            this.picDoc7.Name = "picDoc7";
            this.picDoc7.Size = new System.Drawing.Size(160, 160);
            this.picDoc7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc7.TabIndex = 48;
            this.picDoc7.TabStop = false;
            // 
            // lblDok6
            // 
            this.lblDok6.BackColor = System.Drawing.Color.Transparent;
            this.lblDok6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDok6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDok6.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblDok6.Location = new System.Drawing.Point(43, 660);
            this.lblDok6.Name = "lblDok6";
            this.lblDok6.Size = new System.Drawing.Size(150, 45);
            this.lblDok6.TabIndex = 46;
            this.lblDok6.Text = "Foxit Reader";
            this.lblDok6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picDoc6
            // 
            this.picDoc6.BackColor = System.Drawing.Color.White;
            this.picDoc6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDoc6.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_foxitreader;
            this.picDoc6.Location = new System.Drawing.Point(38, 550);
            this.picDoc6.Name = "picDoc6";
            this.picDoc6.Size = new System.Drawing.Size(160, 160);
            this.picDoc6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picDoc6.TabIndex = 45;
            this.picDoc6.TabStop = false;
            // 
            // frm_14_FoxitPdfReader
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1036, 749);
            this.Controls.Add(this.lblDok0);
            this.Controls.Add(this.picDoc0);
            this.Controls.Add(this.lblDok9);
            this.Controls.Add(this.picDoc9);
            this.Controls.Add(this.lblDok8);
            this.Controls.Add(this.lblDok7);
            this.Controls.Add(this.picDoc8);
            this.Controls.Add(this.picDoc7);
            this.Controls.Add(this.lblDok6);
            this.Controls.Add(this.picDoc6);
            this.Controls.Add(this.lblDok5);
            this.Controls.Add(this.picDoc5);
            this.Controls.Add(this.lblDok4);
            this.Controls.Add(this.picDoc4);
            this.Controls.Add(this.lblDok3);
            this.Controls.Add(this.lblDok2);
            this.Controls.Add(this.picDoc3);
            this.Controls.Add(this.picDoc2);
            this.Controls.Add(this.lblDok1);
            this.Controls.Add(this.picDoc1);
            this.Controls.Add(this.lblFoxitHeader2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblFoxit);
            this.Controls.Add(this.picFoxit);
            this.Controls.Add(this.lblfoxitInfo4);
            this.Controls.Add(this.lblfoxitInfo3);
            this.Controls.Add(this.linkFoxit);
            this.Controls.Add(this.lblfoxitInfo2);
            this.Controls.Add(this.pAbstandhalterGUI1);
            this.Controls.Add(this.gbInkscape);
            this.Controls.Add(this.lblfoxitInfo1);
            this.Controls.Add(this.pAbstandhalterGUI3);
            this.Controls.Add(this.lblFoxitHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_14_FoxitPdfReader";
            this.Text = "frm_14_FoxitPdfReader";
            this.gbInkscape.ResumeLayout(false);
            this.pFarbe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFoxit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDoc6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
