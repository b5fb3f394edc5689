namespace TELLAREX
{
    partial class frm_10a_LeistungsteilPP
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_10a_LeistungsteilPP));
            this.lblLeistungsteil = new System.Windows.Forms.Label();
            this.picLeistungsteil = new System.Windows.Forms.PictureBox();
            this.lblSteuerung = new System.Windows.Forms.Label();
            this.picSteuerung = new System.Windows.Forms.PictureBox();
            this.pAbstandhalterGUI3 = new System.Windows.Forms.Panel();
            this.lblPPSteueroptionen = new System.Windows.Forms.Label();
            this.bAbbrechen = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.lblOptionHinweis1 = new System.Windows.Forms.Label();
            this.lblOptionHinweis2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picLeistungsteil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSteuerung)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLeistungsteil
            // 
            this.lblLeistungsteil.BackColor = System.Drawing.Color.Transparent;
            this.lblLeistungsteil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLeistungsteil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLeistungsteil.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblLeistungsteil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLeistungsteil.Location = new System.Drawing.Point(209, 276);
            this.lblLeistungsteil.Name = "lblLeistungsteil";
            this.lblLeistungsteil.Size = new System.Drawing.Size(150, 45);
            this.lblLeistungsteil.TabIndex = 37;
            this.lblLeistungsteil.Text = "Erweiterung über Leistungsteil ";
            this.lblLeistungsteil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeistungsteil.Click += new System.EventHandler(this.Leistungsteil_Click);
            // 
            // picLeistungsteil
            // 
            this.picLeistungsteil.BackColor = System.Drawing.Color.White;
            this.picLeistungsteil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLeistungsteil.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_undefined;
            this.picLeistungsteil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picLeistungsteil.Location = new System.Drawing.Point(204, 166);
            this.picLeistungsteil.Name = "picLeistungsteil";
            this.picLeistungsteil.Size = new System.Drawing.Size(160, 160);
            this.picLeistungsteil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLeistungsteil.TabIndex = 36;
            this.picLeistungsteil.TabStop = false;
            this.picLeistungsteil.Click += new System.EventHandler(this.Leistungsteil_Click);
            // 
            // lblSteuerung
            // 
            this.lblSteuerung.BackColor = System.Drawing.Color.Transparent;
            this.lblSteuerung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSteuerung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSteuerung.Image = global::TELLAREX.Properties.Resources.kachel_text_background;
            this.lblSteuerung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSteuerung.Location = new System.Drawing.Point(17, 276);
            this.lblSteuerung.Name = "lblSteuerung";
            this.lblSteuerung.Size = new System.Drawing.Size(150, 45);
            this.lblSteuerung.TabIndex = 35;
            this.lblSteuerung.Text = "zusätzliche Steuerung";
            this.lblSteuerung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSteuerung.Click += new System.EventHandler(this.Steuerung_Click);
            // 
            // picSteuerung
            // 
            this.picSteuerung.BackColor = System.Drawing.Color.White;
            this.picSteuerung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSteuerung.Image = global::TELLAREX.Properties.Resources.kachel_unchecked_undefined;
            this.picSteuerung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picSteuerung.Location = new System.Drawing.Point(12, 166);
            this.picSteuerung.Name = "picSteuerung";
            this.picSteuerung.Size = new System.Drawing.Size(160, 160);
            this.picSteuerung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSteuerung.TabIndex = 34;
            this.picSteuerung.TabStop = false;
            this.picSteuerung.Click += new System.EventHandler(this.Steuerung_Click);
            // 
            // pAbstandhalterGUI3
            // 
            this.pAbstandhalterGUI3.Location = new System.Drawing.Point(12, 140);
            this.pAbstandhalterGUI3.Name = "pAbstandhalterGUI3";
            this.pAbstandhalterGUI3.Size = new System.Drawing.Size(100, 20);
            this.pAbstandhalterGUI3.TabIndex = 33;
            this.pAbstandhalterGUI3.Visible = false;
            // 
            // lblPPSteueroptionen
            // 
            this.lblPPSteueroptionen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPPSteueroptionen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPPSteueroptionen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPPSteueroptionen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPPSteueroptionen.Location = new System.Drawing.Point(12, 9);
            this.lblPPSteueroptionen.Name = "lblPPSteueroptionen";
            this.lblPPSteueroptionen.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.lblPPSteueroptionen.Size = new System.Drawing.Size(640, 38);
            this.lblPPSteueroptionen.TabIndex = 32;
            this.lblPPSteueroptionen.Text = "Auswahl der Steuerung der zusätzlichen Ventilatoren";
            this.lblPPSteueroptionen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bAbbrechen
            // 
            this.bAbbrechen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bAbbrechen.Location = new System.Drawing.Point(122, 368);
            this.bAbbrechen.Name = "bAbbrechen";
            this.bAbbrechen.Size = new System.Drawing.Size(109, 28);
            this.bAbbrechen.TabIndex = 31;
            this.bAbbrechen.Text = "Abbrechen";
            this.bAbbrechen.UseVisualStyleBackColor = true;
            this.bAbbrechen.Click += new System.EventHandler(this.bAbbrechen_Click);
            // 
            // bOK
            // 
            this.bOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bOK.Location = new System.Drawing.Point(10, 368);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(109, 30);
            this.bOK.TabIndex = 30;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // lblOptionHinweis1
            // 
            this.lblOptionHinweis1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOptionHinweis1.Location = new System.Drawing.Point(13, 77);
            this.lblOptionHinweis1.Name = "lblOptionHinweis1";
            this.lblOptionHinweis1.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.lblOptionHinweis1.Size = new System.Drawing.Size(639, 30);
            this.lblOptionHinweis1.TabIndex = 38;
            this.lblOptionHinweis1.Text = "Bis zu 6 Ventilatoren können mit einer Standard-Steuerung angesprochen werden.";
            // 
            // lblOptionHinweis2
            // 
            this.lblOptionHinweis2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOptionHinweis2.Location = new System.Drawing.Point(13, 107);
            this.lblOptionHinweis2.Name = "lblOptionHinweis2";
            this.lblOptionHinweis2.Padding = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.lblOptionHinweis2.Size = new System.Drawing.Size(639, 30);
            this.lblOptionHinweis2.TabIndex = 39;
            this.lblOptionHinweis2.Text = "Erweiterungen sind über zusätzliche Steuerungseinheiten oder Leistungsmodule möglich.";
            // 
            // frm_10a_LeistungsteilPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(664, 414);
            this.Controls.Add(this.lblOptionHinweis2);
            this.Controls.Add(this.lblOptionHinweis1);
            this.Controls.Add(this.lblLeistungsteil);
            this.Controls.Add(this.picLeistungsteil);
            this.Controls.Add(this.lblSteuerung);
            this.Controls.Add(this.picSteuerung);
            this.Controls.Add(this.pAbstandhalterGUI3);
            this.Controls.Add(this.lblPPSteueroptionen);
            this.Controls.Add(this.bAbbrechen);
            this.Controls.Add(this.bOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_10a_LeistungsteilPP";
            this.Text = "PushPull Option";
            ((System.ComponentModel.ISupportInitialize)(this.picLeistungsteil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSteuerung)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblLeistungsteil;
        private System.Windows.Forms.PictureBox picLeistungsteil;
        private System.Windows.Forms.Label lblSteuerung;
        private System.Windows.Forms.PictureBox picSteuerung;
        private System.Windows.Forms.Panel pAbstandhalterGUI3;
        private System.Windows.Forms.Label lblPPSteueroptionen;
        private System.Windows.Forms.Button bAbbrechen;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Label lblOptionHinweis1;
        private System.Windows.Forms.Label lblOptionHinweis2;
    }
}
