/*
 * Builds an information panel: a row of link tiles that open fixed web addresses, a browser
 * picker, and a hidden tree of documents filled from a JSON file. Construction runs the designer
 * setup, optionally stores a translation source, translates the tile texts, loads the JSON data
 * and preselects Chrome. Picking a browser stores an enum value and redraws the four tile images
 * to match. Double-clicking a tree node with a tag opens a PDF, preferring a local copy and a
 * translated name before falling back to an online copy.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using TELLAREX.Properties;

namespace TELLAREX
{
    public class frm_11_InfoBaum : Form
    {
        /// <summary>
        /// Created and filled from the JSON file in initialisieren; baueInfobox reads it to fill
        /// the tree, so it is not null after construction.
        /// </summary>
        private JsonObject tellarexDatenStamm;

        /// <summary>
        /// Stays null when the parameterless constructor is used or null is passed; initKacheln
        /// then leaves the designer's German texts in place.
        /// </summary>
        private QuadaRo woUebersetzung;

        /// <summary>
        /// Written only through waehleBrowser, so the tile images always follow it; read by the
        /// tile refresh and getSelectedBrowserName.
        /// </summary>
        private Lüftungsgerät.Browser gewaehlterBrowser;

        /// <summary>
        /// Owns the ImageList created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components;

        private TreeView tvInfobox; private ImageList bildListe; private PictureBox picChrome; private PictureBox picFirefox; private PictureBox picIExplorer; private PictureBox picEdge; private Label lblOeffnenIm; private Label lblChrome; private Label lblFirefox; private Label lblIExplorer; private Label lblEdge; private Panel pAbstandhalterGUI1; private Panel pAbstandhalterGUI2; private Label lblDokumentenlinks; private Panel pAbstandhalterGUI3; private Label lblMontageanleitungen; private PictureBox picMontageanleitungen; private Label lblZertifikate; private PictureBox picZertifikate; private Label lblProduktdatenblaetter; private PictureBox picProduktdatenblaetter; private Label lblCO2Rechner; private Label lblCO2Info; private Label lblCO2Tool; private PictureBox picCO2Tool;

        public frm_11_InfoBaum()
        {
            InitializeComponent();
            initialisieren();
        }

        public frm_11_InfoBaum(QuadaRo woue)
        {
            // Must run first: initialisieren writes to labels that exist only after the designer
            // setup.
            InitializeComponent();
            if (woue != null)
            {
                // Stored before initialisieren so initKacheln can translate the tiles.
                woUebersetzung = woue;
            }
            initialisieren();
        }

        private void initialisieren()
        {
            initKacheln();
            tellarexDatenStamm = new JsonObject();
            // The data file path is built from the working directory plus "TELLAREX.json". The UI
            // language and "de-DE" are passed along with it.
            tellarexDatenStamm.LadeJsonAusDatei(Konstante.ARBEITSVERZEICHNIS.ToString() + "TELLAREX.json", Konstante.UISprache, "de-DE");
            // Sets the field and the checked tile image together, so the picker shows Chrome as
            // chosen from the start.
            waehleBrowser(Lüftungsgerät.Browser.chrome);
        }

        private void initKacheln()
        {
            // Without a translation source the tiles keep their designer texts.
            if (woUebersetzung == null)
            {
                return;
            }
            // Each gibText call passes a numeric key and a German text; some labels join two
            // entries with a line break or in "A (B)" form.
            lblOeffnenIm.Text = woUebersetzung.gibText(1040, "Dokumente öffnen im:");
            lblChrome.Text = woUebersetzung.gibText(1032, "Google Chrome");
            lblFirefox.Text = woUebersetzung.gibText(1033, "Firefox");
            lblEdge.Text = woUebersetzung.gibText(1034, "Microsoft Edge");
            lblIExplorer.Text = woUebersetzung.gibText(1035, "Internet Explorer");
            lblDokumentenlinks.Text = woUebersetzung.gibText(1041, "Dokumente auf der NORDWIND Homepage") + " (" + woUebersetzung.gibText(1042, "PDF-Format") + ")";
            lblMontageanleitungen.Text = woUebersetzung.gibText(10, "Montageanleitungen") + Environment.NewLine + woUebersetzung.gibText(1036, "sonstige Dokumente");
            lblZertifikate.Text = woUebersetzung.gibText(1037, "Zertifikate") + Environment.NewLine + woUebersetzung.gibText(1038, "Zulassungen");
            lblProduktdatenblaetter.Text = woUebersetzung.gibText(1039, "ERP-Produktdatenblätter");
        }

        private void passeBrowserButtonsAnAuswahlAn()
        {
            // All four tiles are reset to unchecked first, so exactly one is checked afterwards; a
            // value outside the four cases leaves none checked.
            picChrome.Image = Resources.kachel_unchecked_chrome;
            picFirefox.Image = Resources.kachel_unchecked_firefox;
            picIExplorer.Image = Resources.kachel_unchecked_iexplorer;
            picEdge.Image = Resources.kachel_unchecked_edge;
            switch (gewaehlterBrowser)
            {
                case Lüftungsgerät.Browser.chrome:
                    picChrome.Image = Resources.kachel_checked_chrome;
                    break;
                case Lüftungsgerät.Browser.firefox:
                    picFirefox.Image = Resources.kachel_checked_firefox;
                    break;
                case Lüftungsgerät.Browser.iexplorer:
                    picIExplorer.Image = Resources.kachel_checked_iexplorer;
                    break;
                case Lüftungsgerät.Browser.edge:
                    picEdge.Image = Resources.kachel_checked_edge;
                    break;
            }
        }

        public void baueInfobox(bool hvh = false)
        {
            // Passes the tree view and the flag to the loaded data object, which fills the nodes;
            // tvInfobox starts hidden in the designer setup.
            tellarexDatenStamm.BaueInfoboxTreeViewAuf(tvInfobox, hvh);
        }

        private void tvInfobox_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes whose tag is missing or empty are ignored, so only document nodes react.
            if (tvInfobox.SelectedNode == null || tvInfobox.SelectedNode.Tag == null || string.IsNullOrEmpty(tvInfobox.SelectedNode.Tag.ToString()))
            {
                return;
            }
            // Any language other than "de-DE" tries a translated file name first. The country part
            // of the language code is appended before ".pdf", e.g. "en-GB" turns "info.pdf" into
            // "info_GB.pdf". The code must have at least five characters or Substring throws.
            if (Konstante.UISprache != "de-DE")
            {
                string tag = tvInfobox.SelectedNode.Tag.ToString();
                tag = tag.Replace(".pdf", "_" + Konstante.UISprache.Substring(3, 2) + ".pdf");
                // Order of tries: local translated file, online translated file, local
                // untranslated file, online untranslated file.
                if (File.Exists(Konstante.ARBEITSVERZEICHNIS + "\\pdf\\" + tag))
                {
                    GeneralMethods.runCMDCommand(Konstante.ARBEITSVERZEICHNIS + "\\pdf\\" + tag);
                }
                else if (onlineDokumentVorhanden("http://docs.nordwind.example/klima/update/pdfcwl/" + tag))
                {
                    new Process
                    {
                        StartInfo =
                        {
                            FileName = "iexplore",
                            Arguments = "http://docs.nordwind.example/klima/update/pdfcwl/" + tag
                        }
                    }.Start();
                }
                else if (File.Exists(Konstante.ARBEITSVERZEICHNIS + "\\pdf\\" + tvInfobox.SelectedNode.Tag.ToString()))
                {
                    GeneralMethods.runCMDCommand(Konstante.ARBEITSVERZEICHNIS + "\\pdf\\" + tvInfobox.SelectedNode.Tag.ToString());
                }
                else
                {
                    new Process
                    {
                        StartInfo =
                        {
                            FileName = "iexplore", 
                            Arguments = "http://docs.nordwind.example/klima/update/pdfcwl/" + tvInfobox.SelectedNode.Tag.ToString()
                        }
                    }.Start();
                }
            }
            else if (File.Exists(Konstante.ARBEITSVERZEICHNIS + "\\pdf\\" + tvInfobox.SelectedNode.Tag.ToString()))
            {
                GeneralMethods.runCMDCommand(Konstante.ARBEITSVERZEICHNIS + "\\pdf\\" + tvInfobox.SelectedNode.Tag.ToString());
            }
            else
            {
                // If starting the first process throws, Firefox is tried with the same tag; an
                // error there is not caught.
                try
                {
                    new Process
                    {
                        StartInfo =
                        {
                            FileName = "chrome123", 
                            Arguments = tvInfobox.SelectedNode.Tag.ToString()
                        }
                    }.Start();
                }
                catch (Exception)
                {
                    new Process
                    {
                        StartInfo =
                        {
                            FileName = "firefox", 
                            Arguments = tvInfobox.SelectedNode.Tag.ToString()
                        }
                    }.Start();
                }
            }
        }

        /// <summary>
        /// Sends a HEAD request and returns true only on status 200. GetResponse throws
        /// WebException for error statuses and network failures, both giving false; other
        /// exceptions, such as from a malformed address, propagate.
        /// </summary>
        private static bool onlineDokumentVorhanden(string url)
        {
            try
            {
                HttpWebRequest anfrage = (HttpWebRequest)WebRequest.Create(url);
                anfrage.Method = "HEAD";
                using (HttpWebResponse antwort = (HttpWebResponse)anfrage.GetResponse())
                {
                    return antwort.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// The single place that changes the selection, so the tiles are redrawn on every change.
        /// </summary>
        private void waehleBrowser(Lüftungsgerät.Browser b)
        {
            gewaehlterBrowser = b;
            passeBrowserButtonsAnAuswahlAn();
        }

        /// <summary>
        /// Picture and label of each tile have their own handlers but select the same browser.
        /// </summary>
        private void picChrome_Click(object sender, EventArgs e)
        {
            waehleBrowser(Lüftungsgerät.Browser.chrome);
        }

        private void lblChrome_Click(object sender, EventArgs e)
        {
            waehleBrowser(Lüftungsgerät.Browser.chrome);
        }

        private void picFirefox_Click(object sender, EventArgs e)
        {
            waehleBrowser(Lüftungsgerät.Browser.firefox);
        }

        private void lblFirefox_Click(object sender, EventArgs e)
        {
            waehleBrowser(Lüftungsgerät.Browser.firefox);
        }

        private void picIExplorer_Click(object sender, EventArgs e)
        {
            waehleBrowser(Lüftungsgerät.Browser.iexplorer);
        }

        private void lblIExplorer_Click(object sender, EventArgs e)
        {
            waehleBrowser(Lüftungsgerät.Browser.iexplorer);
        }

        private void picEdge_Click(object sender, EventArgs e)
        {
            waehleBrowser(Lüftungsgerät.Browser.edge);
        }

        private void lblEdge_Click(object sender, EventArgs e)
        {
            waehleBrowser(Lüftungsgerät.Browser.edge);
        }

        private string getSelectedBrowserName()
        {
            // The enum value is turned into text by EnumHelper.GetUebersetzungsText.
            return EnumHelper.GetUebersetzungsText(gewaehlterBrowser).ToString();
        }

        /// <summary>
        /// Shared by the label and picture of the instructions tile; the other two link handlers
        /// follow the same pattern.
        /// </summary>
        private void oeffneMontageanleitungsLink(object sender, EventArgs e)
        {
            string browser = getSelectedBrowserName();
            oeffneLink(browser, "https://www.nordwind.example/shk-profi/downloads-fuer-profis/downloadcenter-anleitungen/?selection=categoryId_P7FBFD4L9RJ8EOQ5DNBPUVA0NG");
        }

        private void oeffneZertifikateLink(object sender, EventArgs e)
        {
            string browser = getSelectedBrowserName();
            oeffneLink(browser, "https://www.nordwind.example/shk-profi/downloads-fuer-profis/zertifikate/");
        }

        private void oeffneErPLink(object sender, EventArgs e)
        {
            string browser = getSelectedBrowserName();
            oeffneLink(browser, "https://www.nordwind.example/shk-profi/downloads-fuer-profis/erp-produktlabeldatenblaetter/");
        }

        /// <summary>
        /// Process.Start(link) asks the system to open the address; if that throws, a process is
        /// started whose file name comes from EnumHelper for the iexplorer value, with the address
        /// as argument. The browser parameter is passed in by the tile handlers.
        /// </summary>
        private void oeffneLink(string browser, string link)
        {
            try
            {
                Process.Start(link);
            }
            catch (Exception)
            {
                new Process
                {
                    StartInfo = 
                    {
                        FileName = EnumHelper.GetUebersetzungsText(Lüftungsgerät.Browser.iexplorer).ToString(), 
                        Arguments = link
                    }
                }.Start();
            }
        }

        private void kachelHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same open-then-fall-back pattern as oeffneLink, with a fixed external address.
        /// </summary>
        private void picCO2Tool_Click(object sender, EventArgs e)
        {
            string link = "https://www.co2-modell.nlga.niedersachsen.de/#";
            try
            {
                Process.Start(link);
            }
            catch (Exception)
            {
                new Process
                {
                    StartInfo = 
                    {
                        FileName = EnumHelper.GetUebersetzungsText(Lüftungsgerät.Browser.iexplorer).ToString(), 
                        Arguments = link
                    }
                }.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the browser tiles, their heading and the tree view start hidden, and
        /// each link tile's label and picture share one click handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TELLAREX.frm_11_InfoBaum));
            this.tvInfobox = new System.Windows.Forms.TreeView();
            this.bildListe = new System.Windows.Forms.ImageList(this.components);
            this.picChrome = new System.Windows.Forms.PictureBox();
            this.picFirefox = new System.Windows.Forms.PictureBox();
            this.picIExplorer = new System.Windows.Forms.PictureBox();
            this.picEdge = new System.Windows.Forms.PictureBox();
            this.lblOeffnenIm = new System.Windows.Forms.Label();
            this.lblChrome = new System.Windows.Forms.Label();
            this.lblFirefox = new System.Windows.Forms.Label();
            this.lblIExplorer = new System.Windows.Forms.Label();
            this.lblEdge = new System.Windows.Forms.Label();
            this.pAbstandhalterGUI1 = new System.Windows.Forms.Panel();
            this.pAbstandhalterGUI2 = new System.Windows.Forms.Panel();
            this.lblDokumentenlinks = new System.Windows.Forms.Label();
            this.pAbstandhalterGUI3 = new System.Windows.Forms.Panel();
            this.lblMontageanleitungen = new System.Windows.Forms.Label();
            this.picMontageanleitungen = new System.Windows.Forms.PictureBox();
            this.lblZertifikate = new System.Windows.Forms.Label();
            this.picZertifikate = new System.Windows.Forms.PictureBox();
            this.lblProduktdatenblaetter = new System.Windows.Forms.Label();
            this.picProduktdatenblaetter = new System.Windows.Forms.PictureBox();
            this.lblCO2Rechner = new System.Windows.Forms.Label();
            this.lblCO2Info = new System.Windows.Forms.Label();
            this.lblCO2Tool = new System.Windows.Forms.Label();
            this.picCO2Tool = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picChrome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFirefox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIExplorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMontageanleitungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZertifikate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProduktdatenblaetter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCO2Tool)).BeginInit();
            this.SuspendLayout();
            // 
            // tvInfobox
            // 
            this.tvInfobox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvInfobox.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.tvInfobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvInfobox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvInfobox.ImageIndex = 0;
            this.tvInfobox.ImageList = this.bildListe;
            this.tvInfobox.ItemHeight = 22;
            this.tvInfobox.Location = new System.Drawing.Point(11, 840);
            this.tvInfobox.Name = "tvInfobox";
            this.tvInfobox.SelectedImageIndex = 0;
            this.tvInfobox.Size = new System.Drawing.Size(836, 36);
            this.tvInfobox.TabIndex = 0;
            this.tvInfobox.Visible = false;
            this.tvInfobox.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvInfobox_NodeMouseDoubleClick);
            // 
            // bildListe
            // 
            this.bildListe.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("bildListe.ImageStream")));
            this.bildListe.TransparentColor = System.Drawing.Color.Transparent;
            this.bildListe.Images.SetKeyName(0, "A.bmp");
            this.bildListe.Images.SetKeyName(1, "PDF.bmp");
            this.bildListe.Images.SetKeyName(2, "Projekt.jpg");
            this.bildListe.Images.SetKeyName(3, "Gebaude.jpg");
            this.bildListe.Images.SetKeyName(4, "Drucken.jpg");
            this.bildListe.Images.SetKeyName(5, "Uebersicht.jpg");
            this.bildListe.Images.SetKeyName(6, "Raum.jpg");
            this.bildListe.Images.SetKeyName(7, "Luftmenge.jpg");
            this.bildListe.Images.SetKeyName(8, "Drosselscheib.jpg");
            this.bildListe.Images.SetKeyName(9, "Konzept.jpg");
            this.bildListe.Images.SetKeyName(10, "LufteinAus.bmp");
            this.bildListe.Images.SetKeyName(11, "Lueftugnsgeraet.jpg");
            this.bildListe.Images.SetKeyName(12, "Liste.jpg");
            // 
            // picChrome
            // 
            this.picChrome.BackColor = System.Drawing.Color.White;
            this.picChrome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picChrome.Image = ((System.Drawing.Image)(resources.GetObject("picChrome.Image")));
            this.picChrome.Location = new System.Drawing.Point(37, 670);
            this.picChrome.Name = "picChrome";
            this.picChrome.Size = new System.Drawing.Size(160, 160);
            this.picChrome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picChrome.TabIndex = 2;
            this.picChrome.TabStop = false;
            this.picChrome.Visible = false;
            this.picChrome.Click += new System.EventHandler(this.picChrome_Click);
            this.picChrome.MouseHover += new System.EventHandler(this.kachelHover);
            // 
            // picFirefox
            // 
            this.picFirefox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFirefox.Image = ((System.Drawing.Image)(resources.GetObject("picFirefox.Image")));
            this.picFirefox.Location = new System.Drawing.Point(229, 670);
            this.picFirefox.Name = "picFirefox";
            this.picFirefox.Size = new System.Drawing.Size(160, 160);
            this.picFirefox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFirefox.TabIndex = 2;
            this.picFirefox.TabStop = false;
            this.picFirefox.Visible = false;
            this.picFirefox.Click += new System.EventHandler(this.picFirefox_Click);
            this.picFirefox.MouseHover += new System.EventHandler(this.kachelHover);
            // 
            // picIExplorer
            // 
            this.picIExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIExplorer.Image = ((System.Drawing.Image)(resources.GetObject("picIExplorer.Image")));
            this.picIExplorer.Location = new System.Drawing.Point(613, 670);
            this.picIExplorer.Name = "picIExplorer";
            this.picIExplorer.Size = new System.Drawing.Size(160, 160);
            this.picIExplorer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIExplorer.TabIndex = 2;
            this.picIExplorer.TabStop = false;
            this.picIExplorer.Visible = false;
            this.picIExplorer.Click += new System.EventHandler(this.picIExplorer_Click);
            this.picIExplorer.MouseHover += new System.EventHandler(this.kachelHover);
            // 
            // picEdge
            // 
            this.picEdge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picEdge.Image = ((System.Drawing.Image)(resources.GetObject("picEdge.Image")));
            this.picEdge.Location = new System.Drawing.Point(421, 670);
            this.picEdge.Name = "picEdge";
            this.picEdge.Size = new System.Drawing.Size(160, 160);
            this.picEdge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picEdge.TabIndex = 2;
            this.picEdge.TabStop = false;
            this.picEdge.Visible = false;
            this.picEdge.Click += new System.EventHandler(this.picEdge_Click);
            this.picEdge.MouseHover += new System.EventHandler(this.kachelHover);
            // 
            // lblOeffnenIm
            // 
            this.lblOeffnenIm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOeffnenIm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOeffnenIm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOeffnenIm.Location = new System.Drawing.Point(12, 603);
            this.lblOeffnenIm.Name = "lblOeffnenIm";
            this.lblOeffnenIm.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.lblOeffnenIm.Size = new System.Drawing.Size(825, 38);
            this.lblOeffnenIm.TabIndex = 10;
            this.lblOeffnenIm.Text = "Dokumente öffnen im:";
            this.lblOeffnenIm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOeffnenIm.Visible = false;
            // 
            // lblChrome
            // 
            this.lblChrome.BackColor = System.Drawing.Color.Transparent;
            this.lblChrome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblChrome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChrome.Image = Resources.kachel_text_background;
            this.lblChrome.Location = new System.Drawing.Point(42, 780);
            this.lblChrome.Name = "lblChrome";
            this.lblChrome.Size = new System.Drawing.Size(150, 45);
            this.lblChrome.TabIndex = 11;
            this.lblChrome.Text = "Google Chrome";
            this.lblChrome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblChrome.Visible = false;
            this.lblChrome.Click += new System.EventHandler(this.lblChrome_Click);
            this.lblChrome.MouseHover += new System.EventHandler(this.kachelHover);
            // 
            // lblFirefox
            // 
            this.lblFirefox.BackColor = System.Drawing.Color.Transparent;
            this.lblFirefox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFirefox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirefox.Image = Resources.kachel_text_background;
            this.lblFirefox.Location = new System.Drawing.Point(234, 780);
            this.lblFirefox.Name = "lblFirefox";
            this.lblFirefox.Size = new System.Drawing.Size(150, 45);
            this.lblFirefox.TabIndex = 12;
            this.lblFirefox.Text = "Mozilla Firefox";
            this.lblFirefox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFirefox.Visible = false;
            this.lblFirefox.Click += new System.EventHandler(this.lblFirefox_Click);
            this.lblFirefox.MouseHover += new System.EventHandler(this.kachelHover);
            // 
            // lblIExplorer
            // 
            this.lblIExplorer.BackColor = System.Drawing.Color.Transparent;
            this.lblIExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIExplorer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIExplorer.Image = Resources.kachel_text_background;
            this.lblIExplorer.Location = new System.Drawing.Point(618, 780);
            this.lblIExplorer.Name = "lblIExplorer";
            this.lblIExplorer.Size = new System.Drawing.Size(150, 45);
            this.lblIExplorer.TabIndex = 13;
            this.lblIExplorer.Text = "Internet Explorer";
            this.lblIExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblIExplorer.Visible = false;
            this.lblIExplorer.Click += new System.EventHandler(this.lblIExplorer_Click);
            this.lblIExplorer.MouseHover += new System.EventHandler(this.kachelHover);
            // 
            // lblEdge
            // 
            this.lblEdge.BackColor = System.Drawing.Color.Transparent;
            this.lblEdge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEdge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEdge.Image = Resources.kachel_text_background;
            this.lblEdge.Location = new System.Drawing.Point(426, 780);
            this.lblEdge.Name = "lblEdge";
            this.lblEdge.Size = new System.Drawing.Size(150, 45);
            this.lblEdge.TabIndex = 14;
            this.lblEdge.Text = "Microsoft Edge";
            this.lblEdge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEdge.Visible = false;
            this.lblEdge.Click += new System.EventHandler(this.lblEdge_Click);
            this.lblEdge.MouseHover += new System.EventHandler(this.kachelHover);
            // 
            // pAbstandhalterGUI1
            // 
            this.pAbstandhalterGUI1.Location = new System.Drawing.Point(11, 730);
            this.pAbstandhalterGUI1.Name = "pAbstandhalterGUI1";
            this.pAbstandhalterGUI1.Size = new System.Drawing.Size(20, 100);
            this.pAbstandhalterGUI1.TabIndex = 15;
            this.pAbstandhalterGUI1.Visible = false;
            // 
            // pAbstandhalterGUI2
            // 
            this.pAbstandhalterGUI2.Location = new System.Drawing.Point(37, 385);
            this.pAbstandhalterGUI2.Name = "pAbstandhalterGUI2";
            this.pAbstandhalterGUI2.Size = new System.Drawing.Size(100, 20);
            this.pAbstandhalterGUI2.TabIndex = 16;
            this.pAbstandhalterGUI2.Visible = false;
            // 
            // lblDokumentenlinks
            // 
            this.lblDokumentenlinks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDokumentenlinks.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDokumentenlinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDokumentenlinks.Location = new System.Drawing.Point(12, 9);
            this.lblDokumentenlinks.Name = "lblDokumentenlinks";
            this.lblDokumentenlinks.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.lblDokumentenlinks.Size = new System.Drawing.Size(825, 38);
            this.lblDokumentenlinks.TabIndex = 17;
            this.lblDokumentenlinks.Text = "Dokumentenlinks (PDF-Format)";
            this.lblDokumentenlinks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pAbstandhalterGUI3
            // 
            this.pAbstandhalterGUI3.Location = new System.Drawing.Point(37, 242);
            this.pAbstandhalterGUI3.Name = "pAbstandhalterGUI3";
            this.pAbstandhalterGUI3.Size = new System.Drawing.Size(100, 20);
            this.pAbstandhalterGUI3.TabIndex = 18;
            this.pAbstandhalterGUI3.Visible = false;
            // 
            // lblMontageanleitungen
            // 
            this.lblMontageanleitungen.BackColor = System.Drawing.Color.Transparent;
            this.lblMontageanleitungen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMontageanleitungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMontageanleitungen.Image = Resources.kachel_text_background;
            this.lblMontageanleitungen.Location = new System.Drawing.Point(42, 186);
            this.lblMontageanleitungen.Name = "lblMontageanleitungen";
            this.lblMontageanleitungen.Size = new System.Drawing.Size(150, 45);
            this.lblMontageanleitungen.TabIndex = 20;
            this.lblMontageanleitungen.Text = "Montageanleitungen";
            this.lblMontageanleitungen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMontageanleitungen.Click += new System.EventHandler(this.oeffneMontageanleitungsLink);
            // 
            // picMontageanleitungen
            // 
            this.picMontageanleitungen.BackColor = System.Drawing.Color.White;
            this.picMontageanleitungen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMontageanleitungen.Image = Resources.kachel_unchecked_anleitungen;
            this.picMontageanleitungen.Location = new System.Drawing.Point(37, 76);
            this.picMontageanleitungen.Name = "picMontageanleitungen";
            this.picMontageanleitungen.Size = new System.Drawing.Size(160, 160);
            this.picMontageanleitungen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMontageanleitungen.TabIndex = 19;
            this.picMontageanleitungen.TabStop = false;
            this.picMontageanleitungen.Click += new System.EventHandler(this.oeffneMontageanleitungsLink);
            // 
            // lblZertifikate
            // 
            this.lblZertifikate.BackColor = System.Drawing.Color.Transparent;
            this.lblZertifikate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZertifikate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZertifikate.Image = Resources.kachel_text_background;
            this.lblZertifikate.Location = new System.Drawing.Point(234, 186);
            this.lblZertifikate.Name = "lblZertifikate";
            this.lblZertifikate.Size = new System.Drawing.Size(150, 45);
            this.lblZertifikate.TabIndex = 22;
            this.lblZertifikate.Text = "Zertifikate";
            this.lblZertifikate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblZertifikate.Click += new System.EventHandler(this.oeffneZertifikateLink);
            // 
            // picZertifikate
            // 
            this.picZertifikate.BackColor = System.Drawing.Color.White;
            this.picZertifikate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picZertifikate.Image = ((System.Drawing.Image)(resources.GetObject("picZertifikate.Image")));
            this.picZertifikate.Location = new System.Drawing.Point(229, 76);
            this.picZertifikate.Name = "picZertifikate";
            this.picZertifikate.Size = new System.Drawing.Size(160, 160);
            this.picZertifikate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picZertifikate.TabIndex = 21;
            this.picZertifikate.TabStop = false;
            this.picZertifikate.Click += new System.EventHandler(this.oeffneZertifikateLink);
            // 
            // lblProduktdatenblaetter
            // 
            this.lblProduktdatenblaetter.BackColor = System.Drawing.Color.Transparent;
            this.lblProduktdatenblaetter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblProduktdatenblaetter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduktdatenblaetter.Image = Resources.kachel_text_background;
            this.lblProduktdatenblaetter.Location = new System.Drawing.Point(426, 186);
            this.lblProduktdatenblaetter.Name = "lblProduktdatenblaetter";
            this.lblProduktdatenblaetter.Size = new System.Drawing.Size(150, 45);
            this.lblProduktdatenblaetter.TabIndex = 24;
            this.lblProduktdatenblaetter.Text = "ErP";
            this.lblProduktdatenblaetter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblProduktdatenblaetter.Click += new System.EventHandler(this.oeffneErPLink);
            // 
            // picProduktdatenblaetter
            // 
            this.picProduktdatenblaetter.BackColor = System.Drawing.Color.White;
            this.picProduktdatenblaetter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picProduktdatenblaetter.Image = Resources.kachel_unchecked_erp;
            this.picProduktdatenblaetter.Location = new System.Drawing.Point(421, 76);
            this.picProduktdatenblaetter.Name = "picProduktdatenblaetter";
            this.picProduktdatenblaetter.Size = new System.Drawing.Size(160, 160);
            this.picProduktdatenblaetter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picProduktdatenblaetter.TabIndex = 23;
            this.picProduktdatenblaetter.TabStop = false;
            this.picProduktdatenblaetter.Click += new System.EventHandler(this.oeffneErPLink);
            // 
            // lblCO2Rechner
            // 
            this.lblCO2Rechner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCO2Rechner.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCO2Rechner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Rechner.Location = new System.Drawing.Point(12, 291);
            this.lblCO2Rechner.Name = "lblCO2Rechner";
            this.lblCO2Rechner.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.lblCO2Rechner.Size = new System.Drawing.Size(825, 38);
            this.lblCO2Rechner.TabIndex = 25;
            this.lblCO2Rechner.Text = "CO² Berechnungstool - für z.B. Kitas, Schulen oder Büros. (Externer Link)";
            this.lblCO2Rechner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCO2Info
            // 
            this.lblCO2Info.Location = new System.Drawing.Point(37, 359);
            this.lblCO2Info.Name = "lblCO2Info";
            this.lblCO2Info.Size = new System.Drawing.Size(771, 23);
            this.lblCO2Info.TabIndex = 26;
            this.lblCO2Info.Text = "Hier kann auch eine CO² Konzentrationsberechnung für Aufenthaltsräume Personenbez" +
    "ogen erstellt werden.";
            // 
            // lblCO2Tool
            // 
            this.lblCO2Tool.BackColor = System.Drawing.Color.Transparent;
            this.lblCO2Tool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCO2Tool.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCO2Tool.Image = Resources.kachel_text_background;
            this.lblCO2Tool.Location = new System.Drawing.Point(42, 521);
            this.lblCO2Tool.Name = "lblCO2Tool";
            this.lblCO2Tool.Size = new System.Drawing.Size(150, 45);
            this.lblCO2Tool.TabIndex = 28;
            this.lblCO2Tool.Text = "CO² Tool";
            this.lblCO2Tool.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picCO2Tool
            // 
            this.picCO2Tool.BackColor = System.Drawing.Color.White;
            this.picCO2Tool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCO2Tool.Image = Resources.kachel_unchecked_co2tool;
            this.picCO2Tool.Location = new System.Drawing.Point(37, 411);
            this.picCO2Tool.Name = "picCO2Tool";
            this.picCO2Tool.Size = new System.Drawing.Size(160, 160);
            this.picCO2Tool.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCO2Tool.TabIndex = 27;
            this.picCO2Tool.TabStop = false;
            this.picCO2Tool.Click += new System.EventHandler(this.picCO2Tool_Click);
            // 
            // frm_11_InfoBaum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(849, 888);
            this.Controls.Add(this.lblCO2Tool);
            this.Controls.Add(this.picCO2Tool);
            this.Controls.Add(this.lblCO2Info);
            this.Controls.Add(this.lblCO2Rechner);
            this.Controls.Add(this.pAbstandhalterGUI3);
            this.Controls.Add(this.pAbstandhalterGUI1);
            this.Controls.Add(this.lblDokumentenlinks);
            this.Controls.Add(this.lblProduktdatenblaetter);
            this.Controls.Add(this.picProduktdatenblaetter);
            this.Controls.Add(this.lblZertifikate);
            this.Controls.Add(this.picZertifikate);
            this.Controls.Add(this.lblMontageanleitungen);
            this.Controls.Add(this.picMontageanleitungen);
            this.Controls.Add(this.pAbstandhalterGUI2);
            this.Controls.Add(this.lblEdge);
            this.Controls.Add(this.lblIExplorer);
            this.Controls.Add(this.lblFirefox);
            this.Controls.Add(this.lblChrome);
            this.Controls.Add(this.picEdge);
            this.Controls.Add(this.picIExplorer);
            this.Controls.Add(this.picFirefox);
            this.Controls.Add(this.picChrome);
            this.Controls.Add(this.lblOeffnenIm);
            this.Controls.Add(this.tvInfobox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_11_InfoBaum";
            this.Text = "frmInfoBaum";
            ((System.ComponentModel.ISupportInitialize)(this.picChrome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFirefox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIExplorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMontageanleitungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZertifikate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProduktdatenblaetter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCO2Tool)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
