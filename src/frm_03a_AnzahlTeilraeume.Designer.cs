namespace TELLAREX
{
    partial class frm_03a_AnzahlTeilraeume
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_03a_AnzahlTeilraeume));
            this.bOK = new System.Windows.Forms.Button();
            this.bAbbrechen = new System.Windows.Forms.Button();
            this.pAbstandhalterGUI3 = new System.Windows.Forms.Panel();
            this.lblAnzahlTeilungen = new System.Windows.Forms.Label();
            this.pAbstandhalterGUI2 = new System.Windows.Forms.Panel();
            this.pAbstandhalterGUI1 = new System.Windows.Forms.Panel();
            this.lblEinstellungen = new System.Windows.Forms.Label();
            this.lblLuftmengenTeilen = new System.Windows.Forms.Label();
            this.picLuftmengenTeilen = new System.Windows.Forms.PictureBox();
            this.lbl2Teile = new System.Windows.Forms.Label();
            this.pic2Teile = new System.Windows.Forms.PictureBox();
            this.lbl3Teile = new System.Windows.Forms.Label();
            this.pic3Teile = new System.Windows.Forms.PictureBox();
            this.lbl4Teile = new System.Windows.Forms.Label();
            this.pic4Teile = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLuftmengenTeilen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2Teile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3Teile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4Teile)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            resources.ApplyResources(this.bOK, "bOK");
            this.bOK.Name = "bOK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAbbrechen
            // 
            resources.ApplyResources(this.bAbbrechen, "bAbbrechen");
            this.bAbbrechen.Name = "bAbbrechen";
            this.bAbbrechen.UseVisualStyleBackColor = true;
            this.bAbbrechen.Click += new System.EventHandler(this.bAbbrechen_Click);
            // 
            // pAbstandhalterGUI3
            // 
            resources.ApplyResources(this.pAbstandhalterGUI3, "pAbstandhalterGUI3");
            this.pAbstandhalterGUI3.Name = "pAbstandhalterGUI3";
            // 
            // lblAnzahlTeilungen
            // 
            resources.ApplyResources(this.lblAnzahlTeilungen, "lblAnzahlTeilungen");
            this.lblAnzahlTeilungen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblAnzahlTeilungen.Name = "lblAnzahlTeilungen";
            // 
            // pAbstandhalterGUI2
            // 
            resources.ApplyResources(this.pAbstandhalterGUI2, "pAbstandhalterGUI2");
            this.pAbstandhalterGUI2.Name = "pAbstandhalterGUI2";
            // 
            // pAbstandhalterGUI1
            // 
            resources.ApplyResources(this.pAbstandhalterGUI1, "pAbstandhalterGUI1");
            this.pAbstandhalterGUI1.Name = "pAbstandhalterGUI1";
            // 
            // lblEinstellungen
            // 
            resources.ApplyResources(this.lblEinstellungen, "lblEinstellungen");
            this.lblEinstellungen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblEinstellungen.Name = "lblEinstellungen";
            // 
            // lblLuftmengenTeilen
            // 
            this.lblLuftmengenTeilen.BackColor = System.Drawing.Color.Transparent;
            this.lblLuftmengenTeilen.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblLuftmengenTeilen, "lblLuftmengenTeilen");
            this.lblLuftmengenTeilen.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblLuftmengenTeilen.Name = "lblLuftmengenTeilen";
            this.lblLuftmengenTeilen.Click += new System.EventHandler(this.lblLuftmengenTeilen_Click);
            // 
            // picLuftmengenTeilen
            // 
            this.picLuftmengenTeilen.BackColor = System.Drawing.Color.White;
            this.picLuftmengenTeilen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLuftmengenTeilen.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_luftmengenteilen;
            resources.ApplyResources(this.picLuftmengenTeilen, "picLuftmengenTeilen");
            this.picLuftmengenTeilen.Name = "picLuftmengenTeilen";
            this.picLuftmengenTeilen.TabStop = false;
            this.picLuftmengenTeilen.Click += new System.EventHandler(this.picLuftmengenTeilen_Click);
            // 
            // lbl2Teile
            // 
            this.lbl2Teile.BackColor = System.Drawing.Color.Transparent;
            this.lbl2Teile.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lbl2Teile, "lbl2Teile");
            this.lbl2Teile.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lbl2Teile.Name = "lbl2Teile";
            this.lbl2Teile.Click += new System.EventHandler(this.lbl2Teile_Click);
            // 
            // pic2Teile
            // 
            this.pic2Teile.BackColor = System.Drawing.Color.White;
            this.pic2Teile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic2Teile.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_2teilraeume;
            resources.ApplyResources(this.pic2Teile, "pic2Teile");
            this.pic2Teile.Name = "pic2Teile";
            this.pic2Teile.TabStop = false;
            this.pic2Teile.Click += new System.EventHandler(this.pic2Teile_Click);
            // 
            // lbl3Teile
            // 
            this.lbl3Teile.BackColor = System.Drawing.Color.Transparent;
            this.lbl3Teile.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lbl3Teile, "lbl3Teile");
            this.lbl3Teile.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lbl3Teile.Name = "lbl3Teile";
            this.lbl3Teile.Click += new System.EventHandler(this.lbl3Teile_Click);
            // 
            // pic3Teile
            // 
            this.pic3Teile.BackColor = System.Drawing.Color.White;
            this.pic3Teile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic3Teile.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_3teilraeume;
            resources.ApplyResources(this.pic3Teile, "pic3Teile");
            this.pic3Teile.Name = "pic3Teile";
            this.pic3Teile.TabStop = false;
            this.pic3Teile.Click += new System.EventHandler(this.pic3Teile_Click);
            // 
            // lbl4Teile
            // 
            this.lbl4Teile.BackColor = System.Drawing.Color.Transparent;
            this.lbl4Teile.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lbl4Teile, "lbl4Teile");
            this.lbl4Teile.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lbl4Teile.Name = "lbl4Teile";
            this.lbl4Teile.Click += new System.EventHandler(this.lbl4Teile_Click);
            // 
            // pic4Teile
            // 
            this.pic4Teile.BackColor = System.Drawing.Color.White;
            this.pic4Teile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic4Teile.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_4teilraeume;
            resources.ApplyResources(this.pic4Teile, "pic4Teile");
            this.pic4Teile.Name = "pic4Teile";
            this.pic4Teile.TabStop = false;
            this.pic4Teile.Click += new System.EventHandler(this.pic4Teile_Click);
            // 
            // frm_03a_AnzahlTeilraeume
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbl4Teile);
            this.Controls.Add(this.pic4Teile);
            this.Controls.Add(this.lbl3Teile);
            this.Controls.Add(this.pic3Teile);
            this.Controls.Add(this.lbl2Teile);
            this.Controls.Add(this.pic2Teile);
            this.Controls.Add(this.lblLuftmengenTeilen);
            this.Controls.Add(this.picLuftmengenTeilen);
            this.Controls.Add(this.pAbstandhalterGUI3);
            this.Controls.Add(this.lblAnzahlTeilungen);
            this.Controls.Add(this.pAbstandhalterGUI2);
            this.Controls.Add(this.pAbstandhalterGUI1);
            this.Controls.Add(this.lblEinstellungen);
            this.Controls.Add(this.bAbbrechen);
            this.Controls.Add(this.bOK);
            this.Name = "frm_03a_AnzahlTeilraeume";
            this.Load += new System.EventHandler(this.frmTeilraeume_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLuftmengenTeilen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2Teile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3Teile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4Teile)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bAbbrechen;
        private System.Windows.Forms.Panel pAbstandhalterGUI3;
        private System.Windows.Forms.Label lblAnzahlTeilungen;
        private System.Windows.Forms.Panel pAbstandhalterGUI2;
        private System.Windows.Forms.Panel pAbstandhalterGUI1;
        private System.Windows.Forms.Label lblEinstellungen;
        private System.Windows.Forms.Label lblLuftmengenTeilen;
        private System.Windows.Forms.PictureBox picLuftmengenTeilen;
        private System.Windows.Forms.Label lbl2Teile;
        private System.Windows.Forms.PictureBox pic2Teile;
        private System.Windows.Forms.Label lbl3Teile;
        private System.Windows.Forms.PictureBox pic3Teile;
        private System.Windows.Forms.Label lbl4Teile;
        private System.Windows.Forms.PictureBox pic4Teile;
    }
}
