namespace TELLAREX
{
    partial class frm_07_Lueftungsgeraet
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_07_Lueftungsgeraet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbFortluft = new System.Windows.Forms.GroupBox();
            this.cb_DichtungsmanschetteFuerFL = new System.Windows.Forms.CheckBox();
            this.cBox_FLFarbe = new System.Windows.Forms.ComboBox();
            this.cBox_FLDurchbruch = new System.Windows.Forms.ComboBox();
            this.gbAußenluft = new System.Windows.Forms.GroupBox();
            this.cBox_ALTurmVariante = new System.Windows.Forms.ComboBox();
            this.cb_DichtungsmanschetteFuerAL = new System.Windows.Forms.CheckBox();
            this.cBox_ALFarbe = new System.Windows.Forms.ComboBox();
            this.cBox_ALDurchbruch = new System.Windows.Forms.ComboBox();
            this.gbAufstellungsort = new System.Windows.Forms.GroupBox();
            this.pic_KG = new System.Windows.Forms.Panel();
            this.lblKellergeschoss = new System.Windows.Forms.Label();
            this.pic_EG = new System.Windows.Forms.Panel();
            this.lblErdgeschoss = new System.Windows.Forms.Label();
            this.pic_OG1 = new System.Windows.Forms.Panel();
            this.lblObergeschoss1 = new System.Windows.Forms.Label();
            this.pic_OG2 = new System.Windows.Forms.Panel();
            this.lblObergeschoss2 = new System.Windows.Forms.Label();
            this.pic_DG = new System.Windows.Forms.Panel();
            this.lblDachgeschoss = new System.Windows.Forms.Label();
            this.pic_Dach = new System.Windows.Forms.PictureBox();
            this.gbBaugroesseAusfuehrung = new System.Windows.Forms.GroupBox();
            this.cZugelasseneAusfuehrungen = new System.Windows.Forms.ComboBox();
            this.cBoxBaugroesse = new System.Windows.Forms.ComboBox();
            this.picVorschau = new System.Windows.Forms.PictureBox();
            this.TreeViewZubehoer = new System.Windows.Forms.TreeView();
            this.lblZubehoerTitel = new System.Windows.Forms.Label();
            this.dgMiniMatListe = new System.Windows.Forms.DataGridView();
            this.colArtNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBezeichnung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVorschau = new System.Windows.Forms.DataGridViewImageColumn();
            this.MussZusatzFuer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mleFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbCWLD = new System.Windows.Forms.GroupBox();
            this.lbRaeume = new System.Windows.Forms.ListBox();
            this.lblLuftmengeAufteilen = new System.Windows.Forms.Label();
            this.lblGesamtZuluftraumGroesse = new System.Windows.Forms.Label();
            this.lblProzentBelueftet = new System.Windows.Forms.Label();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.dataGrid_Nr = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGrid_Raumtyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Anzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Ausfuehrung = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGrid_Verlaengerung = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGrid_Sensorik = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGrid_Luftart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGrid_Etage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prozent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbLuftverteiler = new System.Windows.Forms.GroupBox();
            this.cBox_Luftverteiler = new System.Windows.Forms.ComboBox();
            this.dgPP = new System.Windows.Forms.DataGridView();
            this.dgPP_Nr = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgPP_Luftart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPP_Raumtyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPP_Anzahl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPP_Luftmenge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPP_Ausfuehrung = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgPP_AbLv = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgPP_Etage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPP_Abdeckung = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgPP_RBH = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgPP_Mauerblock = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgPP_Schalldaemmelement = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gbFortluft.SuspendLayout();
            this.gbAußenluft.SuspendLayout();
            this.gbAufstellungsort.SuspendLayout();
            this.pic_KG.SuspendLayout();
            this.pic_EG.SuspendLayout();
            this.pic_OG1.SuspendLayout();
            this.pic_OG2.SuspendLayout();
            this.pic_DG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Dach)).BeginInit();
            this.gbBaugroesseAusfuehrung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVorschau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMiniMatListe)).BeginInit();
            this.gbCWLD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.gbLuftverteiler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPP)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFortluft
            // 
            this.gbFortluft.Controls.Add(this.cb_DichtungsmanschetteFuerFL);
            this.gbFortluft.Controls.Add(this.cBox_FLFarbe);
            this.gbFortluft.Controls.Add(this.cBox_FLDurchbruch);
            resources.ApplyResources(this.gbFortluft, "gbFortluft");
            this.gbFortluft.Name = "gbFortluft";
            this.gbFortluft.TabStop = false;
            // 
            // cb_DichtungsmanschetteFuerFL
            // 
            resources.ApplyResources(this.cb_DichtungsmanschetteFuerFL, "cb_DichtungsmanschetteFuerFL");
            this.cb_DichtungsmanschetteFuerFL.Name = "cb_DichtungsmanschetteFuerFL";
            this.cb_DichtungsmanschetteFuerFL.UseVisualStyleBackColor = true;
            this.cb_DichtungsmanschetteFuerFL.CheckedChanged += new System.EventHandler(this.cb_DichtungsmanschetteFuerFL_CheckedChanged);
            // 
            // cBox_FLFarbe
            // 
            resources.ApplyResources(this.cBox_FLFarbe, "cBox_FLFarbe");
            this.cBox_FLFarbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_FLFarbe.FormattingEnabled = true;
            this.cBox_FLFarbe.Name = "cBox_FLFarbe";
            this.cBox_FLFarbe.SelectedIndexChanged += new System.EventHandler(this.cBox_FLFarbe_SelectedIndexChanged);
            // 
            // cBox_FLDurchbruch
            // 
            resources.ApplyResources(this.cBox_FLDurchbruch, "cBox_FLDurchbruch");
            this.cBox_FLDurchbruch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_FLDurchbruch.FormattingEnabled = true;
            this.cBox_FLDurchbruch.Items.AddRange(new object[] {
            resources.GetString("cBox_FLDurchbruch.Items"),
            resources.GetString("cBox_FLDurchbruch.Items1"),
            resources.GetString("cBox_FLDurchbruch.Items2")});
            this.cBox_FLDurchbruch.Name = "cBox_FLDurchbruch";
            this.cBox_FLDurchbruch.SelectedIndexChanged += new System.EventHandler(this.cBox_FLDurchbruch_SelectedIndexChanged);
            // 
            // gbAußenluft
            // 
            this.gbAußenluft.Controls.Add(this.cBox_ALTurmVariante);
            this.gbAußenluft.Controls.Add(this.cb_DichtungsmanschetteFuerAL);
            this.gbAußenluft.Controls.Add(this.cBox_ALFarbe);
            this.gbAußenluft.Controls.Add(this.cBox_ALDurchbruch);
            resources.ApplyResources(this.gbAußenluft, "gbAußenluft");
            this.gbAußenluft.Name = "gbAußenluft";
            this.gbAußenluft.TabStop = false;
            // 
            // cBox_ALTurmVariante
            // 
            resources.ApplyResources(this.cBox_ALTurmVariante, "cBox_ALTurmVariante");
            this.cBox_ALTurmVariante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_ALTurmVariante.FormattingEnabled = true;
            this.cBox_ALTurmVariante.Items.AddRange(new object[] {
            resources.GetString("cBox_ALTurmVariante.Items"),
            resources.GetString("cBox_ALTurmVariante.Items1")});
            this.cBox_ALTurmVariante.Name = "cBox_ALTurmVariante";
            this.cBox_ALTurmVariante.SelectedIndexChanged += new System.EventHandler(this.cBox_ALTurmVariante_SelectedIndexChanged);
            // 
            // cb_DichtungsmanschetteFuerAL
            // 
            resources.ApplyResources(this.cb_DichtungsmanschetteFuerAL, "cb_DichtungsmanschetteFuerAL");
            this.cb_DichtungsmanschetteFuerAL.Name = "cb_DichtungsmanschetteFuerAL";
            this.cb_DichtungsmanschetteFuerAL.UseVisualStyleBackColor = true;
            this.cb_DichtungsmanschetteFuerAL.CheckedChanged += new System.EventHandler(this.cb_DichtungsmanschetteFuerAL_CheckedChanged);
            // 
            // cBox_ALFarbe
            // 
            resources.ApplyResources(this.cBox_ALFarbe, "cBox_ALFarbe");
            this.cBox_ALFarbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_ALFarbe.FormattingEnabled = true;
            this.cBox_ALFarbe.Name = "cBox_ALFarbe";
            this.cBox_ALFarbe.SelectedIndexChanged += new System.EventHandler(this.cBox_ALFarbe_SelectedIndexChanged);
            // 
            // cBox_ALDurchbruch
            // 
            resources.ApplyResources(this.cBox_ALDurchbruch, "cBox_ALDurchbruch");
            this.cBox_ALDurchbruch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_ALDurchbruch.FormattingEnabled = true;
            this.cBox_ALDurchbruch.Items.AddRange(new object[] {
            resources.GetString("cBox_ALDurchbruch.Items"),
            resources.GetString("cBox_ALDurchbruch.Items1"),
            resources.GetString("cBox_ALDurchbruch.Items2")});
            this.cBox_ALDurchbruch.Name = "cBox_ALDurchbruch";
            this.cBox_ALDurchbruch.SelectedIndexChanged += new System.EventHandler(this.cBox_ALDurchbruch_SelectedIndexChanged);
            // 
            // gbAufstellungsort
            // 
            this.gbAufstellungsort.Controls.Add(this.pic_KG);
            this.gbAufstellungsort.Controls.Add(this.pic_EG);
            this.gbAufstellungsort.Controls.Add(this.pic_OG1);
            this.gbAufstellungsort.Controls.Add(this.pic_OG2);
            this.gbAufstellungsort.Controls.Add(this.pic_DG);
            this.gbAufstellungsort.Controls.Add(this.pic_Dach);
            resources.ApplyResources(this.gbAufstellungsort, "gbAufstellungsort");
            this.gbAufstellungsort.Name = "gbAufstellungsort";
            this.gbAufstellungsort.TabStop = false;
            // 
            // pic_KG
            // 
            resources.ApplyResources(this.pic_KG, "pic_KG");
            this.pic_KG.Controls.Add(this.lblKellergeschoss);
            this.pic_KG.Name = "pic_KG";
            this.pic_KG.Click += new System.EventHandler(this.waehleAufstellungsEbene);
            // 
            // lblKellergeschoss
            // 
            this.lblKellergeschoss.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblKellergeschoss, "lblKellergeschoss");
            this.lblKellergeschoss.ForeColor = System.Drawing.Color.White;
            this.lblKellergeschoss.Name = "lblKellergeschoss";
            // 
            // pic_EG
            // 
            resources.ApplyResources(this.pic_EG, "pic_EG");
            this.pic_EG.Controls.Add(this.lblErdgeschoss);
            this.pic_EG.Name = "pic_EG";
            this.pic_EG.Click += new System.EventHandler(this.waehleAufstellungsEbene);
            // 
            // lblErdgeschoss
            // 
            this.lblErdgeschoss.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblErdgeschoss, "lblErdgeschoss");
            this.lblErdgeschoss.ForeColor = System.Drawing.Color.White;
            this.lblErdgeschoss.Name = "lblErdgeschoss";
            // 
            // pic_OG1
            // 
            resources.ApplyResources(this.pic_OG1, "pic_OG1");
            this.pic_OG1.Controls.Add(this.lblObergeschoss1);
            this.pic_OG1.Name = "pic_OG1";
            this.pic_OG1.Click += new System.EventHandler(this.waehleAufstellungsEbene);
            // 
            // lblObergeschoss1
            // 
            this.lblObergeschoss1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblObergeschoss1, "lblObergeschoss1");
            this.lblObergeschoss1.ForeColor = System.Drawing.Color.White;
            this.lblObergeschoss1.Name = "lblObergeschoss1";
            // 
            // pic_OG2
            // 
            resources.ApplyResources(this.pic_OG2, "pic_OG2");
            this.pic_OG2.Controls.Add(this.lblObergeschoss2);
            this.pic_OG2.Name = "pic_OG2";
            this.pic_OG2.Click += new System.EventHandler(this.waehleAufstellungsEbene);
            // 
            // lblObergeschoss2
            // 
            this.lblObergeschoss2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblObergeschoss2, "lblObergeschoss2");
            this.lblObergeschoss2.ForeColor = System.Drawing.Color.White;
            this.lblObergeschoss2.Name = "lblObergeschoss2";
            // 
            // pic_DG
            // 
            resources.ApplyResources(this.pic_DG, "pic_DG");
            this.pic_DG.Controls.Add(this.lblDachgeschoss);
            this.pic_DG.Name = "pic_DG";
            this.pic_DG.Click += new System.EventHandler(this.waehleAufstellungsEbene);
            // 
            // lblDachgeschoss
            // 
            this.lblDachgeschoss.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDachgeschoss, "lblDachgeschoss");
            this.lblDachgeschoss.ForeColor = System.Drawing.Color.White;
            this.lblDachgeschoss.Name = "lblDachgeschoss";
            // 
            // pic_Dach
            // 
            this.pic_Dach.Image = global::TELLAREX.Properties.Resources.general_dach2;
            resources.ApplyResources(this.pic_Dach, "pic_Dach");
            this.pic_Dach.Name = "pic_Dach";
            this.pic_Dach.TabStop = false;
            // 
            // gbBaugroesseAusfuehrung
            // 
            this.gbBaugroesseAusfuehrung.Controls.Add(this.cZugelasseneAusfuehrungen);
            this.gbBaugroesseAusfuehrung.Controls.Add(this.cBoxBaugroesse);
            resources.ApplyResources(this.gbBaugroesseAusfuehrung, "gbBaugroesseAusfuehrung");
            this.gbBaugroesseAusfuehrung.Name = "gbBaugroesseAusfuehrung";
            this.gbBaugroesseAusfuehrung.TabStop = false;
            // 
            // cZugelasseneAusfuehrungen
            // 
            resources.ApplyResources(this.cZugelasseneAusfuehrungen, "cZugelasseneAusfuehrungen");
            this.cZugelasseneAusfuehrungen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cZugelasseneAusfuehrungen.FormattingEnabled = true;
            this.cZugelasseneAusfuehrungen.Name = "cZugelasseneAusfuehrungen";
            this.cZugelasseneAusfuehrungen.SelectedIndexChanged += new System.EventHandler(this.cZugelasseneAusfuehrungen_SelectedIndexChanged);
            // 
            // cBoxBaugroesse
            // 
            resources.ApplyResources(this.cBoxBaugroesse, "cBoxBaugroesse");
            this.cBoxBaugroesse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxBaugroesse.FormattingEnabled = true;
            this.cBoxBaugroesse.Name = "cBoxBaugroesse";
            this.cBoxBaugroesse.SelectedIndexChanged += new System.EventHandler(this.cBoxBaugroesse_SelectedIndexChanged);
            // 
            // picVorschau
            // 
            this.picVorschau.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.picVorschau, "picVorschau");
            this.picVorschau.Name = "picVorschau";
            this.picVorschau.TabStop = false;
            // 
            // TreeViewZubehoer
            // 
            resources.ApplyResources(this.TreeViewZubehoer, "TreeViewZubehoer");
            this.TreeViewZubehoer.CheckBoxes = true;
            this.TreeViewZubehoer.Name = "TreeViewZubehoer";
            this.TreeViewZubehoer.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewZubehoer_BeforeCheck);
            this.TreeViewZubehoer.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.TreeViewZubehoer_NodeMouseHover);
            this.TreeViewZubehoer.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewZubehoer_BeforeSelect);
            this.TreeViewZubehoer.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeViewZubehoer_NodeMouseClick);
            this.TreeViewZubehoer.Leave += new System.EventHandler(this.TreeViewZubehoer_Leave);
            // 
            // lblZubehoerTitel
            // 
            resources.ApplyResources(this.lblZubehoerTitel, "lblZubehoerTitel");
            this.lblZubehoerTitel.Name = "lblZubehoerTitel";
            // 
            // dgMiniMatListe
            // 
            resources.ApplyResources(this.dgMiniMatListe, "dgMiniMatListe");
            this.dgMiniMatListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMiniMatListe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colArtNr,
            this.colBezeichnung,
            this.colVorschau,
            this.MussZusatzFuer,
            this.mleFlag});
            this.dgMiniMatListe.Name = "dgMiniMatListe";
            this.dgMiniMatListe.ReadOnly = true;
            // 
            // colArtNr
            // 
            resources.ApplyResources(this.colArtNr, "colArtNr");
            this.colArtNr.Name = "colArtNr";
            this.colArtNr.ReadOnly = true;
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.ReadOnly = true;
            // 
            // colVorschau
            // 
            this.colVorschau.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colVorschau.Name = "colVorschau";
            this.colVorschau.ReadOnly = true;
            resources.ApplyResources(this.colVorschau, "colVorschau");
            // 
            // MussZusatzFuer
            // 
            this.MussZusatzFuer.Name = "MussZusatzFuer";
            this.MussZusatzFuer.ReadOnly = true;
            resources.ApplyResources(this.MussZusatzFuer, "MussZusatzFuer");
            // 
            // mleFlag
            // 
            this.mleFlag.Name = "mleFlag";
            this.mleFlag.ReadOnly = true;
            resources.ApplyResources(this.mleFlag, "mleFlag");
            // 
            // gbCWLD
            // 
            resources.ApplyResources(this.gbCWLD, "gbCWLD");
            this.gbCWLD.Controls.Add(this.lbRaeume);
            this.gbCWLD.Controls.Add(this.lblLuftmengeAufteilen);
            this.gbCWLD.Controls.Add(this.lblGesamtZuluftraumGroesse);
            this.gbCWLD.Controls.Add(this.lblProzentBelueftet);
            this.gbCWLD.Name = "gbCWLD";
            this.gbCWLD.TabStop = false;
            // 
            // lbRaeume
            // 
            resources.ApplyResources(this.lbRaeume, "lbRaeume");
            this.lbRaeume.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbRaeume.FormattingEnabled = true;
            this.lbRaeume.Name = "lbRaeume";
            // 
            // lblLuftmengeAufteilen
            // 
            resources.ApplyResources(this.lblLuftmengeAufteilen, "lblLuftmengeAufteilen");
            this.lblLuftmengeAufteilen.Name = "lblLuftmengeAufteilen";
            // 
            // lblGesamtZuluftraumGroesse
            // 
            resources.ApplyResources(this.lblGesamtZuluftraumGroesse, "lblGesamtZuluftraumGroesse");
            this.lblGesamtZuluftraumGroesse.Name = "lblGesamtZuluftraumGroesse";
            // 
            // lblProzentBelueftet
            // 
            resources.ApplyResources(this.lblProzentBelueftet, "lblProzentBelueftet");
            this.lblProzentBelueftet.Name = "lblProzentBelueftet";
            // 
            // dataGrid
            // 
            this.dataGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToResizeColumns = false;
            this.dataGrid.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGrid, "dataGrid");
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGrid_Nr,
            this.dataGrid_Raumtyp,
            this.dataGrid_Anzahl,
            this.dataGrid_Ausfuehrung,
            this.dataGrid_Verlaengerung,
            this.dataGrid_Sensorik,
            this.dataGrid_Luftart,
            this.dataGrid_Etage,
            this.prozent});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellEnter);
            this.dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            this.dataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellValueChanged);
            // 
            // dataGrid_Nr
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Nr.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid_Nr.Frozen = true;
            resources.ApplyResources(this.dataGrid_Nr, "dataGrid_Nr");
            this.dataGrid_Nr.Name = "dataGrid_Nr";
            this.dataGrid_Nr.ReadOnly = true;
            this.dataGrid_Nr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Raumtyp
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Raumtyp.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.dataGrid_Raumtyp, "dataGrid_Raumtyp");
            this.dataGrid_Raumtyp.Name = "dataGrid_Raumtyp";
            this.dataGrid_Raumtyp.ReadOnly = true;
            this.dataGrid_Raumtyp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Raumtyp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Anzahl
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Anzahl.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dataGrid_Anzahl, "dataGrid_Anzahl");
            this.dataGrid_Anzahl.Name = "dataGrid_Anzahl";
            this.dataGrid_Anzahl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid_Anzahl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGrid_Ausfuehrung
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Ausfuehrung.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGrid_Ausfuehrung.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.dataGrid_Ausfuehrung, "dataGrid_Ausfuehrung");
            this.dataGrid_Ausfuehrung.Items.AddRange(new object[] {
            "Awh_W",
            "Awh_E"});
            this.dataGrid_Ausfuehrung.Name = "dataGrid_Ausfuehrung";
            this.dataGrid_Ausfuehrung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Verlaengerung
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Verlaengerung.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGrid_Verlaengerung.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.dataGrid_Verlaengerung, "dataGrid_Verlaengerung");
            this.dataGrid_Verlaengerung.Items.AddRange(new object[] {
            "-",
            "100mm",
            "200mm"});
            this.dataGrid_Verlaengerung.Name = "dataGrid_Verlaengerung";
            this.dataGrid_Verlaengerung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Sensorik
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGrid_Sensorik.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGrid_Sensorik.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.dataGrid_Sensorik, "dataGrid_Sensorik");
            this.dataGrid_Sensorik.Name = "dataGrid_Sensorik";
            this.dataGrid_Sensorik.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGrid_Luftart
            // 
            resources.ApplyResources(this.dataGrid_Luftart, "dataGrid_Luftart");
            this.dataGrid_Luftart.Name = "dataGrid_Luftart";
            // 
            // dataGrid_Etage
            // 
            resources.ApplyResources(this.dataGrid_Etage, "dataGrid_Etage");
            this.dataGrid_Etage.Name = "dataGrid_Etage";
            // 
            // prozent
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.prozent.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.prozent, "prozent");
            this.prozent.Name = "prozent";
            this.prozent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.prozent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gbLuftverteiler
            // 
            this.gbLuftverteiler.Controls.Add(this.cBox_Luftverteiler);
            resources.ApplyResources(this.gbLuftverteiler, "gbLuftverteiler");
            this.gbLuftverteiler.Name = "gbLuftverteiler";
            this.gbLuftverteiler.TabStop = false;
            // 
            // cBox_Luftverteiler
            // 
            this.cBox_Luftverteiler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_Luftverteiler.FormattingEnabled = true;
            resources.ApplyResources(this.cBox_Luftverteiler, "cBox_Luftverteiler");
            this.cBox_Luftverteiler.Name = "cBox_Luftverteiler";
            this.cBox_Luftverteiler.SelectedIndexChanged += new System.EventHandler(this.cBox_Luftverteiler_SelectedIndexChanged);
            // 
            // dgPP
            // 
            this.dgPP.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
            this.dgPP.AllowUserToAddRows = false;
            this.dgPP.AllowUserToResizeColumns = false;
            this.dgPP.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgPP, "dgPP");
            this.dgPP.BackgroundColor = System.Drawing.Color.White;
            this.dgPP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgPP.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgPP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgPP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgPP_Nr,
            this.dgPP_Luftart,
            this.dgPP_Raumtyp,
            this.dgPP_Anzahl,
            this.dgPP_Luftmenge,
            this.dgPP_Ausfuehrung,
            this.dgPP_AbLv,
            this.dgPP_Etage,
            this.dgPP_Abdeckung,
            this.dgPP_RBH,
            this.dgPP_Mauerblock,
            this.dgPP_Schalldaemmelement});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPP.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgPP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgPP.MultiSelect = false;
            this.dgPP.Name = "dgPP";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgPP.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgPP.RowHeadersVisible = false;
            this.dgPP.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgPP.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPP.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPP_CellEnter);
            this.dgPP.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgPP_CellFormatting);
            this.dgPP.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPP_CellValueChanged);
            // 
            // dgPP_Nr
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.dgPP_Nr.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgPP_Nr.Frozen = true;
            resources.ApplyResources(this.dgPP_Nr, "dgPP_Nr");
            this.dgPP_Nr.Name = "dgPP_Nr";
            this.dgPP_Nr.ReadOnly = true;
            this.dgPP_Nr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgPP_Luftart
            // 
            resources.ApplyResources(this.dgPP_Luftart, "dgPP_Luftart");
            this.dgPP_Luftart.Name = "dgPP_Luftart";
            // 
            // dgPP_Raumtyp
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.dgPP_Raumtyp.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.dgPP_Raumtyp, "dgPP_Raumtyp");
            this.dgPP_Raumtyp.Name = "dgPP_Raumtyp";
            this.dgPP_Raumtyp.ReadOnly = true;
            this.dgPP_Raumtyp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPP_Raumtyp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgPP_Anzahl
            // 
            resources.ApplyResources(this.dgPP_Anzahl, "dgPP_Anzahl");
            this.dgPP_Anzahl.Name = "dgPP_Anzahl";
            this.dgPP_Anzahl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgPP_Luftmenge
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.dgPP_Luftmenge.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.dgPP_Luftmenge, "dgPP_Luftmenge");
            this.dgPP_Luftmenge.Name = "dgPP_Luftmenge";
            this.dgPP_Luftmenge.ReadOnly = true;
            this.dgPP_Luftmenge.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPP_Luftmenge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgPP_Ausfuehrung
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.dgPP_Ausfuehrung.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgPP_Ausfuehrung.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.dgPP_Ausfuehrung, "dgPP_Ausfuehrung");
            this.dgPP_Ausfuehrung.Items.AddRange(new object[] {
            "pp45",
            "pp45rc",
            "pp30",
            "pp30rc"});
            this.dgPP_Ausfuehrung.Name = "dgPP_Ausfuehrung";
            this.dgPP_Ausfuehrung.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgPP_AbLv
            // 
            this.dgPP_AbLv.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgPP_AbLv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.dgPP_AbLv, "dgPP_AbLv");
            this.dgPP_AbLv.Name = "dgPP_AbLv";
            // 
            // dgPP_Etage
            // 
            resources.ApplyResources(this.dgPP_Etage, "dgPP_Etage");
            this.dgPP_Etage.Name = "dgPP_Etage";
            // 
            // dgPP_Abdeckung
            // 
            this.dgPP_Abdeckung.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgPP_Abdeckung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.dgPP_Abdeckung, "dgPP_Abdeckung");
            this.dgPP_Abdeckung.Name = "dgPP_Abdeckung";
            // 
            // dgPP_RBH
            // 
            this.dgPP_RBH.FalseValue = "false";
            resources.ApplyResources(this.dgPP_RBH, "dgPP_RBH");
            this.dgPP_RBH.Name = "dgPP_RBH";
            this.dgPP_RBH.TrueValue = "true";
            // 
            // dgPP_Mauerblock
            // 
            this.dgPP_Mauerblock.FalseValue = "false";
            resources.ApplyResources(this.dgPP_Mauerblock, "dgPP_Mauerblock");
            this.dgPP_Mauerblock.Name = "dgPP_Mauerblock";
            this.dgPP_Mauerblock.TrueValue = "true";
            // 
            // dgPP_Schalldaemmelement
            // 
            this.dgPP_Schalldaemmelement.FalseValue = "false";
            resources.ApplyResources(this.dgPP_Schalldaemmelement, "dgPP_Schalldaemmelement");
            this.dgPP_Schalldaemmelement.Name = "dgPP_Schalldaemmelement";
            this.dgPP_Schalldaemmelement.TrueValue = "true";
            // 
            // frm_07_Lueftungsgeraet
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgPP);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.picVorschau);
            this.Controls.Add(this.gbLuftverteiler);
            this.Controls.Add(this.gbAufstellungsort);
            this.Controls.Add(this.dgMiniMatListe);
            this.Controls.Add(this.lblZubehoerTitel);
            this.Controls.Add(this.TreeViewZubehoer);
            this.Controls.Add(this.gbBaugroesseAusfuehrung);
            this.Controls.Add(this.gbFortluft);
            this.Controls.Add(this.gbAußenluft);
            this.Controls.Add(this.gbCWLD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_07_Lueftungsgeraet";
            this.gbFortluft.ResumeLayout(false);
            this.gbFortluft.PerformLayout();
            this.gbAußenluft.ResumeLayout(false);
            this.gbAußenluft.PerformLayout();
            this.gbAufstellungsort.ResumeLayout(false);
            this.pic_KG.ResumeLayout(false);
            this.pic_EG.ResumeLayout(false);
            this.pic_OG1.ResumeLayout(false);
            this.pic_OG2.ResumeLayout(false);
            this.pic_DG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Dach)).EndInit();
            this.gbBaugroesseAusfuehrung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picVorschau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMiniMatListe)).EndInit();
            this.gbCWLD.ResumeLayout(false);
            this.gbCWLD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.gbLuftverteiler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
