namespace TELLAREX {
    partial class frm_02_Gebaeudedaten {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_02_Gebaeudedaten));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gbGebaeude = new System.Windows.Forms.GroupBox();
            this.lblFeuerstaette = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblVolumenstromHinweis2 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFeuerstaette = new System.Windows.Forms.CheckBox();
            this.rbEinfamilienhaus = new System.Windows.Forms.RadioButton();
            this.cbMaxVolStrom = new System.Windows.Forms.ComboBox();
            this.lblVolumenstromHinweis1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.pHoehenAngabe = new System.Windows.Forms.Panel();
            this.lblHoehenAngabe = new System.Windows.Forms.Label();
            this.lblHoeheKG = new System.Windows.Forms.Label();
            this.lblHoeheEG = new System.Windows.Forms.Label();
            this.lblHoeheOG1 = new System.Windows.Forms.Label();
            this.lblHoeheOG2 = new System.Windows.Forms.Label();
            this.lblHoeheDG = new System.Windows.Forms.Label();
            this.pHoeheDG = new System.Windows.Forms.Panel();
            this.pHoeheOG2 = new System.Windows.Forms.Panel();
            this.pHoeheOG1 = new System.Windows.Forms.Panel();
            this.pHoeheEG = new System.Windows.Forms.Panel();
            this.pHoeheKG = new System.Windows.Forms.Panel();
            this.pic_Dach = new System.Windows.Forms.PictureBox();
            this.lblVentilinfoKeller = new System.Windows.Forms.Label();
            this.lblVentilinfoDachgeschoss = new System.Windows.Forms.Label();
            this.lblVentilinfoErdgeschoss = new System.Windows.Forms.Label();
            this.lblVentilinfo2Obergeschoss = new System.Windows.Forms.Label();
            this.lblVentilinfo1Obergeschoss = new System.Windows.Forms.Label();
            this.pA_EG = new System.Windows.Forms.Panel();
            this.pA_OG1 = new System.Windows.Forms.Panel();
            this.pA_OG2 = new System.Windows.Forms.Panel();
            this.pA_DG = new System.Windows.Forms.Panel();
            this.pZ_KG = new System.Windows.Forms.Panel();
            this.pZ_EG = new System.Windows.Forms.Panel();
            this.pZ_OG1 = new System.Windows.Forms.Panel();
            this.pZ_OG2 = new System.Windows.Forms.Panel();
            this.pZ_DG = new System.Windows.Forms.Panel();
            this.panelAbluft = new System.Windows.Forms.Panel();
            this.panelZuluft = new System.Windows.Forms.Panel();
            this.lblAHeader = new System.Windows.Forms.Label();
            this.lblZHeader = new System.Windows.Forms.Label();
            this.lblVHeader = new System.Windows.Forms.Label();
            this.pA_KG = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbWaermeschutz = new System.Windows.Forms.GroupBox();
            this.lblWaermeschutzhinweis = new System.Windows.Forms.Label();
            this.rbWSHochBelegungGering = new System.Windows.Forms.RadioButton();
            this.rbWSGeringBelegungHoch = new System.Windows.Forms.RadioButton();
            this.rbWSGeringBelegungGering = new System.Windows.Forms.RadioButton();
            this.rbWSHochBelegungHoch = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.rB_Luftdichtheit_Vorgabewert_A = new System.Windows.Forms.RadioButton();
            this.rB_Luftdichtheit_Vorgabewert_B = new System.Windows.Forms.RadioButton();
            this.rB_Luftdichtheit_Vorgabewert_C = new System.Windows.Forms.RadioButton();
            this.gbLuftdichtheit = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblKatRechnung = new System.Windows.Forms.Label();
            this.lblKategorie = new System.Windows.Forms.Label();
            this.lblDurckexponent = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbMesswert = new System.Windows.Forms.CheckBox();
            this.edDruckexponent = new System.Windows.Forms.TextBox();
            this.edMesswert = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbVorgabe = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblLuftwechsel = new System.Windows.Forms.Label();
            this.gbBerechnungsart = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbl_Nennlueftung = new System.Windows.Forms.Label();
            this.rbBerechnungFreieEingabe = new System.Windows.Forms.RadioButton();
            this.edLuftwechselfaktor = new System.Windows.Forms.TextBox();
            this.cbMinVolProPerson = new System.Windows.Forms.ComboBox();
            this.rbBerechnungLuftwechsel = new System.Windows.Forms.RadioButton();
            this.rbBerechnungDIN1946_6 = new System.Windows.Forms.RadioButton();
            this.lblVolStromProPersonHinweis = new System.Windows.Forms.Label();
            this.cbPersonenanzahl = new System.Windows.Forms.ComboBox();
            this.lblPersonenZahlHinweis = new System.Windows.Forms.Label();
            this.gbGebaeudelage = new System.Windows.Forms.GroupBox();
            this.rbWindStark = new System.Windows.Forms.RadioButton();
            this.rbWindSchwach = new System.Windows.Forms.RadioButton();
            this.lblWind = new System.Windows.Forms.Label();
            this.btnKarteWindstark = new System.Windows.Forms.Button();
            this.lblOrtFuerWindstark = new System.Windows.Forms.Label();
            this.comboWindstark = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.gbGebaeude.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pic_KG.SuspendLayout();
            this.pic_EG.SuspendLayout();
            this.pic_OG1.SuspendLayout();
            this.pic_OG2.SuspendLayout();
            this.pic_DG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Dach)).BeginInit();
            this.panel2.SuspendLayout();
            this.gbWaermeschutz.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbLuftdichtheit.SuspendLayout();
            this.gbBerechnungsart.SuspendLayout();
            this.gbGebaeudelage.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.gbGebaeude);
            this.panel1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.label25);
            this.panel11.Name = "panel11";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label25, "label25");
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Name = "label25";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.label23);
            this.panel12.Name = "panel12";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Name = "label23";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.label24);
            this.panel8.Name = "panel8";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Name = "label24";
            // 
            // label22
            // 
            this.label22.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.label26);
            this.panel9.Name = "panel9";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Name = "label26";
            // 
            // label21
            // 
            this.label21.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.label27);
            this.panel10.Name = "panel10";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label27, "label27");
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Name = "label27";
            // 
            // label20
            // 
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label19
            // 
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // gbGebaeude
            // 
            this.gbGebaeude.Controls.Add(this.lblFeuerstaette);
            this.gbGebaeude.Controls.Add(this.label16);
            this.gbGebaeude.Controls.Add(this.lblVolumenstromHinweis2);
            this.gbGebaeude.Controls.Add(this.label15);
            this.gbGebaeude.Controls.Add(this.label1);
            this.gbGebaeude.Controls.Add(this.cbFeuerstaette);
            this.gbGebaeude.Controls.Add(this.rbEinfamilienhaus);
            this.gbGebaeude.Controls.Add(this.cbMaxVolStrom);
            this.gbGebaeude.Controls.Add(this.lblVolumenstromHinweis1);
            resources.ApplyResources(this.gbGebaeude, "gbGebaeude");
            this.gbGebaeude.Name = "gbGebaeude";
            this.gbGebaeude.TabStop = false;
            // 
            // lblFeuerstaette
            // 
            resources.ApplyResources(this.lblFeuerstaette, "lblFeuerstaette");
            this.lblFeuerstaette.Name = "lblFeuerstaette";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // lblVolumenstromHinweis2
            // 
            this.lblVolumenstromHinweis2.AutoEllipsis = true;
            resources.ApplyResources(this.lblVolumenstromHinweis2, "lblVolumenstromHinweis2");
            this.lblVolumenstromHinweis2.Name = "lblVolumenstromHinweis2";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbFeuerstaette
            // 
            resources.ApplyResources(this.cbFeuerstaette, "cbFeuerstaette");
            this.cbFeuerstaette.Name = "cbFeuerstaette";
            this.cbFeuerstaette.UseVisualStyleBackColor = true;
            this.cbFeuerstaette.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // rbEinfamilienhaus
            // 
            this.rbEinfamilienhaus.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rbEinfamilienhaus, "rbEinfamilienhaus");
            this.rbEinfamilienhaus.Checked = true;
            this.rbEinfamilienhaus.Name = "rbEinfamilienhaus";
            this.rbEinfamilienhaus.TabStop = true;
            this.rbEinfamilienhaus.UseVisualStyleBackColor = true;
            this.rbEinfamilienhaus.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // cbMaxVolStrom
            // 
            this.cbMaxVolStrom.FormattingEnabled = true;
            this.cbMaxVolStrom.Items.AddRange(new object[] {
            resources.GetString("cbMaxVolStrom.Items"),
            resources.GetString("cbMaxVolStrom.Items1"),
            resources.GetString("cbMaxVolStrom.Items2")});
            resources.ApplyResources(this.cbMaxVolStrom, "cbMaxVolStrom");
            this.cbMaxVolStrom.Name = "cbMaxVolStrom";
            this.cbMaxVolStrom.SelectedIndexChanged += new System.EventHandler(this.cbMaxVolStrom_SelectedIndexChanged);
            // 
            // lblVolumenstromHinweis1
            // 
            this.lblVolumenstromHinweis1.AutoEllipsis = true;
            resources.ApplyResources(this.lblVolumenstromHinweis1, "lblVolumenstromHinweis1");
            this.lblVolumenstromHinweis1.Name = "lblVolumenstromHinweis1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pic_KG);
            this.groupBox2.Controls.Add(this.pic_EG);
            this.groupBox2.Controls.Add(this.pic_OG1);
            this.groupBox2.Controls.Add(this.pic_OG2);
            this.groupBox2.Controls.Add(this.pic_DG);
            this.groupBox2.Controls.Add(this.pHoehenAngabe);
            this.groupBox2.Controls.Add(this.lblHoehenAngabe);
            this.groupBox2.Controls.Add(this.lblHoeheKG);
            this.groupBox2.Controls.Add(this.lblHoeheEG);
            this.groupBox2.Controls.Add(this.lblHoeheOG1);
            this.groupBox2.Controls.Add(this.lblHoeheOG2);
            this.groupBox2.Controls.Add(this.lblHoeheDG);
            this.groupBox2.Controls.Add(this.pHoeheDG);
            this.groupBox2.Controls.Add(this.pHoeheOG2);
            this.groupBox2.Controls.Add(this.pHoeheOG1);
            this.groupBox2.Controls.Add(this.pHoeheEG);
            this.groupBox2.Controls.Add(this.pHoeheKG);
            this.groupBox2.Controls.Add(this.pic_Dach);
            this.groupBox2.Controls.Add(this.lblVentilinfoKeller);
            this.groupBox2.Controls.Add(this.lblVentilinfoDachgeschoss);
            this.groupBox2.Controls.Add(this.lblVentilinfoErdgeschoss);
            this.groupBox2.Controls.Add(this.lblVentilinfo2Obergeschoss);
            this.groupBox2.Controls.Add(this.lblVentilinfo1Obergeschoss);
            this.groupBox2.Controls.Add(this.pA_EG);
            this.groupBox2.Controls.Add(this.pA_OG1);
            this.groupBox2.Controls.Add(this.pA_OG2);
            this.groupBox2.Controls.Add(this.pA_DG);
            this.groupBox2.Controls.Add(this.pZ_KG);
            this.groupBox2.Controls.Add(this.pZ_EG);
            this.groupBox2.Controls.Add(this.pZ_OG1);
            this.groupBox2.Controls.Add(this.pZ_OG2);
            this.groupBox2.Controls.Add(this.pZ_DG);
            this.groupBox2.Controls.Add(this.panelAbluft);
            this.groupBox2.Controls.Add(this.panelZuluft);
            this.groupBox2.Controls.Add(this.lblAHeader);
            this.groupBox2.Controls.Add(this.lblZHeader);
            this.groupBox2.Controls.Add(this.lblVHeader);
            this.groupBox2.Controls.Add(this.pA_KG);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // pic_KG
            // 
            this.pic_KG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            resources.ApplyResources(this.pic_KG, "pic_KG");
            this.pic_KG.Controls.Add(this.lblKellergeschoss);
            this.pic_KG.Name = "pic_KG";
            this.pic_KG.Click += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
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
            this.pic_EG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            resources.ApplyResources(this.pic_EG, "pic_EG");
            this.pic_EG.Controls.Add(this.lblErdgeschoss);
            this.pic_EG.Name = "pic_EG";
            this.pic_EG.Click += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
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
            this.pic_OG1.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            resources.ApplyResources(this.pic_OG1, "pic_OG1");
            this.pic_OG1.Controls.Add(this.lblObergeschoss1);
            this.pic_OG1.Name = "pic_OG1";
            this.pic_OG1.Click += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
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
            this.pic_OG2.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            resources.ApplyResources(this.pic_OG2, "pic_OG2");
            this.pic_OG2.Controls.Add(this.lblObergeschoss2);
            this.pic_OG2.Name = "pic_OG2";
            this.pic_OG2.Click += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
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
            this.pic_DG.BackgroundImage = global::TELLAREX.Properties.Resources.general_unselect2;
            resources.ApplyResources(this.pic_DG, "pic_DG");
            this.pic_DG.Controls.Add(this.lblDachgeschoss);
            this.pic_DG.Name = "pic_DG";
            this.pic_DG.Click += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // lblDachgeschoss
            // 
            this.lblDachgeschoss.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDachgeschoss, "lblDachgeschoss");
            this.lblDachgeschoss.ForeColor = System.Drawing.Color.White;
            this.lblDachgeschoss.Name = "lblDachgeschoss";
            // 
            // pHoehenAngabe
            // 
            resources.ApplyResources(this.pHoehenAngabe, "pHoehenAngabe");
            this.pHoehenAngabe.Name = "pHoehenAngabe";
            // 
            // lblHoehenAngabe
            // 
            resources.ApplyResources(this.lblHoehenAngabe, "lblHoehenAngabe");
            this.lblHoehenAngabe.Name = "lblHoehenAngabe";
            // 
            // lblHoeheKG
            // 
            this.lblHoeheKG.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblHoeheKG, "lblHoeheKG");
            this.lblHoeheKG.Name = "lblHoeheKG";
            this.lblHoeheKG.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // lblHoeheEG
            // 
            this.lblHoeheEG.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblHoeheEG, "lblHoeheEG");
            this.lblHoeheEG.Name = "lblHoeheEG";
            this.lblHoeheEG.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // lblHoeheOG1
            // 
            this.lblHoeheOG1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblHoeheOG1, "lblHoeheOG1");
            this.lblHoeheOG1.Name = "lblHoeheOG1";
            this.lblHoeheOG1.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // lblHoeheOG2
            // 
            this.lblHoeheOG2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblHoeheOG2, "lblHoeheOG2");
            this.lblHoeheOG2.Name = "lblHoeheOG2";
            this.lblHoeheOG2.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // lblHoeheDG
            // 
            this.lblHoeheDG.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblHoeheDG, "lblHoeheDG");
            this.lblHoeheDG.Name = "lblHoeheDG";
            this.lblHoeheDG.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // pHoeheDG
            // 
            resources.ApplyResources(this.pHoeheDG, "pHoeheDG");
            this.pHoeheDG.Name = "pHoeheDG";
            this.pHoeheDG.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // pHoeheOG2
            // 
            resources.ApplyResources(this.pHoeheOG2, "pHoeheOG2");
            this.pHoeheOG2.Name = "pHoeheOG2";
            this.pHoeheOG2.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // pHoeheOG1
            // 
            resources.ApplyResources(this.pHoeheOG1, "pHoeheOG1");
            this.pHoeheOG1.Name = "pHoeheOG1";
            this.pHoeheOG1.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // pHoeheEG
            // 
            resources.ApplyResources(this.pHoeheEG, "pHoeheEG");
            this.pHoeheEG.Name = "pHoeheEG";
            this.pHoeheEG.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // pHoeheKG
            // 
            resources.ApplyResources(this.pHoeheKG, "pHoeheKG");
            this.pHoeheKG.Name = "pHoeheKG";
            this.pHoeheKG.Click += new System.EventHandler(this.click_oeffneHoeheFestlegen);
            // 
            // pic_Dach
            // 
            this.pic_Dach.Image = global::TELLAREX.Properties.Resources.general_dach2;
            resources.ApplyResources(this.pic_Dach, "pic_Dach");
            this.pic_Dach.Name = "pic_Dach";
            this.pic_Dach.TabStop = false;
            // 
            // lblVentilinfoKeller
            // 
            resources.ApplyResources(this.lblVentilinfoKeller, "lblVentilinfoKeller");
            this.lblVentilinfoKeller.Name = "lblVentilinfoKeller";
            // 
            // lblVentilinfoDachgeschoss
            // 
            resources.ApplyResources(this.lblVentilinfoDachgeschoss, "lblVentilinfoDachgeschoss");
            this.lblVentilinfoDachgeschoss.Name = "lblVentilinfoDachgeschoss";
            // 
            // lblVentilinfoErdgeschoss
            // 
            resources.ApplyResources(this.lblVentilinfoErdgeschoss, "lblVentilinfoErdgeschoss");
            this.lblVentilinfoErdgeschoss.Name = "lblVentilinfoErdgeschoss";
            // 
            // lblVentilinfo2Obergeschoss
            // 
            resources.ApplyResources(this.lblVentilinfo2Obergeschoss, "lblVentilinfo2Obergeschoss");
            this.lblVentilinfo2Obergeschoss.Name = "lblVentilinfo2Obergeschoss";
            // 
            // lblVentilinfo1Obergeschoss
            // 
            resources.ApplyResources(this.lblVentilinfo1Obergeschoss, "lblVentilinfo1Obergeschoss");
            this.lblVentilinfo1Obergeschoss.Name = "lblVentilinfo1Obergeschoss";
            // 
            // pA_EG
            // 
            this.pA_EG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pA_EG, "pA_EG");
            this.pA_EG.Name = "pA_EG";
            // 
            // pA_OG1
            // 
            this.pA_OG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pA_OG1, "pA_OG1");
            this.pA_OG1.Name = "pA_OG1";
            // 
            // pA_OG2
            // 
            this.pA_OG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pA_OG2, "pA_OG2");
            this.pA_OG2.Name = "pA_OG2";
            // 
            // pA_DG
            // 
            this.pA_DG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pA_DG, "pA_DG");
            this.pA_DG.Name = "pA_DG";
            // 
            // pZ_KG
            // 
            this.pZ_KG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pZ_KG, "pZ_KG");
            this.pZ_KG.Name = "pZ_KG";
            // 
            // pZ_EG
            // 
            this.pZ_EG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pZ_EG, "pZ_EG");
            this.pZ_EG.Name = "pZ_EG";
            // 
            // pZ_OG1
            // 
            this.pZ_OG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pZ_OG1, "pZ_OG1");
            this.pZ_OG1.Name = "pZ_OG1";
            // 
            // pZ_OG2
            // 
            this.pZ_OG2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pZ_OG2, "pZ_OG2");
            this.pZ_OG2.Name = "pZ_OG2";
            // 
            // pZ_DG
            // 
            this.pZ_DG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pZ_DG, "pZ_DG");
            this.pZ_DG.Name = "pZ_DG";
            // 
            // panelAbluft
            // 
            this.panelAbluft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panelAbluft, "panelAbluft");
            this.panelAbluft.Name = "panelAbluft";
            // 
            // panelZuluft
            // 
            this.panelZuluft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.panelZuluft, "panelZuluft");
            this.panelZuluft.Name = "panelZuluft";
            // 
            // lblAHeader
            // 
            resources.ApplyResources(this.lblAHeader, "lblAHeader");
            this.lblAHeader.Name = "lblAHeader";
            // 
            // lblZHeader
            // 
            resources.ApplyResources(this.lblZHeader, "lblZHeader");
            this.lblZHeader.Name = "lblZHeader";
            // 
            // lblVHeader
            // 
            resources.ApplyResources(this.lblVHeader, "lblVHeader");
            this.lblVHeader.Name = "lblVHeader";
            // 
            // pA_KG
            // 
            this.pA_KG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pA_KG, "pA_KG");
            this.pA_KG.Name = "pA_KG";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbWaermeschutz);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.gbLuftdichtheit);
            this.panel2.Controls.Add(this.gbBerechnungsart);
            this.panel2.Controls.Add(this.gbGebaeudelage);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // gbWaermeschutz
            // 
            this.gbWaermeschutz.Controls.Add(this.lblWaermeschutzhinweis);
            this.gbWaermeschutz.Controls.Add(this.rbWSHochBelegungGering);
            this.gbWaermeschutz.Controls.Add(this.rbWSGeringBelegungHoch);
            this.gbWaermeschutz.Controls.Add(this.rbWSGeringBelegungGering);
            this.gbWaermeschutz.Controls.Add(this.rbWSHochBelegungHoch);
            resources.ApplyResources(this.gbWaermeschutz, "gbWaermeschutz");
            this.gbWaermeschutz.Name = "gbWaermeschutz";
            this.gbWaermeschutz.TabStop = false;
            // 
            // lblWaermeschutzhinweis
            // 
            this.lblWaermeschutzhinweis.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.lblWaermeschutzhinweis, "lblWaermeschutzhinweis");
            this.lblWaermeschutzhinweis.Name = "lblWaermeschutzhinweis";
            // 
            // rbWSHochBelegungGering
            // 
            this.rbWSHochBelegungGering.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rbWSHochBelegungGering, "rbWSHochBelegungGering");
            this.rbWSHochBelegungGering.Name = "rbWSHochBelegungGering";
            this.rbWSHochBelegungGering.UseVisualStyleBackColor = true;
            this.rbWSHochBelegungGering.CheckedChanged += new System.EventHandler(this.setzeWaermeschutzfaktor);
            // 
            // rbWSGeringBelegungHoch
            // 
            this.rbWSGeringBelegungHoch.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rbWSGeringBelegungHoch, "rbWSGeringBelegungHoch");
            this.rbWSGeringBelegungHoch.Name = "rbWSGeringBelegungHoch";
            this.rbWSGeringBelegungHoch.UseVisualStyleBackColor = true;
            this.rbWSGeringBelegungHoch.CheckedChanged += new System.EventHandler(this.setzeWaermeschutzfaktor);
            // 
            // rbWSGeringBelegungGering
            // 
            this.rbWSGeringBelegungGering.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rbWSGeringBelegungGering, "rbWSGeringBelegungGering");
            this.rbWSGeringBelegungGering.Name = "rbWSGeringBelegungGering";
            this.rbWSGeringBelegungGering.UseVisualStyleBackColor = true;
            this.rbWSGeringBelegungGering.CheckedChanged += new System.EventHandler(this.setzeWaermeschutzfaktor);
            // 
            // rbWSHochBelegungHoch
            // 
            this.rbWSHochBelegungHoch.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rbWSHochBelegungHoch, "rbWSHochBelegungHoch");
            this.rbWSHochBelegungHoch.Name = "rbWSHochBelegungHoch";
            this.rbWSHochBelegungHoch.UseVisualStyleBackColor = true;
            this.rbWSHochBelegungHoch.CheckedChanged += new System.EventHandler(this.setzeWaermeschutzfaktor);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.rB_Luftdichtheit_Vorgabewert_A);
            this.groupBox1.Controls.Add(this.rB_Luftdichtheit_Vorgabewert_B);
            this.groupBox1.Controls.Add(this.rB_Luftdichtheit_Vorgabewert_C);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // rB_Luftdichtheit_Vorgabewert_A
            // 
            this.rB_Luftdichtheit_Vorgabewert_A.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rB_Luftdichtheit_Vorgabewert_A, "rB_Luftdichtheit_Vorgabewert_A");
            this.rB_Luftdichtheit_Vorgabewert_A.Name = "rB_Luftdichtheit_Vorgabewert_A";
            this.rB_Luftdichtheit_Vorgabewert_A.UseVisualStyleBackColor = true;
            // 
            // rB_Luftdichtheit_Vorgabewert_B
            // 
            this.rB_Luftdichtheit_Vorgabewert_B.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rB_Luftdichtheit_Vorgabewert_B, "rB_Luftdichtheit_Vorgabewert_B");
            this.rB_Luftdichtheit_Vorgabewert_B.Name = "rB_Luftdichtheit_Vorgabewert_B";
            this.rB_Luftdichtheit_Vorgabewert_B.UseVisualStyleBackColor = true;
            // 
            // rB_Luftdichtheit_Vorgabewert_C
            // 
            this.rB_Luftdichtheit_Vorgabewert_C.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            resources.ApplyResources(this.rB_Luftdichtheit_Vorgabewert_C, "rB_Luftdichtheit_Vorgabewert_C");
            this.rB_Luftdichtheit_Vorgabewert_C.Name = "rB_Luftdichtheit_Vorgabewert_C";
            this.rB_Luftdichtheit_Vorgabewert_C.UseVisualStyleBackColor = true;
            // 
            // gbLuftdichtheit
            // 
            this.gbLuftdichtheit.Controls.Add(this.label2);
            this.gbLuftdichtheit.Controls.Add(this.lblKatRechnung);
            this.gbLuftdichtheit.Controls.Add(this.lblKategorie);
            this.gbLuftdichtheit.Controls.Add(this.lblDurckexponent);
            this.gbLuftdichtheit.Controls.Add(this.label3);
            this.gbLuftdichtheit.Controls.Add(this.label7);
            this.gbLuftdichtheit.Controls.Add(this.cbMesswert);
            this.gbLuftdichtheit.Controls.Add(this.edDruckexponent);
            this.gbLuftdichtheit.Controls.Add(this.edMesswert);
            this.gbLuftdichtheit.Controls.Add(this.label4);
            this.gbLuftdichtheit.Controls.Add(this.cbVorgabe);
            this.gbLuftdichtheit.Controls.Add(this.label5);
            this.gbLuftdichtheit.Controls.Add(this.label8);
            this.gbLuftdichtheit.Controls.Add(this.label6);
            this.gbLuftdichtheit.Controls.Add(this.lblLuftwechsel);
            this.gbLuftdichtheit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.gbLuftdichtheit, "gbLuftdichtheit");
            this.gbLuftdichtheit.Name = "gbLuftdichtheit";
            this.gbLuftdichtheit.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblKatRechnung
            // 
            resources.ApplyResources(this.lblKatRechnung, "lblKatRechnung");
            this.lblKatRechnung.Name = "lblKatRechnung";
            // 
            // lblKategorie
            // 
            resources.ApplyResources(this.lblKategorie, "lblKategorie");
            this.lblKategorie.Name = "lblKategorie";
            // 
            // lblDurckexponent
            // 
            resources.ApplyResources(this.lblDurckexponent, "lblDurckexponent");
            this.lblDurckexponent.Name = "lblDurckexponent";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // cbMesswert
            // 
            resources.ApplyResources(this.cbMesswert, "cbMesswert");
            this.cbMesswert.Name = "cbMesswert";
            this.cbMesswert.UseVisualStyleBackColor = true;
            this.cbMesswert.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // edDruckexponent
            // 
            resources.ApplyResources(this.edDruckexponent, "edDruckexponent");
            this.edDruckexponent.Name = "edDruckexponent";
            this.edDruckexponent.ShortcutsEnabled = false;
            this.edDruckexponent.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // edMesswert
            // 
            resources.ApplyResources(this.edMesswert, "edMesswert");
            this.edMesswert.Name = "edMesswert";
            this.edMesswert.ShortcutsEnabled = false;
            this.edMesswert.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbVorgabe
            // 
            resources.ApplyResources(this.cbVorgabe, "cbVorgabe");
            this.cbVorgabe.Name = "cbVorgabe";
            this.cbVorgabe.UseVisualStyleBackColor = true;
            this.cbVorgabe.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // lblLuftwechsel
            // 
            this.lblLuftwechsel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblLuftwechsel, "lblLuftwechsel");
            this.lblLuftwechsel.Name = "lblLuftwechsel";
            // 
            // gbBerechnungsart
            // 
            this.gbBerechnungsart.Controls.Add(this.label14);
            this.gbBerechnungsart.Controls.Add(this.label12);
            this.gbBerechnungsart.Controls.Add(this.label13);
            this.gbBerechnungsart.Controls.Add(this.lbl_Nennlueftung);
            this.gbBerechnungsart.Controls.Add(this.rbBerechnungFreieEingabe);
            this.gbBerechnungsart.Controls.Add(this.edLuftwechselfaktor);
            this.gbBerechnungsart.Controls.Add(this.cbMinVolProPerson);
            this.gbBerechnungsart.Controls.Add(this.rbBerechnungLuftwechsel);
            this.gbBerechnungsart.Controls.Add(this.rbBerechnungDIN1946_6);
            this.gbBerechnungsart.Controls.Add(this.lblVolStromProPersonHinweis);
            this.gbBerechnungsart.Controls.Add(this.cbPersonenanzahl);
            this.gbBerechnungsart.Controls.Add(this.lblPersonenZahlHinweis);
            resources.ApplyResources(this.gbBerechnungsart, "gbBerechnungsart");
            this.gbBerechnungsart.Name = "gbBerechnungsart";
            this.gbBerechnungsart.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // lbl_Nennlueftung
            // 
            resources.ApplyResources(this.lbl_Nennlueftung, "lbl_Nennlueftung");
            this.lbl_Nennlueftung.Name = "lbl_Nennlueftung";
            // 
            // rbBerechnungFreieEingabe
            // 
            resources.ApplyResources(this.rbBerechnungFreieEingabe, "rbBerechnungFreieEingabe");
            this.rbBerechnungFreieEingabe.Name = "rbBerechnungFreieEingabe";
            this.rbBerechnungFreieEingabe.TabStop = true;
            this.rbBerechnungFreieEingabe.UseVisualStyleBackColor = true;
            this.rbBerechnungFreieEingabe.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // edLuftwechselfaktor
            // 
            resources.ApplyResources(this.edLuftwechselfaktor, "edLuftwechselfaktor");
            this.edLuftwechselfaktor.Name = "edLuftwechselfaktor";
            this.edLuftwechselfaktor.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // cbMinVolProPerson
            // 
            this.cbMinVolProPerson.FormattingEnabled = true;
            this.cbMinVolProPerson.Items.AddRange(new object[] {
            resources.GetString("cbMinVolProPerson.Items"),
            resources.GetString("cbMinVolProPerson.Items1"),
            resources.GetString("cbMinVolProPerson.Items2")});
            resources.ApplyResources(this.cbMinVolProPerson, "cbMinVolProPerson");
            this.cbMinVolProPerson.Name = "cbMinVolProPerson";
            this.cbMinVolProPerson.SelectedIndexChanged += new System.EventHandler(this.berechneZuluftAnhandPersonen);
            // 
            // rbBerechnungLuftwechsel
            // 
            resources.ApplyResources(this.rbBerechnungLuftwechsel, "rbBerechnungLuftwechsel");
            this.rbBerechnungLuftwechsel.Name = "rbBerechnungLuftwechsel";
            this.rbBerechnungLuftwechsel.UseVisualStyleBackColor = true;
            this.rbBerechnungLuftwechsel.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // rbBerechnungDIN1946_6
            // 
            resources.ApplyResources(this.rbBerechnungDIN1946_6, "rbBerechnungDIN1946_6");
            this.rbBerechnungDIN1946_6.Checked = true;
            this.rbBerechnungDIN1946_6.Name = "rbBerechnungDIN1946_6";
            this.rbBerechnungDIN1946_6.TabStop = true;
            this.rbBerechnungDIN1946_6.UseVisualStyleBackColor = true;
            this.rbBerechnungDIN1946_6.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // lblVolStromProPersonHinweis
            // 
            this.lblVolStromProPersonHinweis.AutoEllipsis = true;
            resources.ApplyResources(this.lblVolStromProPersonHinweis, "lblVolStromProPersonHinweis");
            this.lblVolStromProPersonHinweis.Name = "lblVolStromProPersonHinweis";
            // 
            // cbPersonenanzahl
            // 
            this.cbPersonenanzahl.FormattingEnabled = true;
            this.cbPersonenanzahl.Items.AddRange(new object[] {
            resources.GetString("cbPersonenanzahl.Items"),
            resources.GetString("cbPersonenanzahl.Items1"),
            resources.GetString("cbPersonenanzahl.Items2"),
            resources.GetString("cbPersonenanzahl.Items3"),
            resources.GetString("cbPersonenanzahl.Items4"),
            resources.GetString("cbPersonenanzahl.Items5"),
            resources.GetString("cbPersonenanzahl.Items6"),
            resources.GetString("cbPersonenanzahl.Items7"),
            resources.GetString("cbPersonenanzahl.Items8"),
            resources.GetString("cbPersonenanzahl.Items9")});
            resources.ApplyResources(this.cbPersonenanzahl, "cbPersonenanzahl");
            this.cbPersonenanzahl.Name = "cbPersonenanzahl";
            this.cbPersonenanzahl.SelectedIndexChanged += new System.EventHandler(this.berechneZuluftAnhandPersonen);
            // 
            // lblPersonenZahlHinweis
            // 
            this.lblPersonenZahlHinweis.AutoEllipsis = true;
            resources.ApplyResources(this.lblPersonenZahlHinweis, "lblPersonenZahlHinweis");
            this.lblPersonenZahlHinweis.Name = "lblPersonenZahlHinweis";
            // 
            // gbGebaeudelage
            // 
            this.gbGebaeudelage.Controls.Add(this.rbWindStark);
            this.gbGebaeudelage.Controls.Add(this.rbWindSchwach);
            this.gbGebaeudelage.Controls.Add(this.lblWind);
            this.gbGebaeudelage.Controls.Add(this.btnKarteWindstark);
            this.gbGebaeudelage.Controls.Add(this.lblOrtFuerWindstark);
            this.gbGebaeudelage.Controls.Add(this.comboWindstark);
            resources.ApplyResources(this.gbGebaeudelage, "gbGebaeudelage");
            this.gbGebaeudelage.Name = "gbGebaeudelage";
            this.gbGebaeudelage.TabStop = false;
            // 
            // rbWindStark
            // 
            resources.ApplyResources(this.rbWindStark, "rbWindStark");
            this.rbWindStark.Name = "rbWindStark";
            this.rbWindStark.TabStop = true;
            this.rbWindStark.UseVisualStyleBackColor = true;
            this.rbWindStark.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudelage);
            this.rbWindStark.Click += new System.EventHandler(this.clickAufWindlage);
            // 
            // rbWindSchwach
            // 
            resources.ApplyResources(this.rbWindSchwach, "rbWindSchwach");
            this.rbWindSchwach.Name = "rbWindSchwach";
            this.rbWindSchwach.TabStop = true;
            this.rbWindSchwach.UseVisualStyleBackColor = true;
            this.rbWindSchwach.CheckedChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudelage);
            this.rbWindSchwach.Click += new System.EventHandler(this.clickAufWindlage);
            // 
            // lblWind
            // 
            resources.ApplyResources(this.lblWind, "lblWind");
            this.lblWind.Name = "lblWind";
            // 
            // btnKarteWindstark
            // 
            resources.ApplyResources(this.btnKarteWindstark, "btnKarteWindstark");
            this.btnKarteWindstark.Name = "btnKarteWindstark";
            this.btnKarteWindstark.UseVisualStyleBackColor = true;
            this.btnKarteWindstark.Click += new System.EventHandler(this.btnKarteWindstark_Click);
            // 
            // lblOrtFuerWindstark
            // 
            resources.ApplyResources(this.lblOrtFuerWindstark, "lblOrtFuerWindstark");
            this.lblOrtFuerWindstark.Name = "lblOrtFuerWindstark";
            // 
            // comboWindstark
            // 
            this.comboWindstark.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
            resources.ApplyResources(this.comboWindstark, "comboWindstark");
            this.comboWindstark.FormattingEnabled = true;
            this.comboWindstark.Items.AddRange(new object[] {
            resources.GetString("comboWindstark.Items"),
            resources.GetString("comboWindstark.Items1"),
            resources.GetString("comboWindstark.Items2"),
            resources.GetString("comboWindstark.Items3"),
            resources.GetString("comboWindstark.Items4"),
            resources.GetString("comboWindstark.Items5"),
            resources.GetString("comboWindstark.Items6"),
            resources.GetString("comboWindstark.Items7"),
            resources.GetString("comboWindstark.Items8"),
            resources.GetString("comboWindstark.Items9"),
            resources.GetString("comboWindstark.Items10"),
            resources.GetString("comboWindstark.Items11"),
            resources.GetString("comboWindstark.Items12"),
            resources.GetString("comboWindstark.Items13"),
            resources.GetString("comboWindstark.Items14"),
            resources.GetString("comboWindstark.Items15"),
            resources.GetString("comboWindstark.Items16"),
            resources.GetString("comboWindstark.Items17"),
            resources.GetString("comboWindstark.Items18"),
            resources.GetString("comboWindstark.Items19"),
            resources.GetString("comboWindstark.Items20"),
            resources.GetString("comboWindstark.Items21"),
            resources.GetString("comboWindstark.Items22"),
            resources.GetString("comboWindstark.Items23"),
            resources.GetString("comboWindstark.Items24"),
            resources.GetString("comboWindstark.Items25"),
            resources.GetString("comboWindstark.Items26"),
            resources.GetString("comboWindstark.Items27"),
            resources.GetString("comboWindstark.Items28"),
            resources.GetString("comboWindstark.Items29"),
            resources.GetString("comboWindstark.Items30"),
            resources.GetString("comboWindstark.Items31"),
            resources.GetString("comboWindstark.Items32"),
            resources.GetString("comboWindstark.Items33"),
            resources.GetString("comboWindstark.Items34"),
            resources.GetString("comboWindstark.Items35"),
            resources.GetString("comboWindstark.Items36"),
            resources.GetString("comboWindstark.Items37"),
            resources.GetString("comboWindstark.Items38"),
            resources.GetString("comboWindstark.Items39"),
            resources.GetString("comboWindstark.Items40"),
            resources.GetString("comboWindstark.Items41"),
            resources.GetString("comboWindstark.Items42"),
            resources.GetString("comboWindstark.Items43"),
            resources.GetString("comboWindstark.Items44"),
            resources.GetString("comboWindstark.Items45"),
            resources.GetString("comboWindstark.Items46"),
            resources.GetString("comboWindstark.Items47"),
            resources.GetString("comboWindstark.Items48"),
            resources.GetString("comboWindstark.Items49"),
            resources.GetString("comboWindstark.Items50"),
            resources.GetString("comboWindstark.Items51"),
            resources.GetString("comboWindstark.Items52"),
            resources.GetString("comboWindstark.Items53"),
            resources.GetString("comboWindstark.Items54"),
            resources.GetString("comboWindstark.Items55"),
            resources.GetString("comboWindstark.Items56"),
            resources.GetString("comboWindstark.Items57"),
            resources.GetString("comboWindstark.Items58"),
            resources.GetString("comboWindstark.Items59"),
            resources.GetString("comboWindstark.Items60"),
            resources.GetString("comboWindstark.Items61"),
            resources.GetString("comboWindstark.Items62"),
            resources.GetString("comboWindstark.Items63"),
            resources.GetString("comboWindstark.Items64"),
            resources.GetString("comboWindstark.Items65"),
            resources.GetString("comboWindstark.Items66"),
            resources.GetString("comboWindstark.Items67"),
            resources.GetString("comboWindstark.Items68"),
            resources.GetString("comboWindstark.Items69"),
            resources.GetString("comboWindstark.Items70"),
            resources.GetString("comboWindstark.Items71"),
            resources.GetString("comboWindstark.Items72"),
            resources.GetString("comboWindstark.Items73"),
            resources.GetString("comboWindstark.Items74"),
            resources.GetString("comboWindstark.Items75"),
            resources.GetString("comboWindstark.Items76"),
            resources.GetString("comboWindstark.Items77"),
            resources.GetString("comboWindstark.Items78"),
            resources.GetString("comboWindstark.Items79"),
            resources.GetString("comboWindstark.Items80"),
            resources.GetString("comboWindstark.Items81"),
            resources.GetString("comboWindstark.Items82"),
            resources.GetString("comboWindstark.Items83"),
            resources.GetString("comboWindstark.Items84"),
            resources.GetString("comboWindstark.Items85"),
            resources.GetString("comboWindstark.Items86"),
            resources.GetString("comboWindstark.Items87"),
            resources.GetString("comboWindstark.Items88"),
            resources.GetString("comboWindstark.Items89"),
            resources.GetString("comboWindstark.Items90"),
            resources.GetString("comboWindstark.Items91"),
            resources.GetString("comboWindstark.Items92"),
            resources.GetString("comboWindstark.Items93"),
            resources.GetString("comboWindstark.Items94"),
            resources.GetString("comboWindstark.Items95"),
            resources.GetString("comboWindstark.Items96"),
            resources.GetString("comboWindstark.Items97"),
            resources.GetString("comboWindstark.Items98"),
            resources.GetString("comboWindstark.Items99"),
            resources.GetString("comboWindstark.Items100"),
            resources.GetString("comboWindstark.Items101"),
            resources.GetString("comboWindstark.Items102"),
            resources.GetString("comboWindstark.Items103"),
            resources.GetString("comboWindstark.Items104"),
            resources.GetString("comboWindstark.Items105"),
            resources.GetString("comboWindstark.Items106"),
            resources.GetString("comboWindstark.Items107"),
            resources.GetString("comboWindstark.Items108"),
            resources.GetString("comboWindstark.Items109"),
            resources.GetString("comboWindstark.Items110"),
            resources.GetString("comboWindstark.Items111"),
            resources.GetString("comboWindstark.Items112"),
            resources.GetString("comboWindstark.Items113"),
            resources.GetString("comboWindstark.Items114"),
            resources.GetString("comboWindstark.Items115"),
            resources.GetString("comboWindstark.Items116"),
            resources.GetString("comboWindstark.Items117"),
            resources.GetString("comboWindstark.Items118"),
            resources.GetString("comboWindstark.Items119"),
            resources.GetString("comboWindstark.Items120"),
            resources.GetString("comboWindstark.Items121"),
            resources.GetString("comboWindstark.Items122"),
            resources.GetString("comboWindstark.Items123"),
            resources.GetString("comboWindstark.Items124"),
            resources.GetString("comboWindstark.Items125"),
            resources.GetString("comboWindstark.Items126"),
            resources.GetString("comboWindstark.Items127"),
            resources.GetString("comboWindstark.Items128"),
            resources.GetString("comboWindstark.Items129"),
            resources.GetString("comboWindstark.Items130"),
            resources.GetString("comboWindstark.Items131"),
            resources.GetString("comboWindstark.Items132"),
            resources.GetString("comboWindstark.Items133"),
            resources.GetString("comboWindstark.Items134"),
            resources.GetString("comboWindstark.Items135"),
            resources.GetString("comboWindstark.Items136"),
            resources.GetString("comboWindstark.Items137"),
            resources.GetString("comboWindstark.Items138"),
            resources.GetString("comboWindstark.Items139"),
            resources.GetString("comboWindstark.Items140"),
            resources.GetString("comboWindstark.Items141"),
            resources.GetString("comboWindstark.Items142"),
            resources.GetString("comboWindstark.Items143"),
            resources.GetString("comboWindstark.Items144"),
            resources.GetString("comboWindstark.Items145"),
            resources.GetString("comboWindstark.Items146"),
            resources.GetString("comboWindstark.Items147"),
            resources.GetString("comboWindstark.Items148"),
            resources.GetString("comboWindstark.Items149"),
            resources.GetString("comboWindstark.Items150"),
            resources.GetString("comboWindstark.Items151"),
            resources.GetString("comboWindstark.Items152"),
            resources.GetString("comboWindstark.Items153"),
            resources.GetString("comboWindstark.Items154"),
            resources.GetString("comboWindstark.Items155"),
            resources.GetString("comboWindstark.Items156"),
            resources.GetString("comboWindstark.Items157"),
            resources.GetString("comboWindstark.Items158"),
            resources.GetString("comboWindstark.Items159"),
            resources.GetString("comboWindstark.Items160"),
            resources.GetString("comboWindstark.Items161"),
            resources.GetString("comboWindstark.Items162"),
            resources.GetString("comboWindstark.Items163"),
            resources.GetString("comboWindstark.Items164"),
            resources.GetString("comboWindstark.Items165"),
            resources.GetString("comboWindstark.Items166"),
            resources.GetString("comboWindstark.Items167"),
            resources.GetString("comboWindstark.Items168"),
            resources.GetString("comboWindstark.Items169"),
            resources.GetString("comboWindstark.Items170"),
            resources.GetString("comboWindstark.Items171"),
            resources.GetString("comboWindstark.Items172"),
            resources.GetString("comboWindstark.Items173"),
            resources.GetString("comboWindstark.Items174"),
            resources.GetString("comboWindstark.Items175"),
            resources.GetString("comboWindstark.Items176"),
            resources.GetString("comboWindstark.Items177"),
            resources.GetString("comboWindstark.Items178"),
            resources.GetString("comboWindstark.Items179"),
            resources.GetString("comboWindstark.Items180"),
            resources.GetString("comboWindstark.Items181"),
            resources.GetString("comboWindstark.Items182"),
            resources.GetString("comboWindstark.Items183"),
            resources.GetString("comboWindstark.Items184"),
            resources.GetString("comboWindstark.Items185"),
            resources.GetString("comboWindstark.Items186"),
            resources.GetString("comboWindstark.Items187"),
            resources.GetString("comboWindstark.Items188"),
            resources.GetString("comboWindstark.Items189"),
            resources.GetString("comboWindstark.Items190"),
            resources.GetString("comboWindstark.Items191"),
            resources.GetString("comboWindstark.Items192"),
            resources.GetString("comboWindstark.Items193"),
            resources.GetString("comboWindstark.Items194"),
            resources.GetString("comboWindstark.Items195"),
            resources.GetString("comboWindstark.Items196")});
            this.comboWindstark.Name = "comboWindstark";
            this.comboWindstark.TextChanged += new System.EventHandler(this.eingabeTextWurdeGeaendert_Gebaeudedaten);
            // 
            // frm_02_Gebaeudedaten
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_02_Gebaeudedaten";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.gbGebaeude.ResumeLayout(false);
            this.gbGebaeude.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pic_KG.ResumeLayout(false);
            this.pic_EG.ResumeLayout(false);
            this.pic_OG1.ResumeLayout(false);
            this.pic_OG2.ResumeLayout(false);
            this.pic_DG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Dach)).EndInit();
            this.panel2.ResumeLayout(false);
            this.gbWaermeschutz.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbLuftdichtheit.ResumeLayout(false);
            this.gbLuftdichtheit.PerformLayout();
            this.gbBerechnungsart.ResumeLayout(false);
            this.gbBerechnungsart.PerformLayout();
            this.gbGebaeudelage.ResumeLayout(false);
            this.gbGebaeudelage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbFeuerstaette;
        private System.Windows.Forms.GroupBox gbGebaeudelage;
        private System.Windows.Forms.RadioButton rbWindStark;
        private System.Windows.Forms.RadioButton rbWindSchwach;
        private System.Windows.Forms.Label lblWind;
        private System.Windows.Forms.Button btnKarteWindstark;
        private System.Windows.Forms.Label lblOrtFuerWindstark;
        private System.Windows.Forms.ComboBox comboWindstark;
        private System.Windows.Forms.GroupBox gbGebaeude;
        private System.Windows.Forms.Label lblVentilinfoDachgeschoss;
        private System.Windows.Forms.Label lblVentilinfo2Obergeschoss;
        private System.Windows.Forms.Label lblVentilinfo1Obergeschoss;
        private System.Windows.Forms.Label lblVentilinfoErdgeschoss;
        private System.Windows.Forms.Label lblVentilinfoKeller;
        private System.Windows.Forms.RadioButton rbEinfamilienhaus;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbLuftdichtheit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbMesswert;
        private System.Windows.Forms.TextBox edDruckexponent;
        private System.Windows.Forms.TextBox edMesswert;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbVorgabe;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblDurckexponent;
        private System.Windows.Forms.Label lblLuftwechsel;
        private System.Windows.Forms.Label lblKatRechnung;
        private System.Windows.Forms.Label lblKategorie;
        private System.Windows.Forms.GroupBox gbBerechnungsart;
        private System.Windows.Forms.RadioButton rbBerechnungLuftwechsel;
        private System.Windows.Forms.RadioButton rbBerechnungDIN1946_6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.RadioButton rB_Luftdichtheit_Vorgabewert_A;
        private System.Windows.Forms.RadioButton rB_Luftdichtheit_Vorgabewert_B;
        private System.Windows.Forms.RadioButton rB_Luftdichtheit_Vorgabewert_C;
        private System.Windows.Forms.TextBox edLuftwechselfaktor;
        private System.Windows.Forms.RadioButton rbBerechnungFreieEingabe;
        private System.Windows.Forms.Label lbl_Nennlueftung;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbMaxVolStrom;
        private System.Windows.Forms.Label lblVolumenstromHinweis1;
        private System.Windows.Forms.Label lblVolStromProPersonHinweis;
        private System.Windows.Forms.Label lblPersonenZahlHinweis;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbMinVolProPerson;
        private System.Windows.Forms.ComboBox cbPersonenanzahl;
        private System.Windows.Forms.PictureBox pic_Dach;
        private System.Windows.Forms.Label lblKellergeschoss;
        private System.Windows.Forms.Label lblErdgeschoss;
        private System.Windows.Forms.Label lblObergeschoss1;
        private System.Windows.Forms.Label lblObergeschoss2;
        private System.Windows.Forms.Label lblDachgeschoss;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblVolumenstromHinweis2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblFeuerstaette;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pHoeheDG;
        private System.Windows.Forms.Panel pHoeheOG2;
        private System.Windows.Forms.Panel pHoeheOG1;
        private System.Windows.Forms.Panel pHoeheEG;
        private System.Windows.Forms.Panel pHoeheKG;
        private System.Windows.Forms.Label lblHoeheKG;
        private System.Windows.Forms.Label lblHoeheEG;
        private System.Windows.Forms.Label lblHoeheOG1;
        private System.Windows.Forms.Label lblHoeheOG2;
        private System.Windows.Forms.Label lblHoeheDG;
        private System.Windows.Forms.Label lblHoehenAngabe;
        private System.Windows.Forms.Label lblAHeader;
        private System.Windows.Forms.Label lblZHeader;
        private System.Windows.Forms.Label lblVHeader;
        private System.Windows.Forms.Panel panelAbluft;
        private System.Windows.Forms.Panel panelZuluft;
        private System.Windows.Forms.Panel pA_KG;
        private System.Windows.Forms.Panel pA_EG;
        private System.Windows.Forms.Panel pA_OG1;
        private System.Windows.Forms.Panel pA_OG2;
        private System.Windows.Forms.Panel pA_DG;
        private System.Windows.Forms.Panel pZ_KG;
        private System.Windows.Forms.Panel pZ_EG;
        private System.Windows.Forms.Panel pZ_OG1;
        private System.Windows.Forms.Panel pZ_OG2;
        private System.Windows.Forms.Panel pZ_DG;
        private System.Windows.Forms.Panel pHoehenAngabe;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel pic_DG;
        private System.Windows.Forms.Panel pic_OG1;
        private System.Windows.Forms.Panel pic_OG2;
        private System.Windows.Forms.Panel pic_KG;
        private System.Windows.Forms.Panel pic_EG;
        private System.Windows.Forms.GroupBox gbWaermeschutz;
        private System.Windows.Forms.RadioButton rbWSHochBelegungGering;
        private System.Windows.Forms.RadioButton rbWSGeringBelegungHoch;
        private System.Windows.Forms.RadioButton rbWSGeringBelegungGering;
        private System.Windows.Forms.RadioButton rbWSHochBelegungHoch;
        private System.Windows.Forms.Label lblWaermeschutzhinweis;
    }
}
