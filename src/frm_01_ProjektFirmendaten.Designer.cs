namespace TELLAREX {
    partial class frm_01_ProjektFirmendaten {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_01_ProjektFirmendaten));
            this.gbFirma = new System.Windows.Forms.GroupBox();
            this.btnLoescheAusfuehrendeFirmaLogo = new System.Windows.Forms.Button();
            this.bildListe = new System.Windows.Forms.ImageList(this.components);
            this.btnOeffnen1 = new System.Windows.Forms.Button();
            this.picAusfuehrendeFirma = new System.Windows.Forms.PictureBox();
            this.edAFMail = new System.Windows.Forms.TextBox();
            this.lblMailFirma = new System.Windows.Forms.Label();
            this.edAFFax = new System.Windows.Forms.TextBox();
            this.edAFMobil = new System.Windows.Forms.TextBox();
            this.lblMobilFirma = new System.Windows.Forms.Label();
            this.lblFaxFirma = new System.Windows.Forms.Label();
            this.edAFTelefon = new System.Windows.Forms.TextBox();
            this.lblTelefonFirma = new System.Windows.Forms.Label();
            this.edAFPLZ = new System.Windows.Forms.MaskedTextBox();
            this.edAFOrt = new System.Windows.Forms.TextBox();
            this.lblOrtFirma = new System.Windows.Forms.Label();
            this.lblPlzFirma = new System.Windows.Forms.Label();
            this.edAFStrasse = new System.Windows.Forms.TextBox();
            this.lblStrasseFirma = new System.Windows.Forms.Label();
            this.edAFFirma = new System.Windows.Forms.TextBox();
            this.lblFirma = new System.Windows.Forms.Label();
            this.edAFKundennummer = new System.Windows.Forms.TextBox();
            this.lblKundennummer = new System.Windows.Forms.Label();
            this.gbProjektdaten = new System.Windows.Forms.GroupBox();
            this.edProjektnummer = new System.Windows.Forms.TextBox();
            this.edProjektbezeichnung = new System.Windows.Forms.TextBox();
            this.lblProjektnummer = new System.Windows.Forms.Label();
            this.lblProjektbezeichnung = new System.Windows.Forms.Label();
            this.edProjektBeschreibung = new System.Windows.Forms.RichTextBox();
            this.lblProjektbeschreibung = new System.Windows.Forms.Label();
            this.edBearbeitetAm = new System.Windows.Forms.MaskedTextBox();
            this.lblBearbeitetAm = new System.Windows.Forms.Label();
            this.edPLZ = new System.Windows.Forms.MaskedTextBox();
            this.edAusfuehrungsdatum = new System.Windows.Forms.MaskedTextBox();
            this.lblAusfuehrungsdatum = new System.Windows.Forms.Label();
            this.edMail = new System.Windows.Forms.TextBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.edFax = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.edMobil = new System.Windows.Forms.TextBox();
            this.lblMobil = new System.Windows.Forms.Label();
            this.edTelefon = new System.Windows.Forms.TextBox();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.edBearbeiter = new System.Windows.Forms.TextBox();
            this.lblBearbeiter = new System.Windows.Forms.Label();
            this.edOrt = new System.Windows.Forms.TextBox();
            this.lblOrt = new System.Windows.Forms.Label();
            this.lblPlz = new System.Windows.Forms.Label();
            this.edStrasse = new System.Windows.Forms.TextBox();
            this.lblStrasse = new System.Windows.Forms.Label();
            this.edName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.edVorname = new System.Windows.Forms.TextBox();
            this.lblVorname = new System.Windows.Forms.Label();
            this.edAnrede = new System.Windows.Forms.TextBox();
            this.lblAnrede = new System.Windows.Forms.Label();
            this.openDia = new System.Windows.Forms.OpenFileDialog();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.gbFirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAusfuehrendeFirma)).BeginInit();
            this.gbProjektdaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbFirma
            // 
            resources.ApplyResources(this.gbFirma, "gbFirma");
            this.gbFirma.Controls.Add(this.btnLoescheAusfuehrendeFirmaLogo);
            this.gbFirma.Controls.Add(this.btnOeffnen1);
            this.gbFirma.Controls.Add(this.picAusfuehrendeFirma);
            this.gbFirma.Controls.Add(this.edAFMail);
            this.gbFirma.Controls.Add(this.lblMailFirma);
            this.gbFirma.Controls.Add(this.edAFFax);
            this.gbFirma.Controls.Add(this.edAFMobil);
            this.gbFirma.Controls.Add(this.lblMobilFirma);
            this.gbFirma.Controls.Add(this.lblFaxFirma);
            this.gbFirma.Controls.Add(this.edAFTelefon);
            this.gbFirma.Controls.Add(this.lblTelefonFirma);
            this.gbFirma.Controls.Add(this.edAFPLZ);
            this.gbFirma.Controls.Add(this.edAFOrt);
            this.gbFirma.Controls.Add(this.lblOrtFirma);
            this.gbFirma.Controls.Add(this.lblPlzFirma);
            this.gbFirma.Controls.Add(this.edAFStrasse);
            this.gbFirma.Controls.Add(this.lblStrasseFirma);
            this.gbFirma.Controls.Add(this.edAFFirma);
            this.gbFirma.Controls.Add(this.lblFirma);
            this.gbFirma.Controls.Add(this.edAFKundennummer);
            this.gbFirma.Controls.Add(this.lblKundennummer);
            this.gbFirma.Name = "gbFirma";
            this.gbFirma.TabStop = false;
            // 
            // btnLoescheAusfuehrendeFirmaLogo
            // 
            resources.ApplyResources(this.btnLoescheAusfuehrendeFirmaLogo, "btnLoescheAusfuehrendeFirmaLogo");
            this.btnLoescheAusfuehrendeFirmaLogo.ImageList = this.bildListe;
            this.btnLoescheAusfuehrendeFirmaLogo.Name = "btnLoescheAusfuehrendeFirmaLogo";
            this.btnLoescheAusfuehrendeFirmaLogo.UseVisualStyleBackColor = true;
            this.btnLoescheAusfuehrendeFirmaLogo.Click += new System.EventHandler(this.btnLoescheAusfuehrendeFirmaLogo_Click);
            // 
            // bildListe
            // 
            this.bildListe.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("bildListe.ImageStream")));
            this.bildListe.TransparentColor = System.Drawing.Color.Transparent;
            this.bildListe.Images.SetKeyName(0, "A.bmp");
            this.bildListe.Images.SetKeyName(1, "PDF.bmp");
            this.bildListe.Images.SetKeyName(2, "Projekt.jpg");
            this.bildListe.Images.SetKeyName(3, "Gebaude.jpg");
            this.bildListe.Images.SetKeyName(4, "raumplan.jpg");
            this.bildListe.Images.SetKeyName(5, "Drucken.jpg");
            this.bildListe.Images.SetKeyName(6, "Uebersicht.jpg");
            this.bildListe.Images.SetKeyName(7, "Raum.jpg");
            this.bildListe.Images.SetKeyName(8, "Luftmenge.jpg");
            this.bildListe.Images.SetKeyName(9, "drosselscheiben.jpg");
            this.bildListe.Images.SetKeyName(10, "Konzept.jpg");
            this.bildListe.Images.SetKeyName(11, "LufteinAus.jpg");
            this.bildListe.Images.SetKeyName(12, "Lueftugnsgeraet.bmp");
            this.bildListe.Images.SetKeyName(13, "liste.jpg");
            this.bildListe.Images.SetKeyName(14, "neu_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(15, "oeffnen_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(16, "speichern_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(17, "drucken_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(18, "inkscape_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(19, "matliste_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(20, "projekt_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(21, "gebaeude_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(22, "info_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(23, "drosselscheibe_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(24, "ueberstroemung_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(25, "lueftungsgeraet_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(26, "lufteinauslass_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(27, "luftmengen_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(28, "konzept_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(29, "drucken_1_tellarex_neu.png");
            this.bildListe.Images.SetKeyName(30, "lufteinauslass_tellarex_neu2.png");
            this.bildListe.Images.SetKeyName(31, "muelleimer.png");
            // 
            // btnOeffnen1
            // 
            resources.ApplyResources(this.btnOeffnen1, "btnOeffnen1");
            this.btnOeffnen1.ImageList = this.bildListe;
            this.btnOeffnen1.Name = "btnOeffnen1";
            this.btnOeffnen1.UseVisualStyleBackColor = true;
            this.btnOeffnen1.Click += new System.EventHandler(this.btnOeffnen1_Click);
            // 
            // picAusfuehrendeFirma
            // 
            this.picAusfuehrendeFirma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picAusfuehrendeFirma, "picAusfuehrendeFirma");
            this.picAusfuehrendeFirma.Name = "picAusfuehrendeFirma";
            this.picAusfuehrendeFirma.TabStop = false;
            // 
            // edAFMail
            // 
            resources.ApplyResources(this.edAFMail, "edAFMail");
            this.edAFMail.Name = "edAFMail";
            this.edAFMail.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // lblMailFirma
            // 
            resources.ApplyResources(this.lblMailFirma, "lblMailFirma");
            this.lblMailFirma.Name = "lblMailFirma";
            // 
            // edAFFax
            // 
            resources.ApplyResources(this.edAFFax, "edAFFax");
            this.edAFFax.Name = "edAFFax";
            this.edAFFax.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // edAFMobil
            // 
            resources.ApplyResources(this.edAFMobil, "edAFMobil");
            this.edAFMobil.Name = "edAFMobil";
            this.edAFMobil.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // lblMobilFirma
            // 
            resources.ApplyResources(this.lblMobilFirma, "lblMobilFirma");
            this.lblMobilFirma.Name = "lblMobilFirma";
            // 
            // lblFaxFirma
            // 
            resources.ApplyResources(this.lblFaxFirma, "lblFaxFirma");
            this.lblFaxFirma.Name = "lblFaxFirma";
            // 
            // edAFTelefon
            // 
            resources.ApplyResources(this.edAFTelefon, "edAFTelefon");
            this.edAFTelefon.Name = "edAFTelefon";
            this.edAFTelefon.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // lblTelefonFirma
            // 
            resources.ApplyResources(this.lblTelefonFirma, "lblTelefonFirma");
            this.lblTelefonFirma.Name = "lblTelefonFirma";
            // 
            // edAFPLZ
            // 
            resources.ApplyResources(this.edAFPLZ, "edAFPLZ");
            this.edAFPLZ.Name = "edAFPLZ";
            this.edAFPLZ.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // edAFOrt
            // 
            resources.ApplyResources(this.edAFOrt, "edAFOrt");
            this.edAFOrt.Name = "edAFOrt";
            this.edAFOrt.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // lblOrtFirma
            // 
            resources.ApplyResources(this.lblOrtFirma, "lblOrtFirma");
            this.lblOrtFirma.Name = "lblOrtFirma";
            // 
            // lblPlzFirma
            // 
            resources.ApplyResources(this.lblPlzFirma, "lblPlzFirma");
            this.lblPlzFirma.Name = "lblPlzFirma";
            // 
            // edAFStrasse
            // 
            resources.ApplyResources(this.edAFStrasse, "edAFStrasse");
            this.edAFStrasse.Name = "edAFStrasse";
            this.edAFStrasse.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // lblStrasseFirma
            // 
            resources.ApplyResources(this.lblStrasseFirma, "lblStrasseFirma");
            this.lblStrasseFirma.Name = "lblStrasseFirma";
            // 
            // edAFFirma
            // 
            resources.ApplyResources(this.edAFFirma, "edAFFirma");
            this.edAFFirma.Name = "edAFFirma";
            this.edAFFirma.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // lblFirma
            // 
            resources.ApplyResources(this.lblFirma, "lblFirma");
            this.lblFirma.Name = "lblFirma";
            // 
            // edAFKundennummer
            // 
            resources.ApplyResources(this.edAFKundennummer, "edAFKundennummer");
            this.edAFKundennummer.Name = "edAFKundennummer";
            this.edAFKundennummer.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Firmendaten);
            // 
            // lblKundennummer
            // 
            resources.ApplyResources(this.lblKundennummer, "lblKundennummer");
            this.lblKundennummer.Name = "lblKundennummer";
            // 
            // gbProjektdaten
            // 
            resources.ApplyResources(this.gbProjektdaten, "gbProjektdaten");
            this.gbProjektdaten.Controls.Add(this.edProjektnummer);
            this.gbProjektdaten.Controls.Add(this.edProjektbezeichnung);
            this.gbProjektdaten.Controls.Add(this.lblProjektnummer);
            this.gbProjektdaten.Controls.Add(this.lblProjektbezeichnung);
            this.gbProjektdaten.Controls.Add(this.edProjektBeschreibung);
            this.gbProjektdaten.Controls.Add(this.lblProjektbeschreibung);
            this.gbProjektdaten.Controls.Add(this.edBearbeitetAm);
            this.gbProjektdaten.Controls.Add(this.lblBearbeitetAm);
            this.gbProjektdaten.Controls.Add(this.edPLZ);
            this.gbProjektdaten.Controls.Add(this.edAusfuehrungsdatum);
            this.gbProjektdaten.Controls.Add(this.lblAusfuehrungsdatum);
            this.gbProjektdaten.Controls.Add(this.edMail);
            this.gbProjektdaten.Controls.Add(this.lblMail);
            this.gbProjektdaten.Controls.Add(this.edFax);
            this.gbProjektdaten.Controls.Add(this.lblFax);
            this.gbProjektdaten.Controls.Add(this.edMobil);
            this.gbProjektdaten.Controls.Add(this.lblMobil);
            this.gbProjektdaten.Controls.Add(this.edTelefon);
            this.gbProjektdaten.Controls.Add(this.lblTelefon);
            this.gbProjektdaten.Controls.Add(this.edBearbeiter);
            this.gbProjektdaten.Controls.Add(this.lblBearbeiter);
            this.gbProjektdaten.Controls.Add(this.edOrt);
            this.gbProjektdaten.Controls.Add(this.lblOrt);
            this.gbProjektdaten.Controls.Add(this.lblPlz);
            this.gbProjektdaten.Controls.Add(this.edStrasse);
            this.gbProjektdaten.Controls.Add(this.lblStrasse);
            this.gbProjektdaten.Controls.Add(this.edName);
            this.gbProjektdaten.Controls.Add(this.lblName);
            this.gbProjektdaten.Controls.Add(this.edVorname);
            this.gbProjektdaten.Controls.Add(this.lblVorname);
            this.gbProjektdaten.Controls.Add(this.edAnrede);
            this.gbProjektdaten.Controls.Add(this.lblAnrede);
            this.gbProjektdaten.Name = "gbProjektdaten";
            this.gbProjektdaten.TabStop = false;
            // 
            // edProjektnummer
            // 
            this.edProjektnummer.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.edProjektnummer, "edProjektnummer");
            this.edProjektnummer.Name = "edProjektnummer";
            this.edProjektnummer.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // edProjektbezeichnung
            // 
            resources.ApplyResources(this.edProjektbezeichnung, "edProjektbezeichnung");
            this.edProjektbezeichnung.BackColor = System.Drawing.Color.White;
            this.edProjektbezeichnung.Name = "edProjektbezeichnung";
            this.edProjektbezeichnung.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblProjektnummer
            // 
            resources.ApplyResources(this.lblProjektnummer, "lblProjektnummer");
            this.lblProjektnummer.Name = "lblProjektnummer";
            // 
            // lblProjektbezeichnung
            // 
            resources.ApplyResources(this.lblProjektbezeichnung, "lblProjektbezeichnung");
            this.lblProjektbezeichnung.Name = "lblProjektbezeichnung";
            // 
            // edProjektBeschreibung
            // 
            resources.ApplyResources(this.edProjektBeschreibung, "edProjektBeschreibung");
            this.edProjektBeschreibung.Name = "edProjektBeschreibung";
            this.edProjektBeschreibung.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblProjektbeschreibung
            // 
            resources.ApplyResources(this.lblProjektbeschreibung, "lblProjektbeschreibung");
            this.lblProjektbeschreibung.Name = "lblProjektbeschreibung";
            // 
            // edBearbeitetAm
            // 
            resources.ApplyResources(this.edBearbeitetAm, "edBearbeitetAm");
            this.edBearbeitetAm.Name = "edBearbeitetAm";
            this.edBearbeitetAm.ValidatingType = typeof(System.DateTime);
            this.edBearbeitetAm.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblBearbeitetAm
            // 
            resources.ApplyResources(this.lblBearbeitetAm, "lblBearbeitetAm");
            this.lblBearbeitetAm.Name = "lblBearbeitetAm";
            // 
            // edPLZ
            // 
            resources.ApplyResources(this.edPLZ, "edPLZ");
            this.edPLZ.Name = "edPLZ";
            this.edPLZ.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // edAusfuehrungsdatum
            // 
            resources.ApplyResources(this.edAusfuehrungsdatum, "edAusfuehrungsdatum");
            this.edAusfuehrungsdatum.Name = "edAusfuehrungsdatum";
            this.edAusfuehrungsdatum.ValidatingType = typeof(System.DateTime);
            this.edAusfuehrungsdatum.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblAusfuehrungsdatum
            // 
            resources.ApplyResources(this.lblAusfuehrungsdatum, "lblAusfuehrungsdatum");
            this.lblAusfuehrungsdatum.Name = "lblAusfuehrungsdatum";
            // 
            // edMail
            // 
            resources.ApplyResources(this.edMail, "edMail");
            this.edMail.Name = "edMail";
            this.edMail.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblMail
            // 
            resources.ApplyResources(this.lblMail, "lblMail");
            this.lblMail.Name = "lblMail";
            // 
            // edFax
            // 
            resources.ApplyResources(this.edFax, "edFax");
            this.edFax.Name = "edFax";
            this.edFax.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblFax
            // 
            resources.ApplyResources(this.lblFax, "lblFax");
            this.lblFax.Name = "lblFax";
            // 
            // edMobil
            // 
            resources.ApplyResources(this.edMobil, "edMobil");
            this.edMobil.Name = "edMobil";
            this.edMobil.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblMobil
            // 
            resources.ApplyResources(this.lblMobil, "lblMobil");
            this.lblMobil.Name = "lblMobil";
            // 
            // edTelefon
            // 
            resources.ApplyResources(this.edTelefon, "edTelefon");
            this.edTelefon.Name = "edTelefon";
            this.edTelefon.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblTelefon
            // 
            resources.ApplyResources(this.lblTelefon, "lblTelefon");
            this.lblTelefon.Name = "lblTelefon";
            // 
            // edBearbeiter
            // 
            resources.ApplyResources(this.edBearbeiter, "edBearbeiter");
            this.edBearbeiter.Name = "edBearbeiter";
            this.edBearbeiter.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblBearbeiter
            // 
            resources.ApplyResources(this.lblBearbeiter, "lblBearbeiter");
            this.lblBearbeiter.Name = "lblBearbeiter";
            // 
            // edOrt
            // 
            resources.ApplyResources(this.edOrt, "edOrt");
            this.edOrt.Name = "edOrt";
            this.edOrt.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblOrt
            // 
            resources.ApplyResources(this.lblOrt, "lblOrt");
            this.lblOrt.Name = "lblOrt";
            // 
            // lblPlz
            // 
            resources.ApplyResources(this.lblPlz, "lblPlz");
            this.lblPlz.Name = "lblPlz";
            // 
            // edStrasse
            // 
            resources.ApplyResources(this.edStrasse, "edStrasse");
            this.edStrasse.Name = "edStrasse";
            this.edStrasse.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblStrasse
            // 
            resources.ApplyResources(this.lblStrasse, "lblStrasse");
            this.lblStrasse.Name = "lblStrasse";
            // 
            // edName
            // 
            this.edName.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.edName, "edName");
            this.edName.Name = "edName";
            this.edName.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // edVorname
            // 
            this.edVorname.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.edVorname, "edVorname");
            this.edVorname.Name = "edVorname";
            this.edVorname.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblVorname
            // 
            resources.ApplyResources(this.lblVorname, "lblVorname");
            this.lblVorname.Name = "lblVorname";
            // 
            // edAnrede
            // 
            this.edAnrede.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.edAnrede, "edAnrede");
            this.edAnrede.Name = "edAnrede";
            this.edAnrede.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Projektdaten);
            // 
            // lblAnrede
            // 
            resources.ApplyResources(this.lblAnrede, "lblAnrede");
            this.lblAnrede.Name = "lblAnrede";
            // 
            // openDia
            // 
            this.openDia.FileName = "openDia";
            // 
            // frm_01_ProjektFirmendaten
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbFirma);
            this.Controls.Add(this.gbProjektdaten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_01_ProjektFirmendaten";
            this.gbFirma.ResumeLayout(false);
            this.gbFirma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAusfuehrendeFirma)).EndInit();
            this.gbProjektdaten.ResumeLayout(false);
            this.gbProjektdaten.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbFirma;
        private System.Windows.Forms.TextBox edAFMail;
        private System.Windows.Forms.Label lblMailFirma;
        private System.Windows.Forms.TextBox edAFFax;
        private System.Windows.Forms.Label lblFaxFirma;
        private System.Windows.Forms.TextBox edAFMobil;
        private System.Windows.Forms.Label lblMobilFirma;
        private System.Windows.Forms.TextBox edAFTelefon;
        private System.Windows.Forms.Label lblTelefonFirma;
        private System.Windows.Forms.MaskedTextBox edAFPLZ;
        private System.Windows.Forms.TextBox edAFOrt;
        private System.Windows.Forms.Label lblOrtFirma;
        private System.Windows.Forms.Label lblPlzFirma;
        private System.Windows.Forms.TextBox edAFStrasse;
        private System.Windows.Forms.Label lblStrasseFirma;
        private System.Windows.Forms.TextBox edAFFirma;
        private System.Windows.Forms.Label lblFirma;
        private System.Windows.Forms.TextBox edAFKundennummer;
        private System.Windows.Forms.Label lblKundennummer;
        private System.Windows.Forms.GroupBox gbProjektdaten;
        private System.Windows.Forms.Label lblProjektbeschreibung;
        private System.Windows.Forms.RichTextBox edProjektBeschreibung;
        private System.Windows.Forms.MaskedTextBox edBearbeitetAm;
        private System.Windows.Forms.Label lblBearbeitetAm;
        private System.Windows.Forms.MaskedTextBox edPLZ;
        private System.Windows.Forms.MaskedTextBox edAusfuehrungsdatum;
        private System.Windows.Forms.Label lblAusfuehrungsdatum;
        private System.Windows.Forms.TextBox edMail;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.TextBox edFax;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox edMobil;
        private System.Windows.Forms.Label lblMobil;
        private System.Windows.Forms.TextBox edTelefon;
        private System.Windows.Forms.Label lblTelefon;
        private System.Windows.Forms.TextBox edBearbeiter;
        private System.Windows.Forms.Label lblBearbeiter;
        private System.Windows.Forms.TextBox edOrt;
        private System.Windows.Forms.Label lblOrt;
        private System.Windows.Forms.Label lblPlz;
        private System.Windows.Forms.TextBox edStrasse;
        private System.Windows.Forms.Label lblStrasse;
        private System.Windows.Forms.TextBox edName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox edVorname;
        private System.Windows.Forms.Label lblVorname;
        private System.Windows.Forms.TextBox edAnrede;
        private System.Windows.Forms.Label lblAnrede;
        private System.Windows.Forms.TextBox edProjektnummer;
        private System.Windows.Forms.Label lblProjektnummer;
        private System.Windows.Forms.TextBox edProjektbezeichnung;
        private System.Windows.Forms.Label lblProjektbezeichnung;
        private System.Windows.Forms.PictureBox picAusfuehrendeFirma;
        private System.Windows.Forms.Button btnOeffnen1;
        private System.Windows.Forms.ImageList bildListe;
        private System.Windows.Forms.OpenFileDialog openDia;
        private System.Windows.Forms.Button btnLoescheAusfuehrendeFirmaLogo;
        private System.Windows.Forms.ToolTip tooltip;
    }
}
